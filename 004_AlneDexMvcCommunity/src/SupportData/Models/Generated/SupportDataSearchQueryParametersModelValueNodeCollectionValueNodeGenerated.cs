/*
 * Declares an empty abstract collection whose items are
 * SupportDataSearchQueryParametersModelValueNode wrappers around
 * SupportDataSearchQueryParametersModel values; all of its behavior comes from
 * MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class SupportDataSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupportDataSearchQueryParametersModelValueNode, SupportDataSearchQueryParametersModel>
    {}
}
