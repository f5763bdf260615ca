/*
 * Provides the validator base for the acknowledgement query parameter model. OnValidate checks
 * nothing and always returns true, so no combination of user code, indexes or ordering is rejected
 * here.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValidatorGenerated : NodeValidator<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel>
    {
		#region Constructors
		
		protected override bool OnValidate(VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel node)
		{
			bool ret = true;
			
			return ret;
		}
		
		#endregion (Constructors)
    }
}
#pragma warning restore 109
