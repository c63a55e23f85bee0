using System;
namespace BriveLin.Entities.Finance.Cash{public class CashCondition{public string BankID{get;set;}public DateTime dStart{get;set;}public DateTime dEnd{get;set;}public int Direct{get;set;}public string HandlerID{get;set;}public int VouchNo{get;set;}public string Brief{get;set;}}}
