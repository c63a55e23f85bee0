/*
 * Declares model classes derived from BaseModel that only carry string values between parts of the
 * program. Each class keeps its values in private string fields and exposes them through get/set
 * properties. The properties do no validation or conversion, so any value, including null or an
 * empty string, passes through unchanged. An unset property returns null, because that is the
 * default for a string field. Every accessor carries MethodImplOptions.NoInlining, so the JIT
 * keeps each read and each write as a real method call rather than folding it into the caller.
 */
using System.Windows.Forms;
using System.Web.UI;
using HtmlAgilityPack;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.Configuration;
using System.Runtime.CompilerServices;

namespace Tax.Declaration
{
    #region 附加表

    #region 财务报表申报期限
    /// <summary>
    /// Holds three values: type, TaxTypeCode and DeclarationType. A new instance reads null for all
    /// three until a caller sets them.
    /// </summary>
    class CwbbQrsbUrlParamData : BaseModel
    {
        private string _type;
        private string _taxTypeCode;
        private string _declarationType;

        public string type
        {
            // NoInlining keeps this getter a separate method, so it still appears in stack traces.
            // Removing the attribute would let the JIT inline the field read into callers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _type = value; }
        }

        public string TaxTypeCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _taxTypeCode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _taxTypeCode = value; }
        }

        public string DeclarationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _declarationType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _declarationType = value; }
        }
    }
    #endregion
	
	#region 现金流量表获取
    /// <summary>
    /// Has the same three members as XjllbSaveUrlParamData, but the two are distinct types. One
    /// cannot be passed where the other is expected, and a change to one does not carry over to the
    /// other.
    /// </summary>
    class XjllbGetUrlParamData : BaseModel
    {
        private string _activity;
        private string _period;
        private string _reportName;

        public string activity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _activity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _activity = value; }
        }

        public string Period
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _period; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _period = value; }
        }

        /// <summary>
        /// The public property is spelled reportname in lowercase, while its backing field is
        /// _reportName. Callers must use the lowercase spelling.
        /// </summary>
        public string reportname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _reportName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _reportName = value; }
        }
    }
    #endregion

    #region 现金流量表保存
    /// <summary>
    /// Mirrors XjllbGetUrlParamData member for member: activity, Period and reportname, each a
    /// plain string with no checks.
    /// </summary>
    class XjllbSaveUrlParamData : BaseModel
    {
        private string _activity;
        private string _period;
        private string _reportName;

        public string activity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _activity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _activity = value; }
        }

        public string Period
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _period; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _period = value; }
        }

        public string reportname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _reportName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _reportName = value; }
        }
    }
    #endregion

    #region 现金流量表
    /// <summary>
    /// Holds seven string values: ismodify, ver_hidd, keyNsr, UnitLeader, ClientSignCertSN,
    /// DeclarationUuid and OnlineDeclaration. Each is stored and returned exactly as set.
    /// </summary>
    class XjllbHideData : BaseModel
    {
        private string _isModify;
        private string _verHidd;
        private string _keyNsr;
        private string _unitLeader;
        private string _clientSignCertSn;
        private string _declarationUuid;
        public string ismodify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isModify; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isModify = value; }
        }

        /// <summary>
        /// The public name keeps its underscore, ver_hidd, while the field is _verHidd. Null or
        /// empty values are accepted without any check.
        /// </summary>
        public string ver_hidd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _verHidd; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _verHidd = value; }
        }

        public string keyNsr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _keyNsr; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _keyNsr = value; }
        }

        public string UnitLeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _unitLeader; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _unitLeader = value; }
        }

        public string ClientSignCertSN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _clientSignCertSn; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _clientSignCertSn = value; }
        }

        public string DeclarationUuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _declarationUuid; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _declarationUuid = value; }
        }

        /// <summary>
        /// This field is declared next to its property rather than with the other fields. Where it
        /// is declared does not change how OnlineDeclaration reads or writes it.
        /// </summary>
        private string _onlineDeclaration;
        public string OnlineDeclaration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _onlineDeclaration; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _onlineDeclaration = value; }
        }
    }
    #endregion

    #endregion

}
