using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;


using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

using AlneDex.Mvc.Community.Properties;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Validator class for the <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeSearchQueryParametersModelValidator : VideoTutorialAcknowledgeSearchQueryParametersModelValidatorGenerated
	{

	}
}
