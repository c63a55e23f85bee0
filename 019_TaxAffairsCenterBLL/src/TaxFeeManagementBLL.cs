/*
 * Handles tax fee records through a TaxFeeManagementDAL created in the constructor. It deletes one
 * detail or a whole entry by serial number, lists details per customer id with or without a fee
 * type and date range, saves items under a serial number and runs a date-range update. Every call
 * is forwarded unchanged.
 */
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

        public TaxFeeManagementBLL()
        {
            dal = new TaxFeeManagementDAL();
        }

        /// <summary>
        /// A detail is addressed by its serial number together with an item index.
        /// </summary>
        public void DeleteFeeDetail(string feeSerialNum, int itemIdx)
        {
            dal.DeleteFeeDetail(feeSerialNum, itemIdx);
        }

        public void DeleteFeeInfo(string feeSerialNum)
        {
            dal.DeleteFeeInfo(feeSerialNum);
        }

        public List<Entity.TaxFeeManagement> GetAllFeeDetails(int cusId)
        {
            return dal.GetAllFeeDetails(cusId);
        }

        public List<Entity.TaxFeeManagement> GetFeeDetails(int cusId, string feeType, DateTime startDate, DateTime endDate)
        {
            return dal.GetFeeDetails(cusId, feeType, startDate, endDate);
        }

        public Entity.TaxFeeManagement GetFeeDetail(int cusId, string feeType, DateTime startDate, DateTime endDate)
        {
            return dal.GetFeeDetail(cusId, feeType, startDate, endDate);
        }

        public void SaveFeeInfo(string feeSerialNum, List<Entity.TaxFeeManagement> feeItemInfos)
        {
            dal.SaveFeeInfo(feeSerialNum, feeItemInfos);
        }

        /// <summary>
        /// The bool returned comes straight from the data layer.
        /// </summary>
        public bool UpdateToBeDeduced(DateTime startDate, DateTime endDate)
        {
            return dal.UpdateToBeDeduced(startDate, endDate);
        }
    }
}
