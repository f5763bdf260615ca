/*
 * Abstract validator for the search-parameter model whose OnValidate returns true without
 * inspecting any parameter of the node.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated {
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class VideoTutorialSearchQueryParametersModelValidatorGenerated : NodeValidator<VideoTutorialSearchQueryParametersModel> {
		protected override bool OnValidate(VideoTutorialSearchQueryParametersModel node) {
			bool tmpValid = true;

			return tmpValid;
		}

		protected VideoTutorialSearchQueryParametersModelValidatorGenerated() {
		}
	}
}
