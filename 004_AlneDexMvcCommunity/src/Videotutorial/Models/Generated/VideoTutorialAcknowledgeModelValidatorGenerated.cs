/*
 * Provides the validator base for the acknowledgement entity model. OnValidate runs no checks and
 * always returns true, so every acknowledgement passes.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeModelValidatorGenerated : NodeValidator<VideoTutorialAcknowledgeModel>
    {
		#region Constructors
		
		protected override bool OnValidate(VideoTutorialAcknowledgeModel node)
		{
			bool ret = true;
			
			return ret;
		}
		
		#endregion (Constructors)
    }
}
#pragma warning restore 109
