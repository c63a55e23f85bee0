/*
 * Declares a data-access contract with one method that takes a list of integer periods and returns
 * a list of integers.
 */
using System.Collections.Generic;

namespace NorsaLin.IDAL.CommonTransaction
{
    public interface IAccountPeriodMgDAL
    {
        List<int> GetEndedPeriods(List<int> periods);
    }
}
