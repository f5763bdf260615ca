/*
 * Validation base for the search query parameters model: OnValidate starts from valid and returns
 * true without checking any field, so every node passes unless a derived class overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated validator for the <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryParametersModelValidatorGenerated : NodeValidator<VideoTutorialAcknowledgeSearchQueryParametersModel>
	{
		protected VideoTutorialAcknowledgeSearchQueryParametersModelValidatorGenerated()
		{
		}

		protected override bool OnValidate(VideoTutorialAcknowledgeSearchQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
