using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Value model implementation for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class FinancialModelValueNode : FinancialModelValueNodeGenerated
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public FinancialModelValueNode() : base()
		{
		}

		/// <summary>
		/// Basic constructor with value.
		/// </summary>
		public FinancialModelValueNode(FinancialModel value) : base(value)
		{
		}
	}
}
