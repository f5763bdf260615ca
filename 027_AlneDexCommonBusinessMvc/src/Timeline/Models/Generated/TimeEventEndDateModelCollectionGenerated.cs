/*
 * Declares an empty abstract base for collections of TimeEventEndDateModel. It derives from
 * NodeBase<TimeEventEndDateModel>, adds no members, and TimeEventEndDateModelCollection derives
 * from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;
using AlneDex.CommonBusiness.Mvc.Timeline.Searches;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventEndDateModelCollectionGenerated : NodeBase<TimeEventEndDateModel>
	{
	}
}
