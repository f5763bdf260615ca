/*
 * Generated base for a value node that holds a collection of time event action value nodes. It
 * adds no members and only binds the node and model types.
 */
using System;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventActionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimeEventActionModelValueNode, TimeEventActionModel> 
	{ 
	}
}
