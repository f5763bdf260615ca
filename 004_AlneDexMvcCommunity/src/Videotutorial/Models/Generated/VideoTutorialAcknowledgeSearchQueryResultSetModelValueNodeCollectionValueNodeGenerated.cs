/*
 * Abstract base for a collection of VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode
 * items, closing MVCModelValueNodeCollectionBase over that node type and the result set model it
 * wraps; it adds only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated collection of <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/> value nodes.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode, VideoTutorialAcknowledgeSearchQueryResultSetModel>
	{
		protected VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
