using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
{
	/// <summary>
	/// Class that represents the model behind the CancelEauctionRequestBeforePublish page
	/// </summary>
	[Serializable]
	public abstract class CancelEauctionRequestBeforePublishModelValueNodeGenerated : MVCModelValueNodeBase<CancelEauctionRequestBeforePublishModel>
	{
		/// <summary>
		/// Empty constructor required for serialization
		/// </summary>
		public CancelEauctionRequestBeforePublishModelValueNodeGenerated() : base() {}

		/// <summary>
		/// Constructor that sets the value of the node.
		/// </summary>
		public CancelEauctionRequestBeforePublishModelValueNodeGenerated(CancelEauctionRequestBeforePublishModel value) : base(value) {  }
	}
}
