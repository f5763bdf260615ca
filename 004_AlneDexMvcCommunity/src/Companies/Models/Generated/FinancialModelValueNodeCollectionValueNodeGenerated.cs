using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Collection value model definition for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class FinancialModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FinancialModelValueNode, FinancialModel>
	{

		/// <summary>
		/// Basic constructor, protected just to avoid invalid collection value instantiation.
		/// </summary>
		protected FinancialModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
