using System.Data;
using 电梯管理系统.DAL;

namespace 电梯管理系统.BLL
{
    /// <summary>
    /// Business layer for the port settings; forwards to DuankoushezhiService.
    /// </summary>
    class DuankoushezhiManager
    {
        /// <summary>
        /// 所有端口设置
        /// </summary>
        public static DataTable GetAllDuankou()
        {
            return DuankoushezhiService.GetAllDuankou();
        }
    }
}
