namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Videotutorial;
	
	/// <inheritdoc />	
	[Serializable]
    public class VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode, VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract?>
    {
    }
}
