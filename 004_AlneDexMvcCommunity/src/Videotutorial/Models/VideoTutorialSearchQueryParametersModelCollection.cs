/*
 * Concrete collection type that makes the abstract generated collection node instantiable; it adds
 * no members.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

	/// <summary>
	/// The collection node for the VideoTutorialSearchQueryParametersModel.
	/// </summary>
	[Serializable]
	public class VideoTutorialSearchQueryParametersModelCollection : VideoTutorialSearchQueryParametersModelCollectionGenerated {
		public VideoTutorialSearchQueryParametersModelCollection() {
		}
	}
}
