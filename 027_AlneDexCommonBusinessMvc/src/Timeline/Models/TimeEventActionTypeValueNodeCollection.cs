/*
 * Collection of TimeEventActionTypeValueNode items whose item value type is the nullable
 * TimeEventActionTypeDataContract.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventActionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<TimeEventActionTypeValueNode, TimeEventActionTypeDataContract?>
	{
		public TimeEventActionTypeValueNodeCollection() : base() { }
	}
}
