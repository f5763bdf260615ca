using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
	/// <summary>
	/// Class that represents the validator for the CancelEauctionRequestBeforePublish page
	/// </summary>
	[Serializable]
	public class CancelEauctionRequestBeforePublishModelValidator : Generated.CancelEauctionRequestBeforePublishModelValidatorGenerated
	{}
}
