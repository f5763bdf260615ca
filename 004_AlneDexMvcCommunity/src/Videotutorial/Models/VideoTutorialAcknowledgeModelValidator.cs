using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Mvc.Community.Properties;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Validator class for the <see cref="VideoTutorialAcknowledgeModel"/>
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeModelValidator : VideoTutorialAcknowledgeModelValidatorGenerated
	{

	}
}
