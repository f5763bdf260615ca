/*
 * Concrete collection of VideoTutorialAcknowledgeModel whose public constructor only calls the
 * base, so it adds no behaviour beyond making the collection creatable.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Strongly-typed collection of <see cref="VideoTutorialAcknowledgeModel"/>.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeModelCollection : VideoTutorialAcknowledgeModelCollectionGenerated
	{
		public VideoTutorialAcknowledgeModelCollection()
			: base()
		{
		}

	}
}
