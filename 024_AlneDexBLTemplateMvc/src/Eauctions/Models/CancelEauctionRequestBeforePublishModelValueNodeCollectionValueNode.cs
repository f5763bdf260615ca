using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
	/// <summary>
	/// Node value node collection for the CancelEauctionRequestBeforePublishModel
	/// </summary>
	[Serializable]
	public class CancelEauctionRequestBeforePublishModelValueNodeCollectionValueNode : Generated.CancelEauctionRequestBeforePublishModelValueNodeCollectionValueNodeGenerated
	{
	}
}
