/*
 * Validation base for the search result set model; OnValidate starts with isValid set to true and
 * returns it unchanged, so no field is checked and every node passes unless a derived class
 * overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated validator for the <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryResultSetModelValidatorGenerated : NodeValidator<VideoTutorialAcknowledgeSearchQueryResultSetModel>
	{
		protected VideoTutorialAcknowledgeSearchQueryResultSetModelValidatorGenerated()
		{
		}

		protected override bool OnValidate(VideoTutorialAcknowledgeSearchQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
