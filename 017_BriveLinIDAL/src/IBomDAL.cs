/*
 * Declares the storage contract for bills of materials, with item and tree reads by id and first,
 * previous, next and last navigation.
 */
using BriveLin.Entities.Scm.Boms;
using System.Collections.Generic;
namespace BriveLin.IDAL
{
    public interface IBomDAL
    {
        void Create(Bom order);
        void Update(Bom order);
        void Delete(long Id);
        void Audit(long Id, bool auditState);
        Bom Get(long Id);
        List<Bom> GetAllBoms();
        List<BomItem> GetBomItems(long Id);
        List<Bom> GetBomTrees(long Id);
        /// <summary>
        /// Navigation here is keyed by the bStandard flag, not by a period as in the other order
        /// interfaces.
        /// </summary>
        long? GetFirst(bool bStandard);
        long? GetPrev(bool bStandard, long No);
        long? GetNext(bool bStandard, long No);
        long? GetEnd(bool bStandard);
    }
}
