using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
	/// <summary>
	/// Class that represents the model behind the CancelEauctionRequestBeforePublish page
	/// </summary>
	[Serializable]
	public class CancelEauctionRequestBeforePublishModel : Generated.CancelEauctionRequestBeforePublishModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Constructor that sets the initialization action and the perspective
		/// </summary>
		public CancelEauctionRequestBeforePublishModel(
			CancelEauctionRequestBeforePublishInitActionEnum? initAction, 
			CancelEauctionRequestBeforePublishPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
		#endregion
	}
}
