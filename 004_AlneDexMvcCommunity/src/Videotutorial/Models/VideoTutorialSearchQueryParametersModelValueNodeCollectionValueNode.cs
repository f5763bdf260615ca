/*
 * Concrete form of the generated collection value node over search-parameter model value nodes; it
 * adds no members.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

	[Serializable]
	public class VideoTutorialSearchQueryParametersModelValueNodeCollectionValueNode : VideoTutorialSearchQueryParametersModelValueNodeCollectionValueNodeGenerated {
		public VideoTutorialSearchQueryParametersModelValueNodeCollectionValueNode() {
		}
	}
}
