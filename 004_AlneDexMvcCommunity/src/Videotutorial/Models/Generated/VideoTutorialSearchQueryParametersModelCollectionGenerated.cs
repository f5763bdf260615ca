/*
 * Abstract base for a tree node whose children are VideoTutorialSearchQueryParametersModel nodes;
 * it adds nothing to NodeBase.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class VideoTutorialSearchQueryParametersModelCollectionGenerated : NodeBase<VideoTutorialSearchQueryParametersModel> {
		protected VideoTutorialSearchQueryParametersModelCollectionGenerated() {
		}
	}
}
