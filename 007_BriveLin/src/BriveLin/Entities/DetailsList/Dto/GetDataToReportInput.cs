/*
 * Carries an account id, a start and end date, a goods code and an items name as request input.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    using System;

    public class GetDataToReportInput
    {
        public int Accountid { get; set; }

        public DateTime DateStart { get; set; }

        public DateTime DateEnd { get; set; }

        public string GoodsCode { get; set; }

        public string ItemsName { get; set; }
    }
}
