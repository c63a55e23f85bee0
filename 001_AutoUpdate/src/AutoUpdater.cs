/*
 * Declares five enumerations in the AutoUpdate namespace, whose members get integer values by
 * position, starting at zero.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Xml.XPath;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.CompilerServices;

namespace AutoUpdate
{
    /// <summary>
    /// NONE is zero, so a MessageBoxExIcon field left at its default value holds NONE.
    /// </summary>
    public enum MessageBoxExIcon { NONE, ERROR, WARNING, OK };

    public enum UPGRADETYPE { INCREMENT, CONTINUATION };

    public enum PostDataType { String, Byte, FilePath };

    public enum ResultCookieType { String, CookieCollection };

    public enum ResultType { String, Byte };
}
