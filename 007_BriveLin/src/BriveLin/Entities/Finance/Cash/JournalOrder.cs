/*
 * Describes one cash journal row: a dated, numbered entry with debit and credit amounts, a
 * direction, a running remainder, and links to a voucher type, users, a client and a department;
 * it also records whether the row is entered and whether it was reversed, with the reversing ID
 * and a reason.
 */
using System;
using BriveLin.Entities.Finance.Ledger;

using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Base;
namespace BriveLin.Entities.Finance.Cash
{
    public class JournalOrder : NorsaLin.Entities.EntityBase.AccountEntity<long>
    {
        public Guid UniqueID {get;set;}
        public DateTime Date {get;set;}
        public int FlowNo {get;set;}//序号
        public int VouchTypeId { get; set; }//关联表
        public int VouchNo {get;set;}
        public string PayStyleId {get;set;}
        public string PayNo {get;set;}
        public double Debit {get;set;}
        public double Credit {get;set;}
        public string Direct {get;set;}
        public double Remain {get;set;}
        public string Brief {get;set;}
        public string MakerId {get;set;}
        public string HandlerID { get; set; }
        public int ClientId { get; set; }
        public int DepartmentId {get;set;}
        public string Memo {get;set;}
        public bool IsEntry { get; set; }
        public bool IsReversed { get; set; }
        /// <summary>
        /// ReverseID is a long, the same type given as the key argument of the base AccountEntity.
        /// </summary>
        public long ReverseID { get; set; }
        public string Reason { get; set; }
        public int LineNo {get;set;}
        public virtual VoucherType VouchType { get; set; }
        public virtual User Maker { get; set; }
        public virtual User Handler { get; set; }
        public virtual Client Client { get; set; }
        public virtual Department Department { get; set; }
    }
}
