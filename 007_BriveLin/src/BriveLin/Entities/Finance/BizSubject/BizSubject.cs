using BriveLin.Entities.Finance.Ledger;
using Subject = NorsaLin.Entities.Transition.Subject;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;


namespace BriveLin.Entities.Finance.BizSubject
{
	/// <summary>
	/// BizSubject。科目关联类型
	/// </summary>
	public class BizSubject
	{
		/// <summary>
		/// 编号
		/// </summary>
		public int Id
		{
			get { return m_nId; }
			set { m_nId = value;}
		}
		/// <summary>
		///  Id 的私有字段
		/// </summary>
		private int m_nId;
		/// <summary>
		/// 科目Id
		/// </summary>
		public int AccountId
		{
			get { return m_nAccountId; }
			set { m_nAccountId = value;}
		}
		/// <summary>
		///  AccountId 的私有字段
		/// </summary>
		private int m_nAccountId;
		/// <summary>
		/// 关联类型
		/// </summary>
		public VoucherSource BizId
		{
			// BizId has the enum type VoucherSource. Its default is the enum value 0, even if no
			// named member has that value.
			get { return m_BizId; }
			set { m_BizId = value;}
		}
		/// <summary>
		///  BizId 的私有字段
		/// </summary>
		private VoucherSource m_BizId;
		/// <summary>
		/// 科目关联名称
		/// </summary>
		public SubjectNameType NameTypeId
		{
			get { return m_NameTypeId; }
			set { m_NameTypeId = value;}
		}
		/// <summary>
		///  NameTypeId 的私有字段
		/// </summary>
		private SubjectNameType m_NameTypeId;
		/// <summary>
		/// 关联号
		/// </summary>
		public long SubjectId
		{
			// SubjectId is a long, while AccountId is an int. Widening or narrowing either one
			// changes how it maps to stored data.
			get { return m_nSubjectId; }
			set { m_nSubjectId = value;}
		}
		/// <summary>
		///  SubjectId 的私有字段
		/// </summary>
		private long m_nSubjectId;
		/// <summary>
		/// 科目
		/// </summary>
		public virtual Subject Subject
		{
			// Subject is virtual and starts as null. Nothing here keeps it in step with SubjectId
			// or AccountId.
			get { return m_Subject; }
			set { m_Subject = value;}
		}
		/// <summary>
		///  Subject 的私有字段
		/// </summary>
		private Subject m_Subject;
	}
}
