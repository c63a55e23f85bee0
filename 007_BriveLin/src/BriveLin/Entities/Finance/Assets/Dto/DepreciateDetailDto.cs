/*
 * A data object for one asset's depreciation detail row. It carries the asset's identification,
 * classification, quantity, dates, period and voucher fields. Two values are computed on each read
 * rather than stored: Residual is derived from Origin and ResidualRate, and DepreciateRate is
 * derived from Origin, Residual and CanUsed.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriveLin.Entities.Finance.Assets.Dto
{
    public class DepreciateDetailDto
    {
        public Int64 AssetId
        {
            get;
            set;
        }

        public string CardNo
        {
            get;
            set;
        }

        public string No
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string TypeName
        {
            get;
            set;
        }

        public string DepartmentName
        {
            get;
            set;
        }

        public string Standard
        {
            get;
            set;
        }

        public string StateName
        {
            get;
            set;
        }

        public double Quantity
        {
            get;
            set;
        }

        public double CanUsed
        {
            get;
            set;
        }

        public DateTime StartDate
        {
            get;
            set;
        }

        public double ResidualRate
        {
            get;
            set;
        }

        public decimal Residual
        {
            get
            {
                // ResidualRate is read as a percentage, so Origin 10000 with ResidualRate 5 gives
                // 10000 * 5 / 100 = 500. Casting the double to decimal throws OverflowException if
                // ResidualRate is NaN, infinite or out of decimal range.
                return Origin * (decimal)ResidualRate / 100;
            }
        }

        /// <summary>
        /// This rate builds on Residual, so it follows any change to Origin or ResidualRate. An
        /// Origin of 0 makes Residual 0 and the result NaN from 0 / 0.
        /// </summary>
        public double DepreciateRate
        {
            get
            {
                // Computed in double, so CanUsed of 0 does not throw: it yields Infinity, or NaN
                // when Origin equals Residual. Example: Origin 10000, Residual 500, CanUsed 10
                // gives 9500 / 10000 / 10 * 100 = 9.5.
                return (double)(Origin - Residual) / (double)Origin / CanUsed * 100;
            }
        }

        public decimal Origin
        {
            get;
            set;
        }

        public int Period
        {
            get;
            set;
        }

        public decimal Depreciate
        {
            get;
            set;
        }
        /// <summary>
        /// 凭证Id
        /// </summary>
        public Int64? VoucherId
        {
            get;
            set;
        }
        /// <summary>
        /// 凭证号
        /// </summary>
        public String VoucherNo
        {
            get;
            set;
        }


        public int FlowId
        {
            get;
            set;
        }
    }
}
