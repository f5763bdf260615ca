/*
 * Declares the base value node that holds one acknowledgement entity model on the library's entity
 * value node base. One constructor adds nothing, and the other forwards a model to the base.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeModelValueNodeGenerated : MVCEntityModelValueNodeBase<VideoTutorialAcknowledgeModel>
	{ 
		#region Constructors
		
		public VideoTutorialAcknowledgeModelValueNodeGenerated()
		{
			
		}

		public VideoTutorialAcknowledgeModelValueNodeGenerated(VideoTutorialAcknowledgeModel value): base(value)
		{
		}
		
		#endregion
	}
}
#pragma warning restore 109
