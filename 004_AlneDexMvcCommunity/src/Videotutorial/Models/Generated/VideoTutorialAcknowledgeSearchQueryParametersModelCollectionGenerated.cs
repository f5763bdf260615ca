/*
 * Abstract base for a collection of VideoTutorialAcknowledgeSearchQueryParametersModel, built on
 * NodeBase over that model type and adding nothing beyond a protected constructor that only
 * derived types can call.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated collection of <see cref="VideoTutorialAcknowledgeSearchQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryParametersModelCollectionGenerated : NodeBase<VideoTutorialAcknowledgeSearchQueryParametersModel>
	{
		protected VideoTutorialAcknowledgeSearchQueryParametersModelCollectionGenerated()
		{
		}
	}
}
