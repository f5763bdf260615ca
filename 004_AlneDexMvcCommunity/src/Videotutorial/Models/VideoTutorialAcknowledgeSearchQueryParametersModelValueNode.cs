/*
 * Concrete value node for one VideoTutorialAcknowledgeSearchQueryParametersModel; it adds no state
 * and exposes two public constructors, one empty and one taking the model to wrap, both forwarding
 * unchanged to the base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed value node for the <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeSearchQueryParametersModelValueNode : VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeGenerated
	{
		public VideoTutorialAcknowledgeSearchQueryParametersModelValueNode()
			: base()
		{

		}

		public VideoTutorialAcknowledgeSearchQueryParametersModelValueNode(VideoTutorialAcknowledgeSearchQueryParametersModel value)
	  : base(value)
		{

		}
	}
}
