/*
 * Declares one query mapping an integer period list to another list.
 */
using System.Collections.Generic;
using NorsaLin.Entities.CommonTransaction;
namespace NorsaLin.IBLL.CommonTransaction
{
    public interface IAccountPeriodMgBLL
    {
        List<int> GetEndedPeriods(List<int> periods);
    }
}
