/*
 * Reads the risk setting, and saves or edits it through one method.
 */
using Finance.Entities.RiskMonitor;

namespace Finance.Interface.RiskMonitor
{
    public interface IRiskSettingBLL
    {
        RiskSetting GetRiskSetting();

        void SaveOrEditRiskSetting(RiskSetting setting);
    }
}
