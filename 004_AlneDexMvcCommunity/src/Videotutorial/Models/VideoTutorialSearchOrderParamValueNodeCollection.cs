/*
 * List of order-parameter value nodes whose primitive type is the nullable search-order enum; it
 * adds nothing to its base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public class VideoTutorialSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<VideoTutorialSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract?> {
		public VideoTutorialSearchOrderParamValueNodeCollection() {
		}
	}
}
