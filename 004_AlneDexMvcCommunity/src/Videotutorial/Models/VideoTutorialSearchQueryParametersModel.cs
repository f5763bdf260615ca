namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

	/// <summary>
	/// The model node representing the input parameters for the video tutorial search method.
	/// </summary>
	[Serializable]
	public class VideoTutorialSearchQueryParametersModel : VideoTutorialSearchQueryParametersModelGenerated {
		/// <summary>
		/// Adds nothing; the generated base constructor sets up all child nodes and the validator.
		/// </summary>
		public VideoTutorialSearchQueryParametersModel() {
		}
	}
}
