// Stand-in for the USB HID card reader's library (UsbLibrary), see README.
// UsbHidPort finds the one reader this machine has (the stand-in in CardReader.cs, always
// present) and hands each frame sent to it; the reader's replies come back through
// OnDataRecieved on the reader's own thread, as from the real device.
using System;
using System.ComponentModel;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort : Component
    {
        // The stand-in reader's ids: those the owner-card window's designer sets on usbHidPort1.
        const int ReaderVendorId = 0;
        const int ReaderProductId = 0;

        public UsbHidPort()
        {
        }

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;
        public event EventHandler OnDataSend;
#pragma warning disable 67 // no device is plugged in or pulled out here
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
#pragma warning restore 67

        /// <summary>
        /// Looks for the reader with VendorId and ProductId: when it is there, SpecifiedDevice is
        /// set and OnSpecifiedDeviceArrived raised; otherwise SpecifiedDevice is null and
        /// OnSpecifiedDeviceRemoved raised.
        /// </summary>
        public void CheckDevicePresent()
        {
            if (VendorId == ReaderVendorId && ProductId == ReaderProductId)
            {
                SpecifiedDevice = new SpecifiedDevice(this);
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                SpecifiedDevice = null;
                OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void DataSent()
        {
            OnDataSend?.Invoke(this, EventArgs.Empty);
        }

        internal void DataRecieved(byte[] data)
        {
            OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(data));
        }
    }

    public class SpecifiedDevice
    {
        readonly UsbHidPort port;

        internal SpecifiedDevice(UsbHidPort port)
        {
            this.port = port;
        }

        public void SendData(byte[] data)
        {
            port.DataSent();
            CardReader.Send(port, (byte[])data.Clone());
        }
    }
}
