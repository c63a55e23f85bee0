/*
 * Holds a flat set of string values for one tax declaration's main table. Each value sits behind a
 * get/set property that reads and writes exactly one private field, with no checks or conversions.
 * Data moves only by assignment: callers set properties and read them back, and nothing in the
 * class computes, validates or links one field to another. Every field starts as null, because the
 * constructor only chains to the parameterless BaseModel constructor. Several public property
 * names differ from their backing fields (ismodify, ver_hidd, clientpubkey, BSRY), so anything
 * that looks members up by name sees the property names, not the field names.
 */
using System;

namespace Tax.Declaration
{
    /// <summary>
    /// 纳税报表-主表隐藏数据
    /// </summary>
    public class MainTbHideData : BaseModel
    {
        /// <summary>
        /// Every backing field is a String and none has an initializer, so each holds null until
        /// its property is set. Numbers, flags and dates in this class are all kept as text, and
        /// any parsing or formatting belongs to the caller.
        /// </summary>
        private String isModify;
        /// <summary>
        /// Read and written through ver_hidd, not through a property named after the field.
        /// </summary>
        private String verHidd;
        /// <summary>
        /// Kept verbatim: the class neither encrypts nor decrypts it, and nothing here ties it to
        /// clientPubKey.
        /// </summary>
        private String encryptedMessage;
        /// <summary>
        /// Stored as supplied; no code in this class reads it together with encryptedMessage.
        /// </summary>
        private String clientPubKey;
        private String unitResponsiblePerson;
        private String attachmentRemark;
        private String taxpayerType;
        private String cumulativeDataExtract;
        private String taxCategoryCode;
        private String financeResponsiblePerson;
        /// <summary>
        /// Backing field for the BSRY property. The field and property names differ, so searching
        /// for one will not find the other.
        /// </summary>
        private String taxHandler;
        private String legalRepresentative;
        private String legalRepresentativePhone;
        /// <summary>
        /// Forty numbered report fields follow, reportValue1 through reportValue40, each paired
        /// with the ReportValue property carrying the same number.
        /// </summary>
        private String reportValue1;
        private String reportValue2;
        private String reportValue3;
        private String reportValue4;
        private String reportValue5;
        private String reportValue6;
        private String reportValue7;
        private String reportValue8;
        private String reportValue9;
        private String reportValue10;
        private String reportValue11;
        private String reportValue12;
        private String reportValue13;
        private String reportValue14;
        private String reportValue15;
        private String reportValue16;
        private String reportValue17;
        private String reportValue18;
        private String reportValue19;
        private String reportValue20;
        private String reportValue21;
        private String reportValue22;
        private String reportValue23;
        private String reportValue24;
        private String reportValue25;
        private String reportValue26;
        private String reportValue27;
        private String reportValue28;
        private String reportValue29;
        private String reportValue30;
        private String reportValue31;
        private String reportValue32;
        private String reportValue33;
        private String reportValue34;
        private String reportValue35;
        private String reportValue36;
        private String reportValue37;
        private String reportValue38;
        private String reportValue39;
        private String reportValue40;
        /// <summary>
        /// The fields from here on are not numbered, and each has its own named property.
        /// </summary>
        private String taxableServices;
        private String taxableGoods;
        private String priorPeriodDeduction;
        /// <summary>
        /// Independent of priorPeriodDeduction; setting one leaves the other unchanged.
        /// </summary>
        private String priorPeriodDeductionLine3;
        private String taxableServicesDeductibleSales;
        private String taxableGoodsDeductibleSales;
        /// <summary>
        /// Exists side by side with taxableServicesDeductibleSales, and the class keeps no relation
        /// between the two.
        /// </summary>
        private String taxableServicesDeductibleSalesV5;
        private String registrationType;
        private String forwardingSalesAmount;
        private String smallMicroFlag;
        private String declarationUuid;
        private String auxiliaryValue;
        private String taxpayerName;
        /// <summary>
        /// Kept as a string, so no date format is enforced; an empty or malformed value is stored
        /// exactly as given.
        /// </summary>
        private String fillingDate;

        /// <summary>
        /// The property name is lower case and differs from its field isModify. Any value,
        /// including null or empty, is accepted because the setter only assigns.
        /// </summary>
        public String ismodify
        {
            get { return isModify; }
            set { isModify = value; }
        }

        /// <summary>
        /// The underscore form ver_hidd is the public name; the backing field is verHidd.
        /// </summary>
        public String ver_hidd
        {
            get { return verHidd; }
            set { verHidd = value; }
        }

