/*
 * Validation hook for FullTimelineModel whose override accepts every node without inspecting it.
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
	public abstract class FullTimelineModelValidatorGenerated : NodeValidator<FullTimelineModel>
	{
		/// <summary>
		/// Returns true for any argument, including null, because node is never read. Validation at
		/// this level therefore never fails.
		/// </summary>
		protected override bool OnValidate(FullTimelineModel node)
		{
			var result = true;
            return result;
        }
    }
}
