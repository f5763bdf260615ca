using System;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed collection of search order parameter value nodes.
	/// </summary>
    [Serializable]
    public class VideoTutorialAcknowledgeSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<VideoTutorialAcknowledgeSearchOrderParamValueNode, VideoTutorialAcknowledgeSearchOrderParamDataContract?>
	{

	}
}
