using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Model VideoTutorialByPortalsSearchQueryResultSet
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryResultSetModel : VideoTutorialByPortalsSearchQueryResultSetModelGenerated
	{		
	}
	
	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a value node for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryResultSetModelValueNode : VideoTutorialByPortalsSearchQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Creates a value node that holds no result model yet.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryResultSetModelValueNode() : base()
		{
		}


		/// <summary>
		/// Wraps an existing result model as the value of this node.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryResultSetModelValueNode(VideoTutorialByPortalsSearchQueryResultSetModel value) : base(value)
		{
		}
		
		#endregion
		
	}

	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a collection for value nodes for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryResultSetModelCollection : VideoTutorialByPortalsSearchQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Holds no extra state; items are handled by the base collection.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryResultSetModelCollection()
		{
		}
		
		#endregion
	}

	/// <summary>
	/// This is the top node in a node hierarchy that is used as a collectionValueNode for other models.
	/// A collection value node is a object containing a collection as its value.
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryResultSetModelValueNodeCollectionValueNode : VideoTutorialByPortalsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
	
		/// <summary>
		/// A collection value node whose value is a collection of result value nodes.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
		
		#endregion
		
	}
}
