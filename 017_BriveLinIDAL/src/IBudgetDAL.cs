/*
 * Declares create, update, delete, audit, read and period navigation for budget orders, with
 * nullable ids from the navigation calls.
 */
using BriveLin.Entities.Scm.Manufactures;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IBudgetDAL
    {
        void Create(Budget order);
        void Update(Budget order);
        void Delete(long Id);
        void Audit(long Id, bool auditState);
        Budget Get(long Id);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
    }
}
