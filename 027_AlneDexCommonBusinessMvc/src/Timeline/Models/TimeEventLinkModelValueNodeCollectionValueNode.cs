/*
 * Concrete collection of link model value nodes with no members of its own. Its item and value
 * types are fixed by TimeEventLinkModelValueNodeCollectionValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventLinkModelValueNodeCollectionValueNode : TimeEventLinkModelValueNodeCollectionValueNodeGenerated
	{
	}
}
