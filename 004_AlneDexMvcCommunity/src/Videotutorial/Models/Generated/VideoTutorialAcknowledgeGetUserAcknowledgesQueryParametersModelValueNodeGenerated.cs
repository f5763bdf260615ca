/*
 * Declares the base value node that wraps one query parameter model. The parameterless constructor
 * adds nothing to the base's default construction, and the other hands the given model to the base
 * constructor.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel>
	{ 
		#region Constructors
		
		public VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNodeGenerated()
		{
			
		}

		public VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNodeGenerated(VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel value): base(value)
		{
		}
		
		#endregion
	}
}
#pragma warning restore 109
