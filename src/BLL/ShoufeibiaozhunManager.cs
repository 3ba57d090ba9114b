/*
 * Forwards fee-standard operations to ShoufeibiaozhunService without adding any logic of its own.
 * Each static method passes its argument to the service method of the same name and returns that
 * result unchanged.
 */
using 电梯管理系统.DAL;
using 电梯管理系统.Model;
using System.Data;

namespace 电梯管理系统.BLL
{
    class ShoufeibiaozhunManager
    {
        public static int AddShoufeibiaozhun(Shoufeibiaozhun shoufei)
        {
            int result = ShoufeibiaozhunService.AddShoufeibiaozhun(shoufei);
            return result;
        }

        public static int ModifyShouFeiById(Shoufeibiaozhun shoufei)
        {
            int result = ShoufeibiaozhunService.ModifyShouFeiById(shoufei);
            return result;
        }

        public static int DeleteShouFeiById(int id)
        {
            int result = ShoufeibiaozhunService.DeleteShouFeiById(id);
            return result;
        }

        public static DataTable GetAllShouFei()
        {
            DataTable result = ShoufeibiaozhunService.GetAllShouFei();
            return result;
        }

        /// <summary>
        /// Returns one more than the largest stored 序号, or 1 for an empty table, for use as the
        /// next record's number.
        /// </summary>
        public static int GetShoufeiMaxID()
        {
            int result = ShoufeibiaozhunService.GetShoufeiMaxID();
            return result;
        }

        /// <summary>
        /// Returns null when no bracket covers the floor.
        /// </summary>
        public static Shoufeibiaozhun GetSfByLc(int louceng)
        {
            Shoufeibiaozhun shoufei = ShoufeibiaozhunService.GetSfByLc(louceng);
            return shoufei;
        }

    }

}
