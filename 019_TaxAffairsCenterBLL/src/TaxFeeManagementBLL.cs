using System;
using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using Entity = BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.BLL
{
    public class TaxFeeManagementBLL : ITaxFeeManagementBLL
    {
        private ITaxFeeManagementDAL dal;

        public void DeleteFeeDetail(string feeSerialNum, int itemIdx)
        {
        }

        public void DeleteFeeInfo(string feeSerialNum)
        {
        }

        public List<Entity.TaxFeeManagement> GetAllFeeDetails(int cusId)
        {
            return null;
        }

        public List<Entity.TaxFeeManagement> GetFeeDetails(int cusId, string feeType, DateTime startDate, DateTime endDate)
        {
            return null;
        }

        public Entity.TaxFeeManagement GetFeeDetail(int cusId, string feeType, DateTime startDate, DateTime endDate)
        {
            return null;
        }

        public void SaveFeeInfo(string feeSerialNum, List<Entity.TaxFeeManagement> feeItemInfos)
        {
        }

        public bool UpdateToBeDeduced(DateTime startDate, DateTime endDate)
        {
            return true;
        }
    }
}
