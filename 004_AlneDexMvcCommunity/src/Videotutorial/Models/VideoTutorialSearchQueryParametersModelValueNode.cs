/*
 * Concrete value node for one search-parameter model. Both constructors forward to the generated
 * base, and the second passes the given model through to it.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

	/// <summary>
	/// The value node for the VideoTutorialSearchQueryParametersModel.
	/// </summary>
	[Serializable]
	public class VideoTutorialSearchQueryParametersModelValueNode : VideoTutorialSearchQueryParametersModelValueNodeGenerated {
		public VideoTutorialSearchQueryParametersModelValueNode() {
		}

		public VideoTutorialSearchQueryParametersModelValueNode(VideoTutorialSearchQueryParametersModel value) : base(value) {
		}
	}
}
