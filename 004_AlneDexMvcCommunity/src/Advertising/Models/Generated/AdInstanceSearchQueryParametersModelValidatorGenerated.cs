/*
 * Abstract, serializable validator base for the search-parameter model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdInstanceSearchQueryParametersModelValidatorGenerated: NodeValidator<AdInstanceSearchQueryParametersModel>
	{
		/// <summary>
		/// Starts from true and applies no checks, so every node passes unless a subclass overrides
		/// this.
		/// </summary>
		protected override bool OnValidate(AdInstanceSearchQueryParametersModel node)
		{
			bool returnValue = true;
			
			return returnValue;
		}
	}// end of AdInstanceSearchQueryParametersModelValidatorGenerated
} // end of AlneDex.Mvc.Community.Advertising.Models.Generated
