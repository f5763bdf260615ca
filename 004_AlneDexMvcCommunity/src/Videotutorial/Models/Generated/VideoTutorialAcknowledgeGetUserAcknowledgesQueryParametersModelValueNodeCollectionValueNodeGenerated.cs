/*
 * Declares an abstract, serializable base that binds the query parameter model to its value node
 * type through the library's value node collection base, with no members of its own.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode, VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel>
	{
		#region Constructors
		#endregion
	}
}
#pragma warning restore 109
