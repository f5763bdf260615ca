using System;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	/// <summary>
	/// Last dimension Node class TimeEventOwnerType has its value node instances defined in XML as primitive node collection. 
	/// </summary>
	[Serializable]
	public class TimeEventOwnerTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<TimeEventOwnerTypeValueNode, TimeEventOwnerTypeDataContract?>
	{
		/// <summary>
		/// Creates an empty collection of nullable owner type value nodes.
		/// </summary>
		public TimeEventOwnerTypeValueNodeCollection(): base()
		{
		}
	}
}