        /// <summary>
        /// Pass-through accessor: the getter returns the stored text unchanged and the setter
        /// overwrites it, so the property applies no transformation of its own.
        /// </summary>
        public String EncryptedMessage
        {
            get { return encryptedMessage; }
            set { encryptedMessage = value; }
        }

        /// <summary>
        /// All lower case, unlike its field clientPubKey. Renaming it would change the name that
        /// outside code binds to.
        /// </summary>
        public String clientpubkey
        {
            get { return clientPubKey; }
            set { clientPubKey = value; }
        }

        public String UnitResponsiblePerson
        {
            get { return unitResponsiblePerson; }
            set { unitResponsiblePerson = value; }
        }

        public String AttachmentRemark
        {
            get { return attachmentRemark; }
            set { attachmentRemark = value; }
        }

        public String TaxpayerType
        {
            get { return taxpayerType; }
            set { taxpayerType = value; }
        }

        public String CumulativeDataExtract
        {
            get { return cumulativeDataExtract; }
            set { cumulativeDataExtract = value; }
        }

        public String TaxCategoryCode
        {
            get { return taxCategoryCode; }
            set { taxCategoryCode = value; }
        }

        public String FinanceResponsiblePerson
        {
            get { return financeResponsiblePerson; }
            set { financeResponsiblePerson = value; }
        }

        /// <summary>
        /// BSRY reads and writes taxHandler, so a value set through BSRY is the value stored in
        /// that field.
        /// </summary>
        public String BSRY
        {
            get { return taxHandler; }
            set { taxHandler = value; }
        }

        public String LegalRepresentative
        {
            get { return legalRepresentative; }
            set { legalRepresentative = value; }
        }

        public String LegalRepresentativePhone
        {
            get { return legalRepresentativePhone; }
            set { legalRepresentativePhone = value; }
        }

        /// <summary>
        /// Like every numbered property, ReportValue1 has no range or format check; setting "abc"
        /// or null stores exactly that.
        /// </summary>
        public String ReportValue1
        {
            get { return reportValue1; }
            set { reportValue1 = value; }
        }

        public String ReportValue2
        {
            get { return reportValue2; }
            set { reportValue2 = value; }
        }

        public String ReportValue3
        {
            get { return reportValue3; }
            set { reportValue3 = value; }
        }

        public String ReportValue4
        {
            get { return reportValue4; }
            set { reportValue4 = value; }
        }

        public String ReportValue5
        {
            get { return reportValue5; }
            set { reportValue5 = value; }
        }

        public String ReportValue6
        {
            get { return reportValue6; }
            set { reportValue6 = value; }
        }

        public String ReportValue7
        {
            get { return reportValue7; }
            set { reportValue7 = value; }
        }

        public String ReportValue8
        {
            get { return reportValue8; }
            set { reportValue8 = value; }
        }

        public String ReportValue9
        {
            get { return reportValue9; }
            set { reportValue9 = value; }
        }

        public String ReportValue10
        {
            get { return reportValue10; }
            set { reportValue10 = value; }
        }

        public String ReportValue11
        {
            get { return reportValue11; }
            set { reportValue11 = value; }
        }

        public String ReportValue12
        {
            get { return reportValue12; }
            set { reportValue12 = value; }
        }

        public String ReportValue13
        {
            get { return reportValue13; }
            set { reportValue13 = value; }
        }

        public String ReportValue14
        {
            get { return reportValue14; }
            set { reportValue14 = value; }
        }

        public String ReportValue15
        {
            get { return reportValue15; }
            set { reportValue15 = value; }
        }

        public String ReportValue16
        {
            get { return reportValue16; }
            set { reportValue16 = value; }
        }

        public String ReportValue17
        {
            get { return reportValue17; }
            set { reportValue17 = value; }
        }

        public String ReportValue18
        {
            get { return reportValue18; }
            set { reportValue18 = value; }
        }

        public String ReportValue19
        {
            get { return reportValue19; }
            set { reportValue19 = value; }
        }

        public String ReportValue20
        {
            get { return reportValue20; }
            set { reportValue20 = value; }
        }

        public String ReportValue21
        {
            get { return reportValue21; }
            set { reportValue21 = value; }
        }

        public String ReportValue22
        {
            get { return reportValue22; }
            set { reportValue22 = value; }
        }

        public String ReportValue23
        {
            get { return reportValue23; }
            set { reportValue23 = value; }
        }

        public String ReportValue24
        {
            get { return reportValue24; }
            set { reportValue24 = value; }
        }

