using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
	/// <summary>
	/// Class that represents the node value node for the CancelEauctionRequestBeforePublishModel
	/// Use this class to as a property that references a model instance
	/// </summary>
	[Serializable]
	public class CancelEauctionRequestBeforePublishModelValueNode : Generated.CancelEauctionRequestBeforePublishModelValueNodeGenerated
	{
		/// <summary>
		/// Empty constructor required for serialization
		/// </summary>
		public CancelEauctionRequestBeforePublishModelValueNode() : base() {}

		/// <summary>
		/// Constructor that sets the value of the node.
		/// </summary>
		public CancelEauctionRequestBeforePublishModelValueNode(CancelEauctionRequestBeforePublishModel value) : base(value) {}
	}
}
