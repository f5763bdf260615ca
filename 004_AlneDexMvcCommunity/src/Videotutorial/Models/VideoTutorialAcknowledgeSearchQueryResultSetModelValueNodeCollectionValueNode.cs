using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed collection of <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/> value nodes.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeCollectionValueNode : VideoTutorialAcknowledgeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		

	}
}
