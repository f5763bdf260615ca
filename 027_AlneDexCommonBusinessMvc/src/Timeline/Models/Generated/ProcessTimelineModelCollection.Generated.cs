/*
 * Generated base for the plain collection node of process timeline models. It adds no members and
 * only fixes the child type of NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;


namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class ProcessTimelineModelCollectionGenerated : NodeBase<ProcessTimelineModel> 
	{ 
	}
}
