/*
 * Concrete value node holding a RecipientOwnerModel. Both constructors pass straight to the
 * generated base, which forwards them again.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public partial class RecipientOwnerModelValueNode : RecipientOwnerModelValueNodeGenerated
	{
		public RecipientOwnerModelValueNode() : base() {}
		public RecipientOwnerModelValueNode(RecipientOwnerModel value) : base(value) {}
	}
}
