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
	/// Generated base class of: <seealso cref="VideoTutorialCacheEntryQueryResultSetModel"/>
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
	public abstract class VideoTutorialCacheEntryQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variable declarations

		/// <summary>
		/// Each field below is created and registered as a child node in the constructor, in the
		/// order they are declared.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _message;
		private StringValueNode _publishingCode;
		private StringValueNode _pageId;
		private StringValueNode _languageCode;
		/// <summary>
		/// PortalId is a 64 bit number, whereas the search parameters hold portals as strings, so a
		/// conversion is needed when comparing the two.
		/// </summary>
		private Int64ValueNode _portalId;
		/// <summary>
		/// Width and Height are 32 bit display sizes; nothing here limits them to positive values.
		/// </summary>
		private Int32ValueNode _width;
		private Int32ValueNode _height;

		#endregion
		
		#region Property declarations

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

		public virtual StringValueNode Message
		{
			get
			{
				return _message;
			}
			protected set
			{
				_message = value;
			}
		}

		public virtual StringValueNode PublishingCode
		{
			get
			{
				return _publishingCode;
			}
			protected set
			{
				_publishingCode = value;
			}
		}

		public virtual StringValueNode PageId
		{
			get
			{
				return _pageId;
			}
			protected set
			{
				_pageId = value;
			}
		}

		public virtual StringValueNode LanguageCode
		{
			get
			{
				return _languageCode;
			}
			protected set
			{
				_languageCode = value;
			}
		}

		public virtual Int64ValueNode PortalId
		{
			get
			{
				return _portalId;
			}
			protected set
			{
				_portalId = value;
			}
		}

		public virtual Int32ValueNode Width
		{
			get
			{
				return _width;
			}
			protected set
			{
				_width = value;
			}
		}

		public virtual Int32ValueNode Height
		{
			get
			{
				return _height;
			}
			protected set
			{
				_height = value;
			}
		}

		#region Override properties
		/// <summary>
		/// Dirty when the base model or any of the eight child nodes is dirty; the checks run
		/// without null guards, so every field has to stay set.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||_id.IsDirty||_message.IsDirty||_publishingCode.IsDirty||_pageId.IsDirty||_languageCode.IsDirty||_portalId.IsDirty||_width.IsDirty||_height.IsDirty;
			}
		}

		#endregion

		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates and registers all eight child nodes, then attaches the validator last.
		/// </summary>
		public VideoTutorialCacheEntryQueryResultSetModelGenerated()
		{
			Id = new Int64ValueNode();
			AddChildNode(Id);


			Message = new StringValueNode();
			AddChildNode(Message);


			PublishingCode = new StringValueNode();
			AddChildNode(PublishingCode);


			PageId = new StringValueNode();
			AddChildNode(PageId);


			LanguageCode = new StringValueNode();
			AddChildNode(LanguageCode);


			PortalId = new Int64ValueNode();
			AddChildNode(PortalId);


			// The size nodes start with whatever default Int32ValueNode gives; no size is assumed
			// here.
			Width = new Int32ValueNode();
			AddChildNode(Width);


			Height = new Int32ValueNode();
			AddChildNode(Height);

			this.Validator = new VideoTutorialCacheEntryQueryResultSetModelValidator();
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialCacheEntryQueryResultSetModelValidator"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeValidator{VideoTutorialCacheEntryQueryResultSetModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>: <see cref="VideoTutorialCacheEntryQueryResultSetModelGenerated.Validator"/>
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialCacheEntryQueryResultSetModelValidatorGenerated : NodeValidator<VideoTutorialCacheEntryQueryResultSetModel>
	{
		/// <summary>
		/// Validate the node and the subnodes
		/// </summary>
		/// <param name="node">The node that will be validated
		/// </param>
		protected override bool OnValidate(VideoTutorialCacheEntryQueryResultSetModel node)
		{
			// No rules are checked, so cache entries always pass validation unless a subclass adds
			// rules.
			bool isValid = true;
		
			
			return isValid;
		}
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialCacheEntryQueryResultSetModelValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="MVCModelValueNodeBase{VideoTutorialCacheEntryQueryResultSetModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialCacheEntryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialCacheEntryQueryResultSetModel>
	{
		#region Constructors
	
		public VideoTutorialCacheEntryQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}


		public VideoTutorialCacheEntryQueryResultSetModelValueNodeGenerated( VideoTutorialCacheEntryQueryResultSetModel value)
			:base(value)
		{
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialCacheEntryQueryResultSetModelCollection"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialCacheEntryQueryResultSetModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialCacheEntryQueryResultSetModelCollectionGenerated : NodeBase<VideoTutorialCacheEntryQueryResultSetModel>
	{
	}

	/// <summary>
	/// Generated base class of the collection value node of <seealso cref="VideoTutorialCacheEntryQueryResultSetModel"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialCacheEntryQueryResultSetModelCollectionValueNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialCacheEntryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialCacheEntryQueryResultSetModelValueNode, VideoTutorialCacheEntryQueryResultSetModel>
	{
	}
	
}
