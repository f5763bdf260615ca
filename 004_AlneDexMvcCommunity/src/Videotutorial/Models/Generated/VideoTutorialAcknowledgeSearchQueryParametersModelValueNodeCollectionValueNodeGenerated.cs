/*
 * Abstract base for a collection of VideoTutorialAcknowledgeSearchQueryParametersModelValueNode
 * items, obtained by closing MVCModelValueNodeCollectionBase over that node type and the model it
 * wraps; it adds only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated collection of <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/> value nodes.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode, VideoTutorialAcknowledgeSearchQueryParametersModel>
	{
		protected VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
