using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
	/// <summary>
	/// Class that represents a node collection of CancelEauctionRequestBeforePublish model
	/// </summary>
	[Serializable]
	public class CancelEauctionRequestBeforePublishModelCollection : Generated.CancelEauctionRequestBeforePublishModelCollectionGenerated
	{
	}
}
