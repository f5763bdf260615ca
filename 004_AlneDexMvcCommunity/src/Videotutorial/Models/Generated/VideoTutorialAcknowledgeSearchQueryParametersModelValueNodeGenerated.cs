/*
 * Abstract value node wrapping one VideoTutorialAcknowledgeSearchQueryParametersModel; both
 * constructors pass straight to MVCModelValueNodeBase, one with no value and one with the model to
 * hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated value node for the <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialAcknowledgeSearchQueryParametersModel>
	{
		public VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// The given model is handed to the base unchanged.
		/// </summary>
		public VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeGenerated(VideoTutorialAcknowledgeSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
