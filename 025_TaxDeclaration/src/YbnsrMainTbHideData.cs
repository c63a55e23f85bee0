/*
 * Holds a flat record of string values, each kept in a private field behind a public property
 * whose getter returns the field and whose setter stores the given value unchanged. No member
 * reads, converts, compares or checks any value, so callers can set and read properties in any
 * order, and no property affects another. There is no constructor and no field initializer, so
 * every value starts as null and reads back as null until it is set. The class derives from
 * BaseModel and adds only these fields and properties to it.
 */
using System.Xml.XPath;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlClient;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    public class YbnsrMainTbHideData : BaseModel
    {
        /// <summary>
        /// Each field backs exactly one property in the Model region below. Apart from isModify and
        /// verHidd, the property name is the field name with its first letter capitalised.
        /// </summary>
        private string slotSmrS;
        private string slotT4_2;
        private string slotT4_4;
        private string slotT6_4;
        private string slotP1_2;
        private string slotP1_4;
        private string slotP2_2;
        private string slotP2_4;
        private string slotP3_2;
        private string slotP3_4;
        private string slotP4_2;
        private string slotP4_4;
        private string slotP5_2;
        private string slotP5_4;
        private string slotP6_2;
        private string slotP6_4;
        private string slotP7_2;
        private string slotP8_2;
        private string slotP9_2;
        private string slotP10_2;
        private string slotP11_2;
        private string slotP11_4;
        private string slotP12_2;
        private string slotP12_4;
        private string slotP13_2;
        private string slotP13_4;
        private string slotP14_2;
        private string slotP14_4;
        private string slotP15_2;
        private string slotP16_2;
        private string slotP18_2;
        private string slotP18_4;
        private string slotP19_2;
        private string slotP19_4;
        private string slotP21_2;
        private string slotP21_4;
        private string slotP22_2;
        private string slotP22_4;
        private string slotP23_2;
        private string slotP23_4;
        private string slotP24_2;
        private string slotP24_4;
        private string slotP25_2;
        private string slotP25_4;
        private string slotP26_2;
        private string slotP26_4;
        private string slotP27_2;
        private string slotP27_4;
        private string slotP30_2;
        private string slotP30_4;
        private string slotP31_2;
        private string slotP31_4;
        private string slotP35_4;
        private string slotP36_2;
        private string slotP37_2;
        private string slotP38_2;
        /// <summary>
        /// Field order has no effect on behaviour. slotP23_3 is declared after slotP38_2 rather
        /// than beside slotP23_2, and its property sits in the same position.
        /// </summary>
        private string slotP23_3;
        private string slotA1_1;
        private string slotA1_2;
        private string slotA1_3;
        private string slotA1_4;
        private string slotA1_5;
        private string slotA1_6;
        private string slotA1_7;
        private string slotA1_8;
        private string slotA1_9;
        private string slotA1_10;
        private string slotA1_11;
        private string slotA1_12;
        private string slotA1_13;
        private string slotA1_14;
        private string slotA1_15;
        private string slotA1_16;
        private string taxpayerName;
        /// <summary>
        /// Stored as text, like every other value, and never parsed as a date. An empty or
        /// malformed string is kept exactly as it was set.
        /// </summary>
        private string fillDate;
        private string taxpayerIdNumber;
        private string taxPeriodStart;
        private string industryCategory;
        private string legalRepresentative;
        private string registeredAddress;
        private string operatingAddress;
        private string registrationType;
        private string phoneNumber;
        private string slotP22_3;
        private string slotFB4_6_5;
        private string slotFB4_7_5;
        private string slotP35_3;
        private string slotP36_3;
        private string slotP37_3;
        private string slotP38_3;
        private string slotP43_3;
        private string slotP44_3;
        private string collectiveFilerRemark;
        private string groupRemark;
        private string extractedArrearsData;
        /// <summary>
        /// Backs the lower-case property ismodify rather than a property named IsModify, so a
        /// search for the PascalCase name will not find its public accessor.
        /// </summary>
        private string isModify;
        /// <summary>
        /// Backs the property ver_hidd, whose underscore name differs from this field's camelCase
        /// name.
        /// </summary>
        private string verHidd;
        private string responsiblePerson;
        private string noticeFlag;
        /// <summary>
        /// Kept as a string, so no numeric parsing or rounding happens here. A value such as
        /// "1,234.50" is returned with the same separators and digits it was given.
        /// </summary>
        private string taxPayable;
        /// <summary>
        /// No format check is applied, so any string, including null or empty, can be stored and
        /// read back.
        /// </summary>
        private string declarationUuid;
        private string onlineFilingFlag;
        private string slotT4_3;
        private string slotT4_5;
        private string slotA0;
        private string slotT5_4;
        private string slotT5_3;
        private string slotC20_4;
        private string slotC25_4;
        private string slotC27_4;
        private string slotC32_5;

        #region [Model]
        /// <summary>
        /// Every property below follows one pattern. The getter returns its field and the setter
        /// assigns value directly, with no trimming, null check or change notification, so a caller
        /// gets back exactly what it set.
        /// </summary>
        public string SlotSmrS
        {
            get { return slotSmrS; }
            set { slotSmrS = value; }
        }
        public string SlotT4_2
        {
            get { return slotT4_2; }
            set { slotT4_2 = value; }
        }
        public string SlotT4_4
        {
            get { return slotT4_4; }
            set { slotT4_4 = value; }
        }
        public string SlotT6_4
        {
            get { return slotT6_4; }
            set { slotT6_4 = value; }
        }
        public string SlotP1_2
        {
            get { return slotP1_2; }
            set { slotP1_2 = value; }
        }
        public string SlotP1_4
        {
            get { return slotP1_4; }
            set { slotP1_4 = value; }
        }
        public string SlotP2_2
        {
            get { return slotP2_2; }
            set { slotP2_2 = value; }
        }
        public string SlotP2_4
        {
            get { return slotP2_4; }
            set { slotP2_4 = value; }
        }
        public string SlotP3_2
        {
            get { return slotP3_2; }
            set { slotP3_2 = value; }
        }
        public string SlotP3_4
        {
            get { return slotP3_4; }
            set { slotP3_4 = value; }
        }
        public string SlotP4_2
        {
            get { return slotP4_2; }
            set { slotP4_2 = value; }
        }
        public string SlotP4_4
        {
            get { return slotP4_4; }
            set { slotP4_4 = value; }
        }
        public string SlotP5_2
        {
            get { return slotP5_2; }
            set { slotP5_2 = value; }
        }
        public string SlotP5_4
        {
            get { return slotP5_4; }
            set { slotP5_4 = value; }
        }
        public string SlotP6_2
        {
            get { return slotP6_2; }
            set { slotP6_2 = value; }
        }
        public string SlotP6_4
        {
            get { return slotP6_4; }
            set { slotP6_4 = value; }
        }
        public string SlotP7_2
        {
            get { return slotP7_2; }
            set { slotP7_2 = value; }
        }
        public string SlotP8_2
        {
            get { return slotP8_2; }
            set { slotP8_2 = value; }
        }
        public string SlotP9_2
        {
            get { return slotP9_2; }
            set { slotP9_2 = value; }
        }
        public string SlotP10_2
        {
            get { return slotP10_2; }
            set { slotP10_2 = value; }
        }
        public string SlotP11_2
        {
            get { return slotP11_2; }
            set { slotP11_2 = value; }
        }
        public string SlotP11_4
        {
            get { return slotP11_4; }
            set { slotP11_4 = value; }
        }
        public string SlotP12_2
        {
            get { return slotP12_2; }
            set { slotP12_2 = value; }
        }
        public string SlotP12_4
        {
            get { return slotP12_4; }
            set { slotP12_4 = value; }
        }
        public string SlotP13_2
        {
            get { return slotP13_2; }
            set { slotP13_2 = value; }
        }
        public string SlotP13_4
        {
            get { return slotP13_4; }
            set { slotP13_4 = value; }
        }
        public string SlotP14_2
        {
            get { return slotP14_2; }
            set { slotP14_2 = value; }
        }
        public string SlotP14_4
        {
            get { return slotP14_4; }
            set { slotP14_4 = value; }
        }
        public string SlotP15_2
        {
            get { return slotP15_2; }
            set { slotP15_2 = value; }
        }
        public string SlotP16_2
        {
            get { return slotP16_2; }
            set { slotP16_2 = value; }
        }
        public string SlotP18_2
        {
            get { return slotP18_2; }
            set { slotP18_2 = value; }
        }
        public string SlotP18_4
        {
            get { return slotP18_4; }
            set { slotP18_4 = value; }
        }
        public string SlotP19_2
        {
            get { return slotP19_2; }
            set { slotP19_2 = value; }
        }
        public string SlotP19_4
        {
            get { return slotP19_4; }
            set { slotP19_4 = value; }
        }
        public string SlotP21_2
        {
            get { return slotP21_2; }
            set { slotP21_2 = value; }
        }
        public string SlotP21_4
        {
            get { return slotP21_4; }
            set { slotP21_4 = value; }
        }
        public string SlotP22_2
        {
            get { return slotP22_2; }
            set { slotP22_2 = value; }
        }
        public string SlotP22_4
        {
            get { return slotP22_4; }
            set { slotP22_4 = value; }
        }
        public string SlotP23_2
        {
            get { return slotP23_2; }
            set { slotP23_2 = value; }
        }
        public string SlotP23_4
        {
            get { return slotP23_4; }
            set { slotP23_4 = value; }
        }
        public string SlotP24_2
        {
            get { return slotP24_2; }
            set { slotP24_2 = value; }
        }
        public string SlotP24_4
        {
            get { return slotP24_4; }
            set { slotP24_4 = value; }
        }
        public string SlotP25_2
        {
            get { return slotP25_2; }
            set { slotP25_2 = value; }
        }
        public string SlotP25_4
        {
            get { return slotP25_4; }
            set { slotP25_4 = value; }
        }
        public string SlotP26_2
        {
            get { return slotP26_2; }
            set { slotP26_2 = value; }
        }
        public string SlotP26_4
        {
            get { return slotP26_4; }
            set { slotP26_4 = value; }
        }
        public string SlotP27_2
        {
            get { return slotP27_2; }
            set { slotP27_2 = value; }
        }
        public string SlotP27_4
        {
            get { return slotP27_4; }
            set { slotP27_4 = value; }
        }
        public string SlotP30_2
        {
            get { return slotP30_2; }
            set { slotP30_2 = value; }
        }
        public string SlotP30_4
        {
            get { return slotP30_4; }
            set { slotP30_4 = value; }
        }
        public string SlotP31_2
        {
            get { return slotP31_2; }
            set { slotP31_2 = value; }
        }
        public string SlotP31_4
        {
            get { return slotP31_4; }
            set { slotP31_4 = value; }
        }
        public string SlotP35_4
        {
            get { return slotP35_4; }
            set { slotP35_4 = value; }
        }
        public string SlotP36_2
        {
            get { return slotP36_2; }
            set { slotP36_2 = value; }
        }
        public string SlotP37_2
        {
            get { return slotP37_2; }
            set { slotP37_2 = value; }
        }
        public string SlotP38_2
        {
            get { return slotP38_2; }
            set { slotP38_2 = value; }
        }
        public string SlotP23_3
        {
            get { return slotP23_3; }
            set { slotP23_3 = value; }
        }
        public string SlotA1_1
        {
            get { return slotA1_1; }
            set { slotA1_1 = value; }
        }
        public string SlotA1_2
        {
            get { return slotA1_2; }
            set { slotA1_2 = value; }
        }
        public string SlotA1_3
        {
            get { return slotA1_3; }
            set { slotA1_3 = value; }
        }
        public string SlotA1_4
        {
            get { return slotA1_4; }
            set { slotA1_4 = value; }
        }
        public string SlotA1_5
        {
            get { return slotA1_5; }
            set { slotA1_5 = value; }
        }
        public string SlotA1_6
        {
            get { return slotA1_6; }
            set { slotA1_6 = value; }
        }
        public string SlotA1_7
        {
            get { return slotA1_7; }
            set { slotA1_7 = value; }
        }
        public string SlotA1_8
        {
            get { return slotA1_8; }
            set { slotA1_8 = value; }
        }
        public string SlotA1_9
        {
            get { return slotA1_9; }
            set { slotA1_9 = value; }
        }
        public string SlotA1_10
        {
            get { return slotA1_10; }
            set { slotA1_10 = value; }
        }
        public string SlotA1_11
        {
            get { return slotA1_11; }
            set { slotA1_11 = value; }
        }
        public string SlotA1_12
        {
            get { return slotA1_12; }
            set { slotA1_12 = value; }
        }
        public string SlotA1_13
        {
            get { return slotA1_13; }
            set { slotA1_13 = value; }
        }
        public string SlotA1_14
        {
            get { return slotA1_14; }
            set { slotA1_14 = value; }
        }
        public string SlotA1_15
        {
            get { return slotA1_15; }
            set { slotA1_15 = value; }
        }
        public string SlotA1_16
        {
            get { return slotA1_16; }
            set { slotA1_16 = value; }
        }
        public string TaxpayerName
        {
            get { return taxpayerName; }
            set { taxpayerName = value; }
        }
        /// <summary>
        /// Returns the fillDate string exactly as set, with no date conversion.
        /// </summary>
        public string FillDate
        {
            get { return fillDate; }
            set { fillDate = value; }
        }
        public string TaxpayerIdNumber
        {
            get { return taxpayerIdNumber; }
            set { taxpayerIdNumber = value; }
        }
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }
        public string IndustryCategory
        {
            get { return industryCategory; }
            set { industryCategory = value; }
        }
        public string LegalRepresentative
        {
            get { return legalRepresentative; }
            set { legalRepresentative = value; }
        }
        public string RegisteredAddress
        {
            get { return registeredAddress; }
            set { registeredAddress = value; }
        }
        public string OperatingAddress
        {
            get { return operatingAddress; }
            set { operatingAddress = value; }
        }
        public string RegistrationType
        {
            get { return registrationType; }
            set { registrationType = value; }
        }
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }
        public string SlotP22_3
        {
            get { return slotP22_3; }
            set { slotP22_3 = value; }
        }
        public string SlotFB4_6_5
        {
            get { return slotFB4_6_5; }
            set { slotFB4_6_5 = value; }
        }
        public string SlotFB4_7_5
        {
            get { return slotFB4_7_5; }
            set { slotFB4_7_5 = value; }
        }
        public string SlotP35_3
        {
            get { return slotP35_3; }
            set { slotP35_3 = value; }
        }
        public string SlotP36_3
        {
            get { return slotP36_3; }
            set { slotP36_3 = value; }
        }
        public string SlotP37_3
        {
            get { return slotP37_3; }
            set { slotP37_3 = value; }
        }
        public string SlotP38_3
        {
            get { return slotP38_3; }
            set { slotP38_3 = value; }
        }
        public string SlotP43_3
        {
            get { return slotP43_3; }
            set { slotP43_3 = value; }
        }
        public string SlotP44_3
        {
            get { return slotP44_3; }
            set { slotP44_3 = value; }
        }
        public string CollectiveFilerRemark
        {
            get { return collectiveFilerRemark; }
            set { collectiveFilerRemark = value; }
        }
        public string GroupRemark
        {
            get { return groupRemark; }
            set { groupRemark = value; }
        }
        public string ExtractedArrearsData
        {
            get { return extractedArrearsData; }
            set { extractedArrearsData = value; }
        }
        /// <summary>
        /// This name breaks the PascalCase used by the other properties, but it is the public
        /// member name callers must write. Renaming it changes every caller that reads or sets it.
        /// </summary>
        public string ismodify
        {
            get { return isModify; }
            set { isModify = value; }
        }
        /// <summary>
        /// This underscore name is the public member name that callers use. Renaming it to match
        /// the field verHidd would change that name for every caller.
        /// </summary>
        public string ver_hidd
        {
            get { return verHidd; }
            set { verHidd = value; }
        }
        public string ResponsiblePerson
        {
            get { return responsiblePerson; }
            set { responsiblePerson = value; }
        }
        public string NoticeFlag
        {
            get { return noticeFlag; }
            set { noticeFlag = value; }
        }
        /// <summary>
        /// Exposes taxPayable as raw text, so any arithmetic on it must parse the string first. A
        /// null value comes back when the property was never set.
        /// </summary>
        public string TaxPayable
        {
            get { return taxPayable; }
            set { taxPayable = value; }
        }
        public string DeclarationUuid
        {
            get { return declarationUuid; }
            set { declarationUuid = value; }
        }
        public string OnlineFilingFlag
        {
            get { return onlineFilingFlag; }
            set { onlineFilingFlag = value; }
        }
        public string SlotT4_3
        {
            get { return slotT4_3; }
            set { slotT4_3 = value; }
        }
        public string SlotT4_5
        {
            get { return slotT4_5; }
            set { slotT4_5 = value; }
        }
        public string SlotA0
        {
            get { return slotA0; }
            set { slotA0 = value; }
        }
        public string SlotT5_4
        {
            get { return slotT5_4; }
            set { slotT5_4 = value; }
        }
        public string SlotT5_3
        {
            get { return slotT5_3; }
            set { slotT5_3 = value; }
        }
        public string SlotC20_4
        {
            get { return slotC20_4; }
            set { slotC20_4 = value; }
        }
        public string SlotC25_4
        {
            get { return slotC25_4; }
            set { slotC25_4 = value; }
        }
        public string SlotC27_4
        {
            get { return slotC27_4; }
            set { slotC27_4 = value; }
        }
        public string SlotC32_5
        {
            get { return slotC32_5; }
            set { slotC32_5 = value; }
        }
        #endregion Model

    }
}
