/*
 * Business-layer entry point for elevator records: each public static method passes its arguments
 * unchanged to the method of the same name on DiantiService in the DAL and returns that result as
 * is. The class holds no state and adds no checks, so null, empty or unknown input and any
 * database failure behave exactly as the DAL handles them. The methods need no particular call
 * order.
 */
using 电梯管理系统.DAL;
using System.Data;
using 电梯管理系统.Model;

namespace 电梯管理系统.BLL
{
    /// <summary>
    /// Every member is static, so callers never need an instance even though the class itself is
    /// not declared static.
    /// </summary>
    class DiantiManager
    {
        /// <summary>
        /// 添加电梯
        /// </summary>
        /// <param name="dianti"></param>
        /// <returns></returns>
        public static int AddDianti(Dianti dianti)
        {
            return DiantiService.AddDianti(dianti);
        }
        /// <summary>
        /// 按ID查询
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static Dianti GetDiantiByID(string Id)
        {
            // The ID arrives here as a string, while the delete and modify-by-id methods take an
            // int, so callers must convert between the two forms.
            return DiantiService.GetDiantiByID(Id);
        }
        /// <summary>
        /// 查询所有电梯
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllDianti()
        {
            return DiantiService.GetAllDianti();
        }
        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <returns></returns>
        public static string GetDiantiMaxID()
        {
            // The maximum ID comes back as a string, not a number, so any arithmetic on it needs
            // parsing first.
            return DiantiService.GetDiantiMaxID();
        }
        /// <summary>
        /// 修改电梯
        /// </summary>
        /// <param name="dianti"></param>
        /// <returns></returns>
        public static int ModifyDianti(Model.Dianti dianti)
        {
            return DiantiService.ModifyDianti(dianti);
        }
        public static int ModifyDiantiById(int id, string name, bool type, int zongceng, int qishi, int gongyong, string memo)
        {
            return DiantiService.ModifyDiantiById(id, name, type, zongceng, qishi, gongyong, memo);
        }
        /// <summary>
        /// Same DAL name as the overload above, but here the whole Dianti object is forwarded
        /// instead of separate fields.
        /// </summary>
        public static int ModifyDiantiById(Dianti dianti)
        {
            return DiantiService.ModifyDiantiById(dianti);
        }
        public static int DeleteDiantiById(int id)
        {
            return DiantiService.DeleteDiantiById(id);
        }
        /// <summary>
        /// 按条件查找电梯
        /// </summary>
        /// <param name="leixing"></param>
        /// <param name="zhi"></param>
        /// <returns></returns>
        public static DataTable GetAllDiantiByTj(string leixing, string zhi)
        {
            // The condition kind and its value both reach the DAL as plain strings, and their
            // meaning is decided there.
            return DiantiService.GetAllDiantiByTj(leixing, zhi);
        }
        /// <summary>
        /// 按名称取得电梯
        /// </summary>
        /// <param name="mingcheng"></param>
        /// <returns></returns>
        public static Dianti GetDiantiByMc(string mingcheng)
        {
            return DiantiService.GetDiantiByMc(mingcheng);
        }
        /// <summary>
        /// 按选定电梯id号取得电梯数量
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetDianTiShuLiang(string id)
        {
            return DiantiService.GetDianTiShuLiang(id);
        }
        public static int GetTxdibyid (int id)
        {
            return DiantiService.GetTxdibyid(id);
        }
    }
}
