/*
 * Abstract, serializable validator base for the result-set model.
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
	public abstract class AdInstanceSearchQueryResultSetModelValidatorGenerated: NodeValidator<AdInstanceSearchQueryResultSetModel>
	{
		/// <summary>
		/// Returns true without inspecting the node, so every result set passes until a subclass
		/// overrides this.
		/// </summary>
		protected override bool OnValidate(AdInstanceSearchQueryResultSetModel node)
		{
			bool returnValue = true;
			
			return returnValue;
		}
	}// end of AdInstanceSearchQueryResultSetModelValidatorGenerated
} // end of AlneDex.Mvc.Community.Advertising.Models.Generated
