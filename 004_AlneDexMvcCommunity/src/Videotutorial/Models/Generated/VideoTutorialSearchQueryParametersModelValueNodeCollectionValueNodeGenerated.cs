/*
 * Abstract base for a value node over VideoTutorialSearchQueryParametersModelValueNode items of
 * the search model; all behaviour comes from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class VideoTutorialSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialSearchQueryParametersModelValueNode, VideoTutorialSearchQueryParametersModel> {
		protected VideoTutorialSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() {
		}
	}
}
