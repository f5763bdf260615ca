using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Model used for Videotutorial
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryParametersModel : VideoTutorialByPortalsSearchQueryParametersModelGenerated
	{		
	}
	
	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a value node for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryParametersModelValueNode : VideoTutorialByPortalsSearchQueryParametersModelValueNodeGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Creates a value node that holds no parameters model yet.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelValueNode() : base()
		{
		}


		/// <summary>
		/// Wraps an existing parameters model as the value of this node.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelValueNode(VideoTutorialByPortalsSearchQueryParametersModel value) : base(value)
		{
		}
		
		#endregion
		
	}

	/// <summary>
	/// This is the top node in a node hierarchy that will be used as a collection for value nodes for other models
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryParametersModelCollection : VideoTutorialByPortalsSearchQueryParametersModelCollectionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Holds no extra state; items are handled by the base collection.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelCollection()
		{
		}
		
		#endregion
	}

	/// <summary>
	/// This is the top node in a node hierarchy that is used as a collectionValueNode for other models.
	/// A collection value node is a object containing a collection as its value.
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryParametersModelValueNodeCollectionValueNode : VideoTutorialByPortalsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
	
		/// <summary>
		/// A collection value node whose value is a collection of parameters value nodes.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
		
		#endregion
		
	}
}
