using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// 进项类发票配置
    /// </summary>
    public interface IListIncomeOutTypeBLL
    {
        /// <summary>
        /// 获取全部发票种类
        /// </summary>
        /// <returns></returns>
        List<ListIncomeOutType> GetALL();
    }
}
