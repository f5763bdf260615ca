/*
 * Abstract base for a collection of VideoTutorialAcknowledgeSearchQueryResultSetModel, built on
 * NodeBase over that type; only derived classes can call its protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated collection of <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VideoTutorialAcknowledgeSearchQueryResultSetModelCollectionGenerated : NodeBase<VideoTutorialAcknowledgeSearchQueryResultSetModel>
	{
		protected VideoTutorialAcknowledgeSearchQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
