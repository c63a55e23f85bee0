/*
 * Holds one sale invoice record as a flat set of public string properties plus a list of detail
 * items. It has no constructor, methods or checks, so it only carries data, and any parsing or
 * validation is left to the code that fills or reads it.
 */
using System.Collections.Generic;

namespace NotesManagement.Entities.Invoice.Dto
{
    /// <summary>
    /// Every scalar property is a plain string auto-property that starts as null. A reader
    /// therefore cannot tell a field that was never set from one set to null explicitly, and no
    /// setter checks length, format or content.
    /// </summary>
    public class SaleInvoiceData
    {
        public string Fpzl { get; set; }

        public string Fpdm { get; set; }

        public string Fphm { get; set; }

        public string Kpjh { get; set; }

        public string Xsdjbh { get; set; }

        public string Gfmc { get; set; }

        public string Gfsh { get; set; }

        public string Gfdzdh { get; set; }

        public string Gfyhzh { get; set; }

        public string Xfmc { get; set; }

        public string Xfsh { get; set; }

        public string Xfdzdh { get; set; }

        public string Xfyhzh { get; set; }

        public string Xsbm { get; set; }

        public string Ydxs { get; set; }

        public string Jmbbh { get; set; }

        public string Mw { get; set; }

        public string Kprq { get; set; }

        public string Ssyf { get; set; }

        public string Hjje { get; set; }

        public string Slv { get; set; }

        public string Hjse { get; set; }

        public string Zyspmc { get; set; }

        public string Spsm { get; set; }

        public string Jzpzhm { get; set; }

        public string Bz { get; set; }

        public string Kpr { get; set; }

        public string Skr { get; set; }

        public string Fhr { get; set; }

        public string Dybz { get; set; }

        public string Qdbz { get; set; }

        public string Gfbh { get; set; }

        public string Hztzdh { get; set; }

        public string Spbh { get; set; }

        public string Zfbz { get; set; }

        public string Bsbz { get; set; }

        public string Xfbz { get; set; }

        public string Jym { get; set; }

        public string Bsq { get; set; }

        public string Xzbz { get; set; }

        public string Pzlb { get; set; }

        public string Pzhm { get; set; }

        public string Pzywh { get; set; }

        public string Pzzt { get; set; }

        public string Pzrq { get; set; }

        public string Hxm { get; set; }

        public string Syh { get; set; }

        public string Sbbz { get; set; }

        public string Yysbz { get; set; }

        public string Wkbz { get; set; }

        public string Djbz { get; set; }

        public string Cm { get; set; }

        public string Dlgrq { get; set; }

        public string Khyhmc { get; set; }

        public string Khyhzh { get; set; }

        public string Tydh { get; set; }

        public string Qyd { get; set; }

        public string Zhd { get; set; }

        public string Xhd { get; set; }

        public string Mdd { get; set; }

        public string Yyzzh { get; set; }

        public string Hybm { get; set; }

        public string Xfdz { get; set; }

        public string Xfdh { get; set; }

        public string Jqbh { get; set; }

        public string Sccjmc { get; set; }

        public string Yshwxx { get; set; }

        public string Bszt { get; set; }

        public string Sign { get; set; }

        public string Zfrq { get; set; }

        public string Wspzhm { get; set; }

        public string Lzdmhm { get; set; }

        public string Bscs { get; set; }

        public string Pzwlywh { get; set; }

        public string Bsrz { get; set; }

        public string Dzsyh { get; set; }

        public string Kpsxh { get; set; }

        public string Bmbbbh { get; set; }

        /// <summary>
        /// This is the only property whose name contains an underscore. It is a separate member
        /// from Spsm, so setting one leaves the other unchanged.
        /// </summary>
        public string Spsm_bm { get; set; }

        public string Ydbs { get; set; }

        public string Dkbdbs { get; set; }

        /// <summary>
        /// This property is never initialized, so it is null on a new instance until assigned, and
        /// callers must create a list before adding detail items. The setter stores the list
        /// reference it is given, so later changes made through that reference show up here, and a
        /// null list and an empty list remain distinct states.
        /// </summary>
        public List<DetailsDataItem> MxList { get; set; }
    }
}
