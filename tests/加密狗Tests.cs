using Xunit;
using 电梯管理系统;

// The licence check against the dongle library stand-in, which finds no dongle.
public class 加密狗Tests
{
    [Fact]
    public void IsValidDog_refuses_without_a_dongle()
    {
        SoftDog.LastError = "";
        Assert.False(SoftDog.IsValidDog());
        Assert.Equal("未找到加密狗！请确认加密狗已经正确连接电脑。", SoftDog.LastError);
    }
}
