/*
 * Validation hook for the market search parameters model that accepts every node: valid starts
 * true and nothing changes it, so the node argument is never read.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	[Serializable()]
	public abstract partial class MarketsSearchQueryParametersModelValidatorGenerated : NodeValidator<MarketsSearchQueryParametersModel>
	{
		protected override bool OnValidate(MarketsSearchQueryParametersModel node)
		{
			bool valid = true;
			
			return valid;
		}
	}
}
