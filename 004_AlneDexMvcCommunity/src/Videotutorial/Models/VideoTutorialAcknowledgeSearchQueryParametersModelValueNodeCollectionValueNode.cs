using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed collection of <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/> value nodes.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeCollectionValueNode : VideoTutorialAcknowledgeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{

	}
}
