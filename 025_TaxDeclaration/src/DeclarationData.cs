/*
 * Holds one tax declaration as plain nested data: DeclarationData wraps a single Declaration2,
 * which pairs one DeclarationHeader with a list of DeclarationGrid rows. Each property simply
 * reads or writes its private field, with no validation, conversion or defaults, so every slot of
 * a newly built object is null. Callers must create and attach each level from the outside in
 * before reading down the chain, or a NullReferenceException follows.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
   public class DeclarationData
    {
       /// <summary>
       /// Null until Declaration is assigned, so on a fresh instance Declaration.sbbhead throws.
       /// </summary>
       private Declaration2 declaration;

       public Declaration2 Declaration
       {

           get { return declaration; }
           // Keeps the reference as given, so the caller and this object share one Declaration2
           // and see each other's changes.
           set { declaration = value; }
       }
    }

 
   public class Declaration2
   {
       private DeclarationHeader header;
       /// <summary>
       /// Starts as null rather than an empty list, so code that adds rows must first assign a list
       /// through Items.
       /// </summary>
       private List<DeclarationGrid> sbxxGrid;

       /// <summary>
       /// Anything that maps members by name sees this property as the lowercase "sbbhead", unlike
       /// the other property names.
       /// </summary>
       public DeclarationHeader sbbhead {

           get { return header; }
           set { header = value; }
       }

       public List<DeclarationGrid> Items
       {

           get { return sbxxGrid; }
           // Stores the caller's list object itself, so rows added to or removed from that list
           // later change this declaration too.
           set { sbxxGrid = value; }
       }
    
   }
  public class DeclarationHeader
    {


      /// <summary>
      /// Every header value, including the period bounds and amounts, is kept as text and never
      /// parsed here, so callers convert before doing arithmetic or comparisons.
      /// </summary>
      private string nsrsbh;
      private string zjhm;
      private string djxh;
      private string nsrmc;
      private string skssqq;
      private string skssqz;
      private string sbsxDm1;
      private string djlx;
      private string djzclxDm;
      private string sfzjlx;
      private string hyDm;
      private string lxfs;
      private string zgswskfjDm;
      private string bqsfsyxgmyhzc;
      private string bqsfsycjrhxqyjzzc;
      private string dqxztze;
      private string sqldkdmje;
      private string jzxqkdmje;
      private string dqxzktme;
      private string jzbl;

      public string TaxpayerId
      {
          set { this.nsrsbh = value; }
          get { return this.nsrsbh; }
      }
      /// <summary>
      /// 证件号码
      /// </summary>
      public string CertificateNumber
      {
          set { this.zjhm = value; }
          get { return this.zjhm; }
      }
      /// <summary>
      /// 登记序号
      /// </summary>
      public string RegistrationNo
      {
          set { this.djxh = value; }
          get { return this.djxh; }
      }
      /// <summary>
      /// 纳税人名称
      /// </summary>
      public string TaxpayerName
      {
          set { this.nsrmc = value; }
          get { return this.nsrmc; }
      }
      /// <summary>
      /// 税款所属期起
      /// </summary>
      public string TaxPeriodStart
      {
          // The start and end are independent strings, so nothing keeps the start on or before the
          // end, and comparing them needs parsing first.
          set { this.skssqq = value; }
          get { return this.skssqq; }
      }
      /// <summary>
      /// 税款所属期止
      /// </summary>
      public string TaxPeriodEnd
      {
          set { this.skssqz = value; }
          get { return this.skssqz; }
      }
      public string DeclarationTypeCode
      {
          set { this.sbsxDm1 = value; }
          get { return this.sbsxDm1; }
      }
      /// <summary>
      /// 登记类型
      /// </summary>
      public string RegistrationType
      {
          set { this.djlx = value; }
          get { return this.djlx; }
      }
      /// <summary>
      /// 登记注册类型代码
      /// </summary>
      public string RegistrationCapitalCode
      {
          set { this.djzclxDm = value; }
          get { return this.djzclxDm; }
      }
      /// <summary>
      /// 身份证件类型
      /// </summary>
      public string CertificateType
      {
          set { this.sfzjlx = value; }
          get { return this.sfzjlx; }
      }
      /// <summary>
      /// 行业代码
      /// </summary>
      public string IndustryCode
      {
          set { this.hyDm = value; }
          get { return this.hyDm; }
      }
      /// <summary>
      /// 联系方式
      /// </summary>
      public string ContactPhone
      {
          set { this.lxfs = value; }
          get { return this.lxfs; }
      }
      /// <summary>
      /// 主管税务机关代码
      /// </summary>
      public string TaxBureauCode
      {
          set { this.zgswskfjDm = value; }
          get { return this.zgswskfjDm; }
      }
      /// <summary>
      /// 本期是否适用小规模优惠政策
      /// </summary>
      public string IsSmallScaleFlag
      {
          // Any text is accepted for this flag because nothing here maps it to a boolean.
          set { this.bqsfsyxgmyhzc = value; }
          get { return this.bqsfsyxgmyhzc; }
      }
      public string IsVentureEnterpriseFlag
      {
          set { this.bqsfsycjrhxqyjzzc = value; }
          get { return this.bqsfsycjrhxqyjzzc; }
      }
      public string CurrentTaxBasis
      {
          set { this.dqxztze = value; }
          get { return this.dqxztze; }
      }
      /// <summary>
      /// 上期留抵可抵免金额
      /// </summary>
      public string ThisPeriodDeductionAmount
      {
          set { this.sqldkdmje = value; }
          get { return this.sqldkdmje; }
      }
      /// <summary>
      /// 结转下期可抵免金额
      /// </summary>
      public string CarryForwardDeduction
      {
          set { this.jzxqkdmje = value; }
          get { return this.jzxqkdmje; }
      }
      public string CurrentPeriodRelief
      {
          set { this.dqxzktme = value; }
          get { return this.dqxzktme; }
      }
      /// <summary>
      /// 减征比例
      /// </summary>
      public string TaxRatioLimit
   {
       // The ratio is text as well and must be parsed before it is applied to an amount.
       set { this.jzbl = value; }
       get { return this.jzbl; }
   }
  }
}
