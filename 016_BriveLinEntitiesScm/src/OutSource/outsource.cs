namespace BriveLin.Entities.Scm.OutSource
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using BriveLin.Entities.Scm.OrderEntityBase;
    using NorsaLin.Entities.Base;

    /// <summary>
    ///     单据基本结构
    /// </summary>
    public class Entrust : PureBase
    {
        /// <summary>
        ///     客户ID
        /// </summary>
        public long ClientId
        {
            // ClientId defaults to 0 on a new instance. Nothing here rejects 0 or checks that it
            // matches Client.
            get { return clientId; }
            set { clientId = value; }
        }

        /// <summary>
        ///     数量
        /// </summary>
        public double Quantity
        {
            // Quantity is a double, so fractional quantities are allowed. Exact equality tests on
            // summed quantities can fail.
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        ///     金额
        /// </summary>
        public decimal Amount
        {
            // Amount is decimal while Quantity and the item prices are double. Any total built
            // from them needs an explicit conversion, and binary doubles carry rounding error; for
            // example, 0.1 + 0.2 is not exactly 0.3. Round before converting if amounts must
            // balance to the cent.
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        ///     打印次数
        /// </summary>
        public int Printed
        {
            // Printed starts at 0 and nothing here increments it or prevents negatives. Whatever
            // prints the order must update it.
            get { return printed; }
            set { printed = value; }
        }

        /// <summary>
        ///     已出入库时的凭证编号
        /// </summary>
        public long? VoucherId
        {
            // VoucherId is nullable on purpose: null means no posting voucher exists yet. Test
            // HasValue rather than comparing with 0, since 0 is a distinct value from null.
            get { return voucherId; }
            set { voucherId = value; }
        }

        /// <summary>
        ///     是否已经完成
        /// </summary>
        public bool IsEnded
        {
            // IsEnded defaults to false and is set only from outside. The receipt and shipment
            // headers have no such flag.
            get { return isEnded; }
            set { isEnded = value; }
        }

        /// <summary>
        ///     客户
        /// </summary>
        public virtual Client Client
        {
            // The navigation properties are virtual, so a derived class can override them. Client
            // and ClientId are separate fields, and setting one never updates the other. Keep both
            // consistent by hand when building an order in memory.
            get { return client; }
            set { client = value; }
        }

        /// <summary>
        ///     子单
        /// </summary>
        public virtual ICollection<EntrustItem> Items
        {
            // Items stays null until something assigns it, because the constructor never creates a
            // collection. Callers that add lines to a new Entrust must assign a collection first.
            // Readers must allow for null as well as empty.
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        ///     缺省构造
        /// </summary>
        public Entrust() {}

        /// <summary>
        ///     客户ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long clientId;

        /// <summary>
        ///     数量
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double quantity;

        /// <summary>
        ///     金额
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal amount;

        /// <summary>
        ///     打印次数
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int printed;

        /// <summary>
        ///     已出入库时的凭证编号
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? voucherId;

        /// <summary>
        ///     是否已经完成
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isEnded;

        /// <summary>
        ///     客户
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Client client;

        /// <summary>
        ///     子单
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<EntrustItem> items;
    } // 定义 Entrust 类 结束

    /// <summary>
    ///     子单
    /// </summary>
    public class EntrustItem : OrderItemBase
    {
        /// <summary>
        ///     订单ID
        /// </summary>
        public long OrderId
        {
            // OrderId defaults to 0 and is kept separately from any header's Id. Nothing here
            // links it to the owning order automatically.
            get { return orderId; }
            set { orderId = value; }
        }

        /// <summary>
        ///     进价
        /// </summary>
        public double UnitPrice
        {
            // UnitPrice is a double, unlike the decimal Amount on the header. Nothing here ties
            // the two together.
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        /// <summary>
        ///     备注
        /// </summary>
        public string Memo
        {
            // Memo is null by default, not empty.
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        ///     行号
        /// </summary>
        public int LineNo
        {
            // LineNo is a plain int with no uniqueness or ordering enforced. Two items may share a
            // number, and Items keeps no order by itself.
            get { return lineNo; }
            set { lineNo = value; }
        }

        /// <summary>
        ///     缺省构造
        /// </summary>
        public EntrustItem() {}

        /// <summary>
        ///     订单ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long orderId;

        /// <summary>
        ///     进价
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double unitPrice;

        /// <summary>
        ///     备注
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string memo;

        /// <summary>
        ///     行号
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lineNo;
    } // 定义 EntrustItem 类 结束

    /// <summary>
    ///     单据基本结构
    /// </summary>
    public class ConsignmentShip : PureBase
    {
        /// <summary>
        ///     供应商ID
        /// </summary>
        public long VendorId
        {
            // VendorId and Vendor are independent fields, like ClientId and Client on the other
            // headers.
            get { return vendorId; }
            set { vendorId = value; }
        }

        /// <summary>
        ///     来源代销商品发货单ID
        /// </summary>
        public long SourceId
        {
            // SourceId is a non-nullable long, so a shipment with no source shows as 0 rather than
            // null. It is stored independently of Source.
            get { return sourceId; }
            set { sourceId = value; }
        }

        /// <summary>
        ///     金额
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        ///     打印次数
        /// </summary>
        public int Printed
        {
            get { return printed; }
            set { printed = value; }
        }

        /// <summary>
        ///     已出入库凭证编号
        /// </summary>
        public long? VoucherId
        {
            // VoucherId null means not yet posted, as on Entrust.
            get { return voucherId; }
            set { voucherId = value; }
        }

        /// <summary>
        ///     供应商
        /// </summary>
        public virtual Vendor Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        /// <summary>
        ///     代销商品发货单
        /// </summary>
        public virtual Consignment Source
        {
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        ///     子单
        /// </summary>
        public virtual ICollection<ConsignmentShipItem> Items
        {
            // Items is null on a new instance until assigned.
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        ///     缺省构造
        /// </summary>
        public ConsignmentShip() {}

        /// <summary>
        ///     供应商ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long vendorId;

        /// <summary>
        ///     来源代销商品发货单ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long sourceId;

        /// <summary>
        ///     金额
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal amount;

        /// <summary>
        ///     打印次数
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int printed;

        /// <summary>
        ///     已出入库凭证编号
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? voucherId;

        /// <summary>
        ///     供应商
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Vendor vendor;

        /// <summary>
        ///     代销商品发货单
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Consignment source;

        /// <summary>
        ///     子单
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<ConsignmentShipItem> items;
    } // 定义 ConsignmentShip 类 结束

    /// <summary>
    ///     子单
    /// </summary>
    public class ConsignmentShipItem : OrderItemBase
    {
        /// <summary>
        ///     订单ID
        /// </summary>
        public long OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        /// <summary>
        ///     进价
        /// </summary>
        public double CostPrice
        {
            // The price here is named CostPrice, whereas EntrustItem uses UnitPrice for the same
            // description. Code handling both item types must map them by hand.
            get { return costPrice; }
            set { costPrice = value; }
        }

        /// <summary>
        ///     备注
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        ///     行号
        /// </summary>
        public int LineNo
        {
            // LineNo has no uniqueness check, as on EntrustItem.
            get { return lineNo; }
            set { lineNo = value; }
        }

        /// <summary>
        ///     缺省构造
        /// </summary>
        public ConsignmentShipItem() {}

        /// <summary>
        ///     订单ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long orderId;

        /// <summary>
        ///     进价
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double costPrice;

        /// <summary>
        ///     备注
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string memo;

        /// <summary>
        ///     行号
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lineNo;
    } // 定义 ConsignmentShipItem 类 结束

    /// <summary>
    ///     单据基本结构
    /// </summary>
    public class EntrustIn : PureBase
    {
        /// <summary>
        ///     客户ID
        /// </summary>
        public long ClientId
        {
            get { return clientId; }
            set { clientId = value; }
        }

        /// <summary>
        ///     来源委托加工发货单ID
        /// </summary>
        public long SourceId
        {
            // SourceId is a non-nullable long, and 0 is its unset value. It is stored apart from
            // Source, so the two can disagree.
            get { return sourceId; }
            set { sourceId = value; }
        }

        /// <summary>
        ///     金额
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        ///     打印次数
        /// </summary>
        public int Printed
        {
            get { return printed; }
            set { printed = value; }
        }

        /// <summary>
        ///     已出入库时的凭证编号
        /// </summary>
        public long? VoucherId
        {
            // VoucherId null means no voucher has been posted for this receipt.
            get { return voucherId; }
            set { voucherId = value; }
        }

        /// <summary>
        ///     客户
        /// </summary>
        public virtual Client Client
        {
            get { return client; }
            set { client = value; }
        }

        /// <summary>
        ///     委托加工发货单
        /// </summary>
        public virtual Entrust Source
        {
            // Source points back to the Entrust this receipt comes from. It is null until
            // assigned, even when SourceId is set.
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        ///     子单
        /// </summary>
        public virtual ICollection<EntrustInItem> Items
        {
            // Items is null on a new instance until assigned.
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        ///     缺省构造
        /// </summary>
        public EntrustIn() {}

        /// <summary>
        ///     客户ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long clientId;

        /// <summary>
        ///     来源委托加工发货单ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long sourceId;

        /// <summary>
        ///     金额
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal amount;

        /// <summary>
        ///     打印次数
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int printed;

        /// <summary>
        ///     已出入库时的凭证编号
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? voucherId;

        /// <summary>
        ///     客户
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Client client;

        /// <summary>
        ///     委托加工发货单
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Entrust source;

        /// <summary>
        ///     子单
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<EntrustInItem> items;
    } // 定义 EntrustIn 类 结束

    /// <summary>
    ///     子单
    /// </summary>
    public class EntrustInItem : OrderItemBase
    {
        /// <summary>
        ///     订单ID
        /// </summary>
        public long OrderId
        {
            // This item type carries no price field. Any valuation of received goods must come
            // from elsewhere.
            get { return orderId; }
            set { orderId = value; }
        }

        /// <summary>
        ///     备注
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        ///     行号
        /// </summary>
        public int LineNo
        {
            // LineNo has no uniqueness check, as on the other item types.
            get { return lineNo; }
            set { lineNo = value; }
        }

        /// <summary>
        ///     缺省构造
        /// </summary>
        public EntrustInItem() {}

        /// <summary>
        ///     订单ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long orderId;

        /// <summary>
        ///     备注
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string memo;

        /// <summary>
        ///     行号
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lineNo;
    } // 定义 EntrustInItem 类 结束
} // 定义 命名空间 BriveLin.Entities.Scm.OutSource 结束
