using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Model VideoTutorialCacheEntryQueryResultSet
	/// </summary>
	[Serializable]
	public class VideoTutorialCacheEntryQueryResultSetModel : VideoTutorialCacheEntryQueryResultSetModelGenerated
	{		
	}
	
	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a value node for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialCacheEntryQueryResultSetModelValueNode : VideoTutorialCacheEntryQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Creates a value node that holds no cache entry yet.
		/// </summary>
		public VideoTutorialCacheEntryQueryResultSetModelValueNode() : base()
		{
		}


		/// <summary>
		/// Wraps an existing cache entry model as the value of this node.
		/// </summary>
		public VideoTutorialCacheEntryQueryResultSetModelValueNode(VideoTutorialCacheEntryQueryResultSetModel value) : base(value)
		{
		}
		
		#endregion
		
	}

	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a collection for value nodes for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialCacheEntryQueryResultSetModelCollection : VideoTutorialCacheEntryQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Holds no extra state; items are handled by the base collection.
		/// </summary>
		public VideoTutorialCacheEntryQueryResultSetModelCollection()
		{
		}
		
		#endregion
	}
}
