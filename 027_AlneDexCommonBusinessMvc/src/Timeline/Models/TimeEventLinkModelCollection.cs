/*
 * Concrete collection type for link models. It adds nothing to
 * TimeEventLinkModelCollectionGenerated, so its behaviour comes from NodeBase<TimeEventLinkModel>.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Searches;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventLinkModelCollection : TimeEventLinkModelCollectionGenerated
	{
	}
}
