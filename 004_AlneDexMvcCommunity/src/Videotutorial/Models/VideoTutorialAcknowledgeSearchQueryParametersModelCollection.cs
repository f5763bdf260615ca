/*
 * Concrete collection of VideoTutorialAcknowledgeSearchQueryParametersModel whose public
 * constructor only calls the base, making the protected base constructor reachable from outside
 * the type hierarchy.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed collection of <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeSearchQueryParametersModelCollection : VideoTutorialAcknowledgeSearchQueryParametersModelCollectionGenerated
	{
		public VideoTutorialAcknowledgeSearchQueryParametersModelCollection()
			: base()
		{
		}

	}
}