        public String ReportValue25
        {
            get { return reportValue25; }
            set { reportValue25 = value; }
        }

        public String ReportValue26
        {
            get { return reportValue26; }
            set { reportValue26 = value; }
        }

        public String ReportValue27
        {
            get { return reportValue27; }
            set { reportValue27 = value; }
        }

        public String ReportValue28
        {
            get { return reportValue28; }
            set { reportValue28 = value; }
        }

        public String ReportValue29
        {
            get { return reportValue29; }
            set { reportValue29 = value; }
        }

        public String ReportValue30
        {
            get { return reportValue30; }
            set { reportValue30 = value; }
        }

        public String ReportValue31
        {
            get { return reportValue31; }
            set { reportValue31 = value; }
        }

        public String ReportValue32
        {
            get { return reportValue32; }
            set { reportValue32 = value; }
        }

        public String ReportValue33
        {
            get { return reportValue33; }
            set { reportValue33 = value; }
        }

        public String ReportValue34
        {
            get { return reportValue34; }
            set { reportValue34 = value; }
        }

        public String ReportValue35
        {
            get { return reportValue35; }
            set { reportValue35 = value; }
        }

        public String ReportValue36
        {
            get { return reportValue36; }
            set { reportValue36 = value; }
        }

        public String ReportValue37
        {
            get { return reportValue37; }
            set { reportValue37 = value; }
        }

        public String ReportValue38
        {
            get { return reportValue38; }
            set { reportValue38 = value; }
        }

        public String ReportValue39
        {
            get { return reportValue39; }
            set { reportValue39 = value; }
        }

        /// <summary>
        /// ReportValue40 is the highest number. There is no indexer or collection over the forty
        /// values, so code that walks them must name each property.
        /// </summary>
        public String ReportValue40
        {
            get { return reportValue40; }
            set { reportValue40 = value; }
        }

        public String TaxableServices
        {
            get { return taxableServices; }
            set { taxableServices = value; }
        }

        public String TaxableGoods
        {
            get { return taxableGoods; }
            set { taxableGoods = value; }
        }

        public String PriorPeriodDeduction
        {
            get { return priorPeriodDeduction; }
            set { priorPeriodDeduction = value; }
        }

        public String PriorPeriodDeductionLine3
        {
            get { return priorPeriodDeductionLine3; }
            set { priorPeriodDeductionLine3 = value; }
        }

        public String TaxableServicesDeductibleSales
        {
            get { return taxableServicesDeductibleSales; }
            set { taxableServicesDeductibleSales = value; }
        }

        public String TaxableGoodsDeductibleSales
        {
            get { return taxableGoodsDeductibleSales; }
            set { taxableGoodsDeductibleSales = value; }
        }

        /// <summary>
        /// A separate slot from TaxableServicesDeductibleSales; writing one does not update the
        /// other.
        /// </summary>
        public String TaxableServicesDeductibleSalesV5
        {
            get { return taxableServicesDeductibleSalesV5; }
            set { taxableServicesDeductibleSalesV5 = value; }
        }

        public String RegistrationType
        {
            get { return registrationType; }
            set { registrationType = value; }
        }

        public String ForwardingSalesAmount
        {
            get { return forwardingSalesAmount; }
            set { forwardingSalesAmount = value; }
        }

        /// <summary>
        /// Stored as free text rather than a bool, so the class does not restrict which values
        /// count as set or unset.
        /// </summary>
        public String SmallMicroFlag
        {
            get { return smallMicroFlag; }
            set { smallMicroFlag = value; }
        }

        /// <summary>
        /// Not generated or checked here. The value stays null until a caller assigns one, and the
        /// class does not require it to be unique.
        /// </summary>
        public String DeclarationUuid
        {
            get { return declarationUuid; }
            set { declarationUuid = value; }
        }

        public String AuxiliaryValue
        {
            get { return auxiliaryValue; }
            set { auxiliaryValue = value; }
        }

        public String TaxpayerName
        {
            get { return taxpayerName; }
            set { taxpayerName = value; }
        }

        /// <summary>
        /// Last of the properties. Like the others it has no validation and no dependency on other
        /// fields, so the order in which properties are assigned does not matter.
        /// </summary>
        public String FillingDate
        {
            get { return fillingDate; }
            set { fillingDate = value; }
        }
        
        /// <summary>
        /// Chains explicitly to the parameterless BaseModel constructor and sets nothing itself. A
        /// new instance therefore has every field in this class null, plus whatever state the base
        /// constructor sets up.
        /// </summary>
        public MainTbHideData() : base()
        {
        }
    }
}
