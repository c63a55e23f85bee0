/*
 * Defines the fixed-asset record: identity and cost figures, the department, state and
 * depreciation method it belongs to, and the ledger subjects it posts to. Each scalar id sits
 * beside a virtual reference to the same kind of record. Child collections hold its purchases,
 * auxiliaries, repairs, transfers, stop/start events and value changes. Three read-only getters
 * derive figures on every read without storing them: Residual from Origin and ResidualRate, Remain
 * from Origin and Depreciated, and DepreciateRate from DepreciateMonth and Quantity.
 */
namespace BriveLin.Entities.Finance.Assets
{
    using NorsaLin.Entities.Base         ;
    using NorsaLin.Entities.Admin        ;
    using NorsaLin.Entities.EntityBase   ;
    using System                                ;
    using System.Collections.Generic            ;
    using BriveLin.Entities.Finance.Ledger;
    using Subject = NorsaLin.Entities.Transition.Subject;

    /// <summary>
    /// The key type comes from the AccountEntity&lt;long&gt; base, so every id pointing at an Asset
    /// elsewhere is a long.
    /// </summary>
    public class Asset : AccountEntity<long>
    {
        /// <summary>
        /// Type pairs with TypeId and Department with DepartmentId. This class does nothing to keep
        /// a reference and its id in step, so code that changes one should set the other too.
        /// </summary>
        public virtual                                              AssetType                   Type                                { get; set; }
        public virtual                                         Department                       Department                          { get; set; }

        public       string                                      CardNo                              { get; set; }
        public       string                                      No                                  { get; set; }
        public       string                                      Name                                { get; set; }
        public       long                                        TypeId                              { get; set; }
        public       long                                        DepartmentId                        { get; set; }
        public       string                                      Standard                            { get; set; }
        public       long                                        ChangeStateId                       { get; set; }
        public       long                                        StateId                             { get; set; }
        public       string                                      StoreAddress                        { get; set; }
        /// <summary>
        /// Quantity is the divisor in DepreciateRate, so a zero here makes that getter throw
        /// instead of returning a value.
        /// </summary>
        public       double                                      Quantity                            { get; set; }
        public       string                                      Unit                                { get; set; }
        public       double                                      CanUsed                             { get; set; }
        public       int                                         DepreciateId                        { get; set; }
        public       DateTime                                    BuyDate                             { get; set; }
        public       DateTime                                    StartDate                           { get; set; }
        public       decimal                                     Origin                              { get; set; }
        /// <summary>
        /// A percentage read by Residual. Residual casts it from double to decimal, and that
        /// explicit conversion throws OverflowException for NaN, infinity or values outside the
        /// decimal range.
        /// </summary>
        public       double                                      ResidualRate                        { get; set; }

        /// <summary>
        /// Remain subtracts this from Origin with no clamp, so a Depreciated above Origin gives a
        /// negative book value.
        /// </summary>
        public       decimal                                     Depreciated                         { get; set; }
        /// <summary>
        /// 残值: ResidualRate is a percentage, as in DepreciateDetailDto, so Origin 10000 at rate 5
        /// gives 500.
        /// </summary>
        public                      decimal                      Residual                            { get { return Origin * (decimal)ResidualRate / 100; } }

        /// <summary>
        /// Neither NewDepreciated nor DepreciatedMonths is read by any getter in this class.
        /// </summary>
        public virtual              decimal                      NewDepreciated                      { get; set; } 
        public virtual              decimal                      DepreciatedMonths                   { get; set; } 

        /// <summary>
        /// Spreads the monthly amount over the quantity. For example, DepreciateMonth 300 and
        /// Quantity 4 give 300 / 4 = 75. DepreciateMonth is converted from decimal to double before
        /// the division, so the result carries double precision.
        /// </summary>
        public double DepreciateRate 
        {
            get 
            { 
                // Dividing a double by zero would silently give infinity or NaN, so this check
                // turns that case into an exception. Negative quantities are not rejected.
                if ( Quantity == 0 )
	            {
		            throw new InvalidOperationException ( "Asset Quantity is Zero" ); 
	            }

                return ( double ) DepreciateMonth / Quantity ; 
            }
        }
        /// <summary>
        /// The decimal that DepreciateRate divides by Quantity.
        /// </summary>
        public       decimal                                     DepreciateMonth                     { get; set; }
        /// <summary>
        /// 账面价值: Origin less Depreciated.
        /// </summary>
        public       decimal                                     Remain                              { get { return Origin - Depreciated; } }

        public       long                                        ManagerId                           { get; set; }
        public       long                                        DepreciateSubjectId                 { get; set; }
        public       long                                        CreditSubjectId                     { get; set; }
        public       long                                        AssetSubjectId                      { get; set; }
        /// <summary>
        /// TaxSubjectId and CleanSubjectId are nullable, so an asset may have no tax or clean
        /// subject. The asset, depreciation and credit subject ids are plain longs and always hold
        /// a value.
        /// </summary>
        public       long?                                       TaxSubjectId                        { get; set; }
        public       decimal                                     Tax                                 { get; set; }
        public       long?                                       CleanSubjectId                      { get; set; }
        /// <summary>
        /// The user ids are int, while the ids of the business records above are long.
        /// </summary>
        public       int                                         CreatorUserId                       { get; set; }
        public       DateTime                                    CreationTime                        { get; set; }
        public       DateTime                                    LastUpdate                          { get; set; }
        public       int                                         UpdaterId                           { get; set; }
        public       string                                      Memo                                { get; set; }

        public virtual              AssetChange                  ChangeState                         { get; set; }
        public virtual              AssetState                   State                               { get; set; }
        public virtual              DepreciateMethod             Depreciate                          { get; set; }
        public virtual              Clerk                        Manager                             { get; set; }
        public virtual              User                         CreatorUser                         { get; set; }
        public virtual              User                         Updater                             { get; set; }
        /// <summary>
        /// Each of these Subject references matches the like-named SubjectId property above.
        /// </summary>
        public virtual              Subject                      AssetSubject                        { get; set; }
        public virtual              Subject                      DepreciateSubject                   { get; set; }
        public virtual              Subject                      CreditSubject                       { get; set; }
        public virtual              Subject                      TaxSubject                          { get; set; }
        public virtual              Subject                      CleanSubject                        { get; set; }
        /// <summary>
        /// No constructor or initializer in this class sets these collections, so code that adds to
        /// them on a new Asset must assign them first.
        /// </summary>
        public virtual              ICollection<AssetPurchase >  Purchases                           { get; set; }
        public virtual              ICollection<AssetAuxiliary>  Auxiliary                           { get; set; }
        public virtual              ICollection<Repair        >  Repairs                             { get; set; }
        public virtual              ICollection<AssetTransfer >  Transfers                           { get; set; }
        public virtual              ICollection<AssetStopStart>  StopStarts                          { get; set; }
        public virtual              ICollection<AssetValue    >  ValueChanges                        { get; set; }
    }
}
