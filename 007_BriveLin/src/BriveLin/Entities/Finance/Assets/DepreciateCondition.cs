/*
 * A mutable holder of selection values: an account id, a from/to period pair, two strings and four
 * lists of long ids. It carries no logic; callers set the properties, and every accessor is marked
 * NoInlining.
 */
namespace BriveLin.Entities.Finance.Assets
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	public class DepreciateCondition
	{
		public int AccountId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Nothing here checks that PeriodFrom is at most PeriodTo; the class accepts any pair.
		/// </summary>
		public int PeriodFrom
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int PeriodTo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string No
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This and the three list properties below are virtual, so a subclass can override how
		/// they are stored or returned.
		/// </summary>
		public virtual List<long> Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public virtual List<long> Department
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public virtual List<long> State
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public virtual List<long> Change
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// The empty constructor leaves the ints at 0 and the strings and lists at null, so readers
		/// must handle null lists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DepreciateCondition()
		{
		}
	}
}
