/*
 * Declares an empty abstract base that binds MVCEntityModelValueNodeCollectionBase to
 * TimeEventEndDateModelValueNode items wrapping TimeEventEndDateModel values.
 * TimeEventEndDateModelValueNodeCollectionValueNode derives from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventEndDateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimeEventEndDateModelValueNode, TimeEventEndDateModel>
	{
	}
}
