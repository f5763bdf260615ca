using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseImplementation.Adaptors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UIModel;
using ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNode;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataProviders.Enumeration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Creators;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	/// <summary>
	/// SelectMathFunctionModel Model Static Data dictionary
	/// </summary>
	public static partial class SelectMathFunctionModelSD 
	{
		/// <summary>
		/// Pre initialization of static data
		/// </summary>
		static partial void SDPreInit();
		/// <summary>
		/// Initialization of static data
		/// </summary>
		static SelectMathFunctionModelSD()
		{
			// Pre-init always runs before post-init; a partial method with no body is removed by
			// the compiler, so either hook may be missing without error.
			SDPreInit();
			SDPostInit();
		}
		/// <summary>
		/// Post initialization of static data
		/// </summary>
		static partial void SDPostInit();
	}
}
