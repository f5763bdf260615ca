using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Model definition for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class FinancialModelValueNodeGenerated : MVCEntityModelValueNodeBase<FinancialModel>
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public FinancialModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Basic constructor with value.
		/// </summary>
		public FinancialModelValueNodeGenerated(FinancialModel value) : base(value)
		{
		}
	}
}
