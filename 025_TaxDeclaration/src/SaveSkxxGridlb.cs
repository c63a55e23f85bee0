/*
 * Models one row of a save request as string fields plus two nested lists, each bound to a JSON
 * key so Json.NET converts between this object and keyed JSON. Amounts, rates, period bounds and
 * timestamps are all strings, so this class does no arithmetic, parsing or range checking, and
 * callers own any formatting. The row-level zspmDm and zszmDm keys reappear inside the nested list
 * elements, SaveZspmGridlb and SaveCollectionItemGrid, but nothing here keeps the row values and
 * the list values in step.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Tax.Declaration
{
	public class SaveSkxxGridlb
	{
		private string _collectionCode;

		private string _currentPeriodPayableAmount;

		private string _collectionRate;

		private string _payableSurcharge;

		private string _collectionItemCode;

		private string _taxAffairCode;

		private string _taxPeriodStart;

		private string _currentPeriodTaxDue;

		private string _quickDeductionAmount;

		private string _certificateUuid;

		private string _reliefTypeCode;

		private string _taxRate;

		private string _paymentNotice;

		private string _declarationUuid;

		private string _dataSubmitTime;

		private string _reliefAmount;

		private string _currentPeriodPaidAmount;

		private string _collectionSubitemCode;

		private string _voucherSerialNo;

		private string _entryPersonCode;

		private string _taxPeriodEnd;

		private string _uuid;

		private string _dataRegionCode;

		private string _baseItem;

		private string _taxpayerCategoryCode;

		private string _declarationTypeCode;

		private string _paymentPeriodCode;

		private string _reportSerialNo;

		private string _modifierCode;

		private List<SaveCollectionItemGrid> _collectionItems;

		private List<SaveZspmGridlb> _zspmGrid;

		private string _identityVerifiedFlag;

		[JsonProperty("ewbhxh")]
		public string ReportSerialNo
		{
			get
			{
				return _reportSerialNo;
			}
			set
			{
				_reportSerialNo = value;
			}
		}

		[JsonProperty("xgrDm")]
		public string ModifierCode
		{
			get
			{
				return _modifierCode;
			}
			set
			{
				_modifierCode = value;
			}
		}

		/// <summary>
		/// The amount properties, such as this one, CurrentPeriodTaxDue, ReliefAmount and
		/// CurrentPeriodPaidAmount, are unrelated strings here. Nothing derives one from another,
		/// so a value like "100.00" is stored and written back unchanged.
		/// </summary>
		[JsonProperty("bqybtsfe")]
		public string CurrentPeriodPayableAmount
		{
			get
			{
				return _currentPeriodPayableAmount;
			}
			set
			{
				_currentPeriodPayableAmount = value;
			}
		}

		[JsonProperty("zsbl")]
		public string CollectionRate
		{
			get
			{
				return _collectionRate;
			}
			set
			{
				_collectionRate = value;
			}
		}

		[JsonProperty("yjfjs")]
		public string PayableSurcharge
		{
			get
			{
				return _payableSurcharge;
			}
			set
			{
				_payableSurcharge = value;
			}
		}

		[JsonProperty("zsxmDm")]
		public string CollectionItemCode
		{
			get
			{
				return _collectionItemCode;
			}
			set
			{
				_collectionItemCode = value;
			}
		}

		[JsonProperty("swsxDm")]
		public string TaxAffairCode
		{
			get
			{
				return _taxAffairCode;
			}
			set
			{
				_taxAffairCode = value;
			}
		}

		/// <summary>
		/// TaxPeriodStart and TaxPeriodEnd (skssqz) are separate strings with no ordering check, so
		/// an end earlier than the start is accepted as is.
		/// </summary>
		[JsonProperty("skssqq")]
		public string TaxPeriodStart
		{
			get
			{
				return _taxPeriodStart;
			}
			set
			{
				_taxPeriodStart = value;
			}
		}

		[JsonProperty("bqyjsfe")]
		public string CurrentPeriodTaxDue
		{
			get
			{
				return _currentPeriodTaxDue;
			}
			set
			{
				_currentPeriodTaxDue = value;
			}
		}

		[JsonProperty("sskcs")]
		public string QuickDeductionAmount
		{
			get
			{
				return _quickDeductionAmount;
			}
			set
			{
				_quickDeductionAmount = value;
			}
		}

		[JsonProperty("rdpzuuid")]
		public string CertificateUuid
		{
			get
			{
				return _certificateUuid;
			}
			set
			{
				_certificateUuid = value;
			}
		}

		[JsonProperty("ssjmxzDm")]
		public string ReliefTypeCode
		{
			get
			{
				return _reliefTypeCode;
			}
			set
			{
				_reliefTypeCode = value;
			}
		}

		[JsonProperty("sfl")]
		public string TaxRate
		{
			get
			{
				return _taxRate;
			}
			set
			{
				_taxRate = value;
			}
		}

		[JsonProperty("jfyj")]
		public string PaymentNotice
		{
			get
			{
				return _paymentNotice;
			}
			set
			{
				_paymentNotice = value;
			}
		}

		[JsonProperty("sbuuid")]
		public string DeclarationUuid
		{
			get
			{
				return _declarationUuid;
			}
			set
			{
				_declarationUuid = value;
			}
		}

		[JsonProperty("sjtbSj")]
		public string DataSubmitTime
		{
			get
			{
				return _dataSubmitTime;
			}
			set
			{
				_dataSubmitTime = value;
			}
		}

		[JsonProperty("jmsfe")]
		public string ReliefAmount
		{
			get
			{
				return _reliefAmount;
			}
			set
			{
				_reliefAmount = value;
			}
		}

		[JsonProperty("bqynsfe")]
		public string CurrentPeriodPaidAmount
		{
			get
			{
				return _currentPeriodPaidAmount;
			}
			set
			{
				_currentPeriodPaidAmount = value;
			}
		}

		/// <summary>
		/// Json.NET rejects two members with the same JSON name in one class, so a new property
		/// here must pick a key not already used, such as zspmDm on this one.
		/// </summary>
		[JsonProperty("zspmDm")]
		public string CollectionSubitemCode
		{
			get
			{
				return _collectionSubitemCode;
			}
			set
			{
				_collectionSubitemCode = value;
			}
		}

		[JsonProperty("pzxh")]
		public string VoucherSerialNo
		{
			get
			{
				return _voucherSerialNo;
			}
			set
			{
				_voucherSerialNo = value;
			}
		}

		[JsonProperty("lrrDm")]
		public string EntryPersonCode
		{
			get
			{
				return _entryPersonCode;
			}
			set
			{
				_entryPersonCode = value;
			}
		}

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd
		{
			get
			{
				return _taxPeriodEnd;
			}
			set
			{
				_taxPeriodEnd = value;
			}
		}

		/// <summary>
		/// Separate from DeclarationUuid and CertificateUuid, each with its own key; nothing here
		/// generates or validates any of the three.
		/// </summary>
		[JsonProperty("uuid")]
		public string Uuid
		{
			get
			{
				return _uuid;
			}
			set
			{
				_uuid = value;
			}
		}

		[JsonProperty("sjgsdq")]
		public string DataRegionCode
		{
			get
			{
				return _dataRegionCode;
			}
			set
			{
				_dataRegionCode = value;
			}
		}

		[JsonProperty("jcx")]
		public string BaseItem
		{
			get
			{
				return _baseItem;
			}
			set
			{
				_baseItem = value;
			}
		}

		[JsonProperty("nsqxDm")]
		public string TaxpayerCategoryCode
		{
			get
			{
				return _taxpayerCategoryCode;
			}
			set
			{
				_taxpayerCategoryCode = value;
			}
		}

		[JsonProperty("sbqxDm")]
		public string DeclarationTypeCode
		{
			get
			{
				return _declarationTypeCode;
			}
			set
			{
				_declarationTypeCode = value;
			}
		}

		[JsonProperty("jkqxDm")]
		public string PaymentPeriodCode
		{
			get
			{
				return _paymentPeriodCode;
			}
			set
			{
				_paymentPeriodCode = value;
			}
		}

		/// <summary>
		/// Shares the JSON key zszmDm with CollectionCode in SaveCollectionItemGrid. The two live
		/// in different objects, so there is no clash within one serialized row.
		/// </summary>
		[JsonProperty("zszmDm")]
		public string CollectionCode
		{
			get
			{
				return _collectionCode;
			}
			set
			{
				_collectionCode = value;
			}
		}

		/// <summary>
		/// Serialized under zszmGrid and null until assigned. JSON without that key yields null
		/// rather than an empty list, so callers need a null check before iterating.
		/// </summary>
		[JsonProperty("zszmGrid")]
		public List<SaveCollectionItemGrid> CollectionItems
		{
			get
			{
				return _collectionItems;
			}
			set
			{
				_collectionItems = value;
			}
		}

		/// <summary>
		/// Unlike the other properties, this one has no JsonProperty attribute, so under Json.NET's
		/// default resolver its JSON key is the property name itself, zspmGrid. Renaming the
		/// property would change the key on the wire. Like CollectionItems, it stays null when the
		/// key is absent.
		/// </summary>
		public List<SaveZspmGridlb> zspmGrid
		{
			get
			{
				return _zspmGrid;
			}
			set
			{
				_zspmGrid = value;
			}
		}

		[JsonProperty("sfsfzrd")]
		public string IdentityVerifiedFlag
		{
			get
			{
				return _identityVerifiedFlag;
			}
			set
			{
				_identityVerifiedFlag = value;
			}
		}
	}
}
