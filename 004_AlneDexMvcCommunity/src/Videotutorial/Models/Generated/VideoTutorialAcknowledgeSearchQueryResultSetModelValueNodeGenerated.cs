/*
 * Abstract value node wrapping one VideoTutorialAcknowledgeSearchQueryResultSetModel; the
 * parameterless constructor passes nothing to MVCModelValueNodeBase, and the other passes the
 * given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated value node for the <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialAcknowledgeSearchQueryResultSetModel>
	{
		public VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeGenerated()
		{
		}

		public VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeGenerated(VideoTutorialAcknowledgeSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
