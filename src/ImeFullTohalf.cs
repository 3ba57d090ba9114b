/*
 * Offers one per-form call whose empty body leaves the form unchanged.
 */
using System.Windows.Forms;

namespace 电梯管理系统
{
    /// <summary>
    /// 输入法切换为半角：只在有输入法的平台上有作用，这里没有输入法，什么也不做
    /// </summary>
    static class ImeFullTohalf
    {
        public static void SetIme(Form form)
        {
        }
    }
}
