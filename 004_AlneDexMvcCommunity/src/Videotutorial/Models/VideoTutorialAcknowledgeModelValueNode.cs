/*
 * Concrete value node for one VideoTutorialAcknowledgeModel, offering public constructors that
 * forward to the base: one empty and one taking the model to wrap.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed value node for the <see cref="VideoTutorialAcknowledgeModel"/>.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeModelValueNode : VideoTutorialAcknowledgeModelValueNodeGenerated
	{
		public VideoTutorialAcknowledgeModelValueNode()
		: base()
		{

		}

		public VideoTutorialAcknowledgeModelValueNode(VideoTutorialAcknowledgeModel value)
	  : base(value)
		{

		}
	}
}
