/*
 * Concrete validator created by the search model's constructor; its check is the generated
 * OnValidate, which returns true.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

	[Serializable]
	public class VideoTutorialSearchQueryParametersModelValidator : VideoTutorialSearchQueryParametersModelValidatorGenerated {
		public VideoTutorialSearchQueryParametersModelValidator() {
		}
	}
}
