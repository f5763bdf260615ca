/*
 * Abstract value node holding one VideoTutorialSearchQueryParametersModel; the parameterless
 * constructor adds nothing, and the other passes the given model to the MVCModelValueNodeBase
 * constructor.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated {
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class VideoTutorialSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialSearchQueryParametersModel> {
		public VideoTutorialSearchQueryParametersModelValueNodeGenerated() {
		}

		public VideoTutorialSearchQueryParametersModelValueNodeGenerated(VideoTutorialSearchQueryParametersModel value) : base(value) {
		}
	}
}
