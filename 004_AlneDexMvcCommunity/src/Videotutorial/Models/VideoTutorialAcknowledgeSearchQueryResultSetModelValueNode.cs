/*
 * Concrete value node for one VideoTutorialAcknowledgeSearchQueryResultSetModel; both public
 * constructors forward to the base, the parameterless one passing nothing and the other passing
 * the given result set model unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed value node for the <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode : VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeGenerated
	{

        public VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode()
			: base()
		{

		}

        public VideoTutorialAcknowledgeSearchQueryResultSetModelValueNode(VideoTutorialAcknowledgeSearchQueryResultSetModel value)
	  : base(value)
		{

		}
	}
}
