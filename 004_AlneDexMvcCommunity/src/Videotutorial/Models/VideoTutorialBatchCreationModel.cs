using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Model used for Videotutorial
	/// </summary>
	[Serializable]
	public class VideoTutorialBatchCreationModel : VideoTutorialBatchCreationModelGenerated
	{
		/// <summary>
		/// Passes both nullable arguments through unchanged; the defaults are applied in the base
		/// class getters.
		/// </summary>
		public VideoTutorialBatchCreationModel(VideoTutorialBatchCreationInitActionEnum? initAction,
										VideoTutorialBatchCreationPerspectiveEnum? initPerspective) : 
													 base(initAction, initPerspective)
		{
			
		}
	}
	
	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a value node for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialBatchCreationModelValueNode : VideoTutorialBatchCreationModelValueNodeGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Creates a value node that holds no model yet.
		/// </summary>
		public VideoTutorialBatchCreationModelValueNode() : base()
		{
		}


		/// <summary>
		/// Wraps an existing batch creation model as the value of this node.
		/// </summary>
		public VideoTutorialBatchCreationModelValueNode(VideoTutorialBatchCreationModel value) : base(value)
		{
		}
		
		#endregion
		
	}

	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a collection for value nodes for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialBatchCreationModelCollection : VideoTutorialBatchCreationModelCollectionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Holds no extra state; items are handled by the base collection.
		/// </summary>
		public VideoTutorialBatchCreationModelCollection()
		{
		}
		
		#endregion
	}

	/// <summary>
	/// This is the top node in a node hierarchy that is used as a collectionValueNode for other models.
	/// A collection value node is a object containing a collection as its value.
	/// </summary>
	[Serializable]
	public class VideoTutorialBatchCreationModelValueNodeCollectionValueNode : VideoTutorialBatchCreationModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
	
		/// <summary>
		/// A collection value node whose value is a collection of batch creation value nodes.
		/// </summary>
		public VideoTutorialBatchCreationModelValueNodeCollectionValueNode() : base()
		{
		}
		
		#endregion
		
	}
}
