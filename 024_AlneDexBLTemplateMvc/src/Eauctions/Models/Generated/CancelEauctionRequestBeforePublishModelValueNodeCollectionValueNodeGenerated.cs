using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
{
	/// <summary>
	/// Generated node value node collection for CancelEauctionRequestBeforePublishModel
	/// </summary>
	[Serializable]
	public abstract class CancelEauctionRequestBeforePublishModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CancelEauctionRequestBeforePublishModelValueNode, CancelEauctionRequestBeforePublishModel>
	{
	}
}
