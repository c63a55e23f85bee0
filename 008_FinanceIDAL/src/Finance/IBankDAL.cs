/*
 * Data-access contract for banks and their configuration entries, which are written as a batch and
 * read per int bank id.
 */
using System.Collections.Generic;
using BriveLin.Entities.Finance.Banks;

namespace Finance.IDAL.Finance
{
    public interface IBankDAL
    {
        int Create(Bank bank);

        void Update(Bank bank);

        void Delete(int Id);

        List<Bank> GetAllBanks();

        void CreateConfig(List<BankConfig> configs);

        List<BankConfig> GetAllConfigs(int bankId);
    }
}
