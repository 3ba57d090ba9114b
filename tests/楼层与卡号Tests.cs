/*
 * Checks two static decoders: ICCard.GetUsedFloors, which turns a floor bit string into floor
 * numbers, and UserHelper.Getkahao, which reads the card number from the reader's reply text.
 */
using Xunit;

namespace 电梯管理系统.Tests
{
    public class 楼层与卡号Tests
    {
        [Fact]
        public void GetUsedFloors_numbers_floors_as_the_picker_does()
        {
            // From -2: the jump over 0, memo floors 3 skipped, short bit strings count as 0.
            Assert.Equal("-2 1 4 ", ICCard.GetUsedFloors(-2, 6, "10101", "3"));
            // From floor 1 the bits 11 give floors 1 and 2; an empty string gives none.
            Assert.Equal("1 2 ", ICCard.GetUsedFloors(1, 8, "11", ""));
            Assert.Equal("", ICCard.GetUsedFloors(1, 8, "", null));
            // A run of reserved floors: 13 and 14 are skipped together.
            Assert.Equal("12 15 ", ICCard.GetUsedFloors(11, 5, "0110", "13, 14"));
        }

        [Fact]
        public void Getkahao_decodes_both_number_widths()
        {
            UserHelper.kafanhuizhi = " 卡信息：1 2 3 4 5 a5 0 1 10 1 2c 0 ";
            Assert.Equal("300", UserHelper.Getkahao());
            // Field 8 is the type: with 10 the bytes 1 2c give 300; with 11 the bytes 11 70 (4464)
            // plus 65536 give 70000.
            UserHelper.kafanhuizhi = " 卡信息：1 2 3 4 5 a5 0 1 11 11 70 0 ";
            Assert.Equal("70000", UserHelper.Getkahao());
            // A reply without the 卡信息 prefix gives an empty number.
            UserHelper.kafanhuizhi = "卡号：1 2 3 4 5";
            Assert.Equal("", UserHelper.Getkahao());
            UserHelper.kafanhuizhi = "";
            Assert.Equal("", UserHelper.Getkahao());
        }
    }
}
