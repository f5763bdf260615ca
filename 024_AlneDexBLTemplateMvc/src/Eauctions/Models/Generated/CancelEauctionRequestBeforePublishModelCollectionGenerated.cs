using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
{
	/// <summary>
	/// Class that represents a node collection of CancelEauctionRequestBeforePublish model
	/// </summary>
	[Serializable]
	public abstract class CancelEauctionRequestBeforePublishModelCollectionGenerated : NodeBase<CancelEauctionRequestBeforePublishModel>
	{
	}
}
