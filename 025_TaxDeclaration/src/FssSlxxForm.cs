/*
 * Holds twelve string values for one form and binds each to a short JSON key through
 * Newtonsoft.Json attributes, so Json.NET reads and writes the object under those keys rather than
 * the C# property names. Every property is a plain get/set over its own private field with no
 * checks or conversions, so whatever is set before serialization is exactly what gets written. A
 * key that is missing from incoming JSON leaves its property null.
 */
using Newtonsoft.Json;

namespace Tax.Declaration
{
	public class FssSlxxForm
	{
		private string _acceptedBy;

		private string _acceptedDate;

		private string _acceptingTaxOffice;

		private string _agentHandler;

		private string _agentName;

		private string _handler;

		private string _agentPhone;

		private string _handlerIdTypeCode;

		private string _handlerIdNumber;

		private string _remark;

		private string _receiptUnit;

		private string _signerName;

		[JsonProperty("slr")]
		public string AcceptedBy
		{
			get
			{
				return _acceptedBy;
			}
			set
			{
				_acceptedBy = value;
			}
		}

		/// <summary>
		/// Kept as a string, so no date parsing or format check happens here and the text passes
		/// through exactly as given.
		/// </summary>
		[JsonProperty("slrq")]
		public string AcceptedDate
		{
			get
			{
				return _acceptedDate;
			}
			set
			{
				_acceptedDate = value;
			}
		}

		[JsonProperty("slswjg")]
		public string AcceptingTaxOffice
		{
			get
			{
				return _acceptingTaxOffice;
			}
			set
			{
				_acceptingTaxOffice = value;
			}
		}

		[JsonProperty("swdlrjbr")]
		public string AgentHandler
		{
			get
			{
				return _agentHandler;
			}
			set
			{
				_agentHandler = value;
			}
		}

		[JsonProperty("swdlrmc")]
		public string AgentName
		{
			get
			{
				return _agentName;
			}
			set
			{
				_agentName = value;
			}
		}

		[JsonProperty("jbr")]
		public string Handler
		{
			get
			{
				return _handler;
			}
			set
			{
				_handler = value;
			}
		}

		[JsonProperty("dlrlxdh")]
		public string AgentPhone
		{
			get
			{
				return _agentPhone;
			}
			set
			{
				_agentPhone = value;
			}
		}

		/// <summary>
		/// Stored independently of HandlerIdNumber; nothing here requires the two to be set
		/// together or checks one against the other.
		/// </summary>
		[JsonProperty("blrysfzjlxDm")]
		public string HandlerIdTypeCode
		{
			get
			{
				return _handlerIdTypeCode;
			}
			set
			{
				_handlerIdTypeCode = value;
			}
		}

		[JsonProperty("blrysfzjhm")]
		public string HandlerIdNumber
		{
			get
			{
				return _handlerIdNumber;
			}
			set
			{
				_handlerIdNumber = value;
			}
		}

		[JsonProperty("bz")]
		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				_remark = value;
			}
		}

		[JsonProperty("dzdw")]
		public string ReceiptUnit
		{
			get
			{
				return _receiptUnit;
			}
			set
			{
				_receiptUnit = value;
			}
		}

		[JsonProperty("smrxm")]
		public string SignerName
		{
			get
			{
				return _signerName;
			}
			set
			{
				_signerName = value;
			}
		}
	}
}
