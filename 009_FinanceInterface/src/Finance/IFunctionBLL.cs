/*
 * Offers SetPeriod plus two methods that each take a function string and return a string, one
 * converting it and one executing it.
 */
using BriveLin.Entities.Finance.Ledger.Dto;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.Interface.Finance
{
    public interface IFunctionBLL
    {
        void SetPeriod(int period);

        string ConvertFunction(string strFunction);

        string ExecuteFunction(string strFunction);
    }
}
