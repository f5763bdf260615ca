/*
 * Declares an abstract, serializable class named as a collection of acknowledgement models,
 * deriving from NodeBase of that model with no members.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
	[Serializable]
	public abstract class VideoTutorialAcknowledgeModelCollectionGenerated : NodeBase<VideoTutorialAcknowledgeModel> {}
}
#pragma warning restore 109
