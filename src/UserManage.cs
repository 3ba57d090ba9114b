namespace 电梯管理系统
{
    /// <summary>
    /// 管理人卡的用户权限值（Quanxian.Getquanxian 按窗口、本机发卡、数据变更、遗失补办四项勾选所得）
    /// </summary>
    public enum UserManage
    {
        //本机发卡
        GuanliyuankaBenji = 15,
        //数据变更
        GuanliyuankaShengji = 20,
        //遗失补办
        GuanliyuankaChexiao = 25,
        //本机发卡、数据变更
        GuanliyuankaBenjiShengji = 18,
        //本机发卡、遗失补办
        GuanliyuankaBenjiChexiao = 23,
        //数据变更、遗失补办
        GuanliyuankaShengjiChexiao = 33
    }
}
