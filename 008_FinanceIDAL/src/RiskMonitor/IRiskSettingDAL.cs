/*
 * Reads and saves a single risk setting; one save call covers both insert and edit.
 */
using Finance.Entities.RiskMonitor;

namespace Finance.IDAL.RiskMonitor
{
    public interface IRiskSettingDAL
    {

        RiskSetting GetRiskSetting();

        void SaveOrEditRiskSetting(RiskSetting setting);
    }
}
