namespace BriveLin.Entities.Finance
{
	/// <summary>
	/// FinicialRatio。财务比例
	/// </summary>
	public class FinicialRatio
	{
		/// <summary>
		/// ID is a string, not a number, and it defaults to null.
		/// </summary>
		public string ID
		{
			get { return m_strID; }
			set { m_strID = value;}
		}
		///<summary>
		/// ID 的私有字段
		///</summary>
		private string m_strID;
		public string Name
		{
			get { return m_strName; }
			set { m_strName = value;}
		}
		///<summary>
		/// Name 的私有字段
		///</summary>
		private string m_strName;
		public string Descript
		{
			get { return m_strDescript; }
			set { m_strDescript = value;}
		}
		///<summary>
		/// Descript 的私有字段
		///</summary>
		private string m_strDescript;
		/// <summary>
		/// Expression is stored as raw text and is not parsed or checked in this class.
		/// </summary>
		public string Expression
		{
			get { return m_strExpression; }
			set { m_strExpression = value;}
		}
		///<summary>
		/// Expression 的私有字段
		///</summary>
		private string m_strExpression;
		/// <summary>
		/// Percent defaults to false. This class stores the flag only and does not apply it to any
		/// value.
		/// </summary>
		public bool Percent
		{
			get { return m_bPercent; }
			set { m_bPercent = value;}
		}
		///<summary>
		/// Percent 的私有字段
		///</summary>
		private bool m_bPercent;
	}
}
