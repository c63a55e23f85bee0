/*
 * Stores one record's fields as string properties, each reading and writing its own private field
 * with no validation, conversion or side effect. Nothing is initialized, so each property is null
 * until a caller assigns it. The class keeps no rule that links one field to another.
 */
namespace Tax.Declaration
{
    public class PreferentialCheckGrid
    {
       private string checkUuid;//核定机关uuid
       private string applicationUuid;//申请审批uuid
       /// <summary>
       /// Lcslid is stored and returned like the other identifiers, with no format enforced.
       /// </summary>
       private string lcslid;//流程实例id
       private string registrationSerial;
       private string levyItemCode;//税种项目代码
       private string levyCategoryCode;//税种品目代码
       /// <summary>
       /// The period bounds are text, so a start after the end is accepted. Comparing them as
       /// strings gives the right order only when both use the same fixed-width format.
       /// </summary>
       private string checkPeriodStart;//核定期限起
       private string checkPeriodEnd;//核定期限止
       /// <summary>
       /// DataEffectiveEnd is independent of the period above, and no code here keeps it within or
       /// after CheckPeriodEnd.
       /// </summary>
       private string dataEffectiveEnd;
       private string preferentialTypeCode;//优惠事项性质代码
       /// <summary>
       /// CheckType is free text, and no rule here decides whether CheckAmount or CheckRatio
       /// applies for a given type, so both can be set, or neither.
       /// </summary>
       private string checkType;
       /// <summary>
       /// Amount and ratio stay strings, so "100" and "100.00" are different values to any string
       /// comparison.
       /// </summary>
       private string checkAmount;//核定额/度
       private string checkRatio;//核定比例
       private string remark;//备注
       private string competentTaxOfficeCode;//主管税务科(股)代码
       private string businessVoucherUuid;
       /// <summary>
       /// Entry and modification fields are set only by callers, and changing another property does
       /// not update them.
       /// </summary>
       private string entryDate;//录入日期
       private string enteredByCode;//录入人代码
       private string modifiedDate;//修改日期
       private string modifiedByCode;//修改人代码

       public string CheckUuid
       {
           get { return checkUuid; }
           set { this.checkUuid = value; }
       }
       public string ApplicationUuid
       {
           get { return applicationUuid; }
           set { this.applicationUuid = value; }
       }
       public string Lcslid
       {
           get { return lcslid; }
           set { this.lcslid = value; }
       }
       public string RegistrationSerial
       {
           get { return registrationSerial; }
           set { this.registrationSerial = value; }
       }
       public string LevyItemCode
       {
           get { return levyItemCode; }
           set { this.levyItemCode = value; }
       }
       public string LevyCategoryCode
       {
           get { return levyCategoryCode; }
           set { this.levyCategoryCode = value; }
       }
       public string CheckPeriodStart
       {
           get { return checkPeriodStart; }
           set { this.checkPeriodStart = value; }
       }
       public string CheckPeriodEnd
       {
           get { return checkPeriodEnd; }
           set { this.checkPeriodEnd = value; }
       }
       public string DataEffectiveEnd
       {
           get { return dataEffectiveEnd; }
           set { this.dataEffectiveEnd = value; }
       }
       public string PreferentialTypeCode
       {
           get { return preferentialTypeCode; }
           set { this.preferentialTypeCode = value; }
       }
       public string CheckType
       {
           get { return checkType; }
           set { this.checkType = value; }
       }
       public string CheckAmount
       {
           get { return checkAmount; }
           set { this.checkAmount = value; }
       }
       public string CheckRatio
       {
           get { return checkRatio; }
           set { this.checkRatio = value; }
       }
       public string Remark
       {
           get { return remark; }
           set { this.remark = value; }
       }
       public string CompetentTaxOfficeCode
       {
           get { return competentTaxOfficeCode; }
           set { this.competentTaxOfficeCode = value; }
       }
       public string BusinessVoucherUuid
       {
           get { return businessVoucherUuid; }
           set { this.businessVoucherUuid = value; }
       }
       public string EntryDate
       {
           get { return entryDate; }
           set { this.entryDate = value; }
       }
       public string EnteredByCode
       {
           get { return enteredByCode; }
           set { this.enteredByCode = value; }
       }
       public string ModifiedDate
       {
           get { return modifiedDate; }
           set { this.modifiedDate = value; }
       }
       public string ModifiedByCode
       {
           get { return modifiedByCode; }
           set { this.modifiedByCode = value; }
       }
    }
}
