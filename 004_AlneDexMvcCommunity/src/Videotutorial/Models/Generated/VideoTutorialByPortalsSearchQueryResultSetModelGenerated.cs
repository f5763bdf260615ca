using System;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryResultSetModel"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>:
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variable declarations

		/// <summary>
		/// The result set carries only an id; any other data has to be looked up by this id.
		/// </summary>
		private Int64ValueNode _id;

		#endregion
		
		#region Property declarations

		/// <summary>
		/// Created once in the constructor and registered as a child node; the setter is protected
		/// so the registered node stays the one returned here.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			protected set
			{
				_id = value;
			}
		}

		#region Override properties
		/// <summary>
		/// Dirty when the base model or the id node is dirty; a null id node makes this throw.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||_id.IsDirty;
			}
		}

		#endregion

		#endregion

		#region Constructors
		
		/// <summary>
		/// The id node is registered before the validator is attached.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryResultSetModelGenerated()
		{
			Id = new Int64ValueNode();
			AddChildNode(Id);

			this.Validator = new VideoTutorialByPortalsSearchQueryResultSetModelValidator();
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryResultSetModelValidator"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeValidator{VideoTutorialByPortalsSearchQueryResultSetModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>: <see cref="VideoTutorialByPortalsSearchQueryResultSetModelGenerated.Validator"/>
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryResultSetModelValidatorGenerated : NodeValidator<VideoTutorialByPortalsSearchQueryResultSetModel>
	{
		/// <summary>
		/// Validate the node and the subnodes
		/// </summary>
		/// <param name="node">The node that will be validated
		/// </param>
		protected override bool OnValidate(VideoTutorialByPortalsSearchQueryResultSetModel node)
		{
			// No rules are checked, so each result always passes validation unless a subclass adds
			// rules.
			bool isValid = true;
		
			
			return isValid;
		}
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryResultSetModelValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="MVCModelValueNodeBase{VideoTutorialByPortalsSearchQueryResultSetModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialByPortalsSearchQueryResultSetModel>
	{
		#region Constructors
	
		public VideoTutorialByPortalsSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}


		public VideoTutorialByPortalsSearchQueryResultSetModelValueNodeGenerated( VideoTutorialByPortalsSearchQueryResultSetModel value)
			:base(value)
		{
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryResultSetModelCollection"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialByPortalsSearchQueryResultSetModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryResultSetModelCollectionGenerated : NodeBase<VideoTutorialByPortalsSearchQueryResultSetModel>
	{
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryResultSetModelValueNodeCollectionValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialByPortalsSearchQueryResultSetModelCollectionValueNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialByPortalsSearchQueryResultSetModelValueNode, VideoTutorialByPortalsSearchQueryResultSetModel>
	{
	}
	
}
