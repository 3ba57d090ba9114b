/*
 * Drives FangfaClass's reader commands through a UsbHidPort and checks what its parsers make of
 * each reply. The card on the reader is whatever the test writes to card.txt, and deleting that
 * file leaves the reader empty. Replies arrive on the port's data event and queue up in a blocking
 * collection. Each command's answer must be taken with one Reply() before the next is read, or
 * answers get matched to the wrong command.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using UsbLibrary;
using Xunit;
using 电梯管理系统;
using 电梯管理系统.Tests;

// FangfaClass's reader commands and reply parsers, against the card reader stand-in.
public class 读卡器Tests : IDisposable
{
    /// <summary>
    /// Dispose deletes this file, so a test that writes no card finds the reader empty.
    /// </summary>
    static readonly string cardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.txt");
    readonly UsbHidPort usb = new UsbHidPort();
    readonly FangfaClass f = new FangfaClass();
    /// <summary>
    /// Filled by the port's receive handler; Reply takes the replies in order of arrival.
    /// </summary>
    readonly BlockingCollection<byte[]> replies = new BlockingCollection<byte[]>();

    public 读卡器Tests()
    {
        // A static setting that the other test class also sets; OwnerCard and the c3 read back at
        // index 5 depend on it.
        ICCard.ICWriteDataHead = "c3 ";
        // Attached before the device check, so every reply from then on lands in the queue.
        usb.OnDataRecieved += (sender, args) => replies.Add(args.data);
        usb.CheckDevicePresent();
    }

    public void Dispose()
    {
        File.Delete(cardFile);
        usb.Dispose();
    }

    /// <summary>
    /// Waits up to five seconds for the next reply and fails the test if none comes. A skipped
    /// Reply leaves an old answer at the head of the queue.
    /// </summary>
    byte[] Reply()
    {
        byte[] data;
        Assert.True(replies.TryTake(out data, 5000), "the reader did not answer");
        return data;
    }

    // An owner card of site serial 000001 ("00 01"), type 10, card number 123 ("00 7b").
    static string OwnerCard()
    {
        return ICCard.ICWriteDataHead + "00 01 10 00 7b ";
    }

    [Fact]
    public void Connect_answers()
    {
        Assert.NotNull(f.lianjieDuxieQi(usb));
        Assert.StartsWith("数据:eb 90 eb 90 2 1 aa", f.getlianjieDuxieQi(Reply()));
    }

    [Fact]
    public void ReadCardID_gives_the_id_of_the_card_on_the_reader()
    {
        File.WriteAllText(cardFile, "0a 1b 2c 3d 4e");
        f.ReadCardID(usb);
        // The parser drops a leading zero from each byte, so 0a comes back as a.
        Assert.Equal("a 1b 2c 3d 4e", f.getCardID(Reply()));
    }

    [Fact]
    public void WriteCard_on_a_new_card_then_ReadCardInfo_reads_it_back()
    {
        File.WriteAllText(cardFile, "11 22 33 44 01");
        f.ReadCardInfo(usb, "1");
        // A card that was never written reads back as a5.
        Assert.Equal("a5", f.getCardInfo(Reply()));

        f.WriteCard(usb, "1", OwnerCard());
        string[] written = f.GetWriteCard(Reply()).Split(' ');
        Assert.True(written.Length >= 48);
        Assert.Equal("11", written[0]);

        f.ReadCardInfo(usb, "1");
        string[] bt2 = f.getCardInfo(Reply()).Split(' ');
        // As the card windows read it: ID, data head, site serial, card type, card number.
        Assert.Equal("11 22 33 44 1 c3", string.Join(" ", bt2, 0, 6));
        // Fields 6 and 7 are the site serial without leading zeros, "0" and "1". Padding each to
        // two digits gives 0001, which parses as 1 and pads back to 000001.
        Assert.Equal("000001", Convert.ToInt32(bt2[6].PadLeft(2, '0') + bt2[7].PadLeft(2, '0'), 16).ToString().PadLeft(6, '0'));
        Assert.Equal("10", bt2[8]);
        Assert.Equal("7b", bt2[10]);
    }

    [Fact]
    public void WriteCard_on_a_written_card_is_refused()
    {
        File.WriteAllText(cardFile, "11 22 33 44 02");
        f.WriteCard(usb, "1", OwnerCard());
        // Discards the first write's answer, so the next reply belongs to the second write.
        Reply();
        f.WriteCard(usb, "1", OwnerCard());
        // The second write on the same card is answered 55.
        Assert.Equal("55", f.GetWriteCard(Reply()));
    }

    [Fact]
    public void UpdateCArdInfo_changes_the_card()
    {
        File.WriteAllText(cardFile, "11 22 33 44 03");
        f.WriteCard(usb, "1", OwnerCard());
        Reply();

        f.UpdateCArdInfo(usb, "1", ICCard.ICWriteDataHead + "00 01 10 01 c8 ");
        Assert.Equal("aa", f.GetUpdateCardInfo(Reply()));
        f.ReadCardInfo(usb, "1");
        string[] bt2 = f.getCardInfo(Reply()).Split(' ');
        // Bytes 9 and 10 now hold the card number 01 c8 (456) instead of 00 7b (123).
        Assert.Equal("1 c8", bt2[9] + " " + bt2[10]);
    }

    [Fact]
    public void ChuShiHuaCard_blanks_the_card()
    {
        File.WriteAllText(cardFile, "11 22 33 44 04");
        f.WriteCard(usb, "1", OwnerCard());
        Reply();

        f.ChuShiHuaCard(usb, "1");
        Assert.Equal("aa", f.getChuShiHuaCard(Reply()));
        f.ReadCardInfo(usb, "1");
        // After blanking, the card reads like a new one again.
        Assert.Equal("a5", f.getCardInfo(Reply()));
    }

    [Fact]
    public void UserChongZhi_and_YianChangTime_send_nothing_for_too_few_bytes()
    {
        File.WriteAllText(cardFile, "11 22 33 44 05");
        f.WriteCard(usb, "1", OwnerCard());
        Reply();
        // sent starts as the port's device, so the Null checks below prove each call returned
        // null.
        SpecifiedDevice sent = usb.SpecifiedDevice;
        // Ui.Run collects the message-box texts shown during the call. Two wallet bytes and three
        // date bytes are each rejected with one message.
        Assert.Equal(new[] { "输入的电子钱包值不对！" }, Ui.Run(() => sent = f.UserChongZhi(usb, "1", "00 14")));
        Assert.Null(sent);
        Assert.Equal(new[] { "日期输入错误！" }, Ui.Run(() => sent = f.YianChangTime(usb, "1", "1c 4c 1c")));
        Assert.Null(sent);
        byte[] data;
        // No reply within half a second shows that neither rejected call reached the reader.
        Assert.False(replies.TryTake(out data, 500), "a command was sent");

        // With four bytes each, both commands are sent and answered aa.
        f.UserChongZhi(usb, "1", "00 00 00 14");
        Assert.Equal("aa", f.GetUserChongZhi(Reply()));
        f.YianChangTime(usb, "1", "1c 4c 1c 6c");
        Assert.Equal("aa", f.GetYanChangTime(Reply()));
    }

    [Fact]
    public void Without_a_card_the_reader_answers_85()
    {
        // Without card.txt the reader has no card, and both the ID read and the write are answered
        // 85.
        File.Delete(cardFile);
        f.ReadCardID(usb);
        Assert.Equal("85", f.getCardID(Reply()));
        f.WriteCard(usb, "1", OwnerCard());
        Assert.Equal("85", f.GetWriteCard(Reply()));
    }
}
