/*
 * Data-access contract for brief types and briefs, each fetched, updated or deleted by int id and
 * listed by parent id.
 */
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.IDAL.Finance
{
    public interface IBriefDAL
    {
        void CreateBriefType(BriefType bType);

        void UpdateBriefType(BriefType bType);

        void DeleteBriefType(int Id);

        List<BriefType> GetBriefTypeByParentId(int Id);

        BriefType GetBriefType(int Id);

        /// <summary>
        /// The existence check takes only a name.
        /// </summary>
        bool CheckBriefExist(string name);

        /// <summary>
        /// Unlike CreateBriefType, creating a brief returns an int.
        /// </summary>
        int CreateBrief(Brief brief);

        void UpdateBrief(Brief brief);

        void DeleteBrief(int Id);

        List<Brief> GetBriefFilter(string keyValue);

        List<Brief> GetBriefByParentId(int parentId);
    }
}
