/*
 * Describes a sales invoice as a plain data entity built on OrderBase. Id fields such as ClientId
 * and SourceOrderId sit beside virtual navigation properties for the client, invoice type, source
 * sale and line items. There is no logic beyond the one default.
 */
#region

using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using BriveLin.Entities.Scm.Sales;
using NorsaLin.Entities.Base;

#endregion

namespace BriveLin.Entities.Scm.Invoices
{
    public class SaleInvoice : OrderBase
    {
        #region public Id

        public long ClientId { get; set; }
        public int InvoiceTypeId { get; set; }
        public string Code { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime DrawDate { get; set; }
        /// <summary>
        /// Set to true at construction, so a new invoice starts with State on until a caller clears
        /// it.
        /// </summary>
        public bool State { get; set; } = true;
        public long SourceOrderId { get; set; }
        public decimal TaxTotal { get; set; }
        public int Printed { get; set; }

        #endregion public Id

        #region public Navigation

        public virtual Client Client { get; set; }
        public virtual InvoiceType InvoiceType { get; set; }
        public virtual Sale SourceOrder { get; set; }
        /// <summary>
        /// Not initialised here, so it is null until assigned.
        /// </summary>
        public virtual ICollection<SaleInvoiceItem> Items { get; set; }

        #endregion
    }
}
