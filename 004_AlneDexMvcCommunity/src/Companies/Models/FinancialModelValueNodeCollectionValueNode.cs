using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Collection value model implementation for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class FinancialModelValueNodeCollectionValueNode : FinancialModelValueNodeCollectionValueNodeGenerated
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public FinancialModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
