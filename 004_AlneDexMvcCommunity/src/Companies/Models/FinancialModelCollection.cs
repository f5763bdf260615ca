using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Collection model implementation for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class FinancialModelCollection : FinancialModelCollectionGenerated
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public FinancialModelCollection() : base()
		{
		}
	}
}
