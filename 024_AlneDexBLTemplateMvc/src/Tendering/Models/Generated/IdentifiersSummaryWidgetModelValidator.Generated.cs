/*
 * Validation hook for IdentifiersSummaryWidgetModel whose override accepts every node it is given.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class IdentifiersSummaryWidgetModelValidatorGenerated : NodeValidator<IdentifiersSummaryWidgetModel>
	{
		/// <summary>
		/// The node argument is never read, so any widget, even null, passes. The result is always
		/// true, and validation at this level never fails.
		/// </summary>
		protected override bool OnValidate(IdentifiersSummaryWidgetModel node)
		{
			var result = true;
            return result;
        }
    }
}
