/*
 * Holds the parameters of a search query, made of six string nodes, one state node and a
 * string-node collection. The constructor creates every node, registers each as a child of the
 * model and then assigns the validator. IsDirty reports a change when the base model or any of the
 * seven nodes reports one. The validator's OnValidate adds no checks of its own. The value-node
 * base classes pass a model to their base to wrap it, and the collection bases only fix generic
 * arguments.
 */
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
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryParametersModel"/>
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
	public abstract class VideoTutorialByPortalsSearchQueryParametersModelGenerated : MVCModelBase
	{
		#region Variable declarations

		/// <summary>
		/// Each field is set once in the constructor and must stay non-null, because IsDirty reads
		/// every field directly.
		/// </summary>
		private StringValueNode _message;
		private StringValueNode _pageId;
		private StringValueNode _description;
		private BaseStateValueNode _state;
		/// <summary>
		/// Unlike the other nodes, Portals is a collection of string nodes, so it can hold any
		/// number of portal values, including none.
		/// </summary>
		private StringValueNodeCollection _portals;
		private StringValueNode _checkPortals;
		private StringValueNode _language;

		#endregion
		
		#region Property declarations

		public virtual StringValueNode Message
		{
			get
			{
				return _message;
			}
			// The protected setters only swap the field: a node set here is not passed to
			// AddChildNode, unlike the ones the constructor creates.
			protected set
			{
				_message = value;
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

		public virtual StringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}

		public virtual BaseStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}

		public virtual StringValueNodeCollection Portals
		{
			get
			{
				return _portals;
			}
			protected set
			{
				_portals = value;
			}
		}

		public virtual StringValueNode CheckPortals
		{
			get
			{
				return _checkPortals;
			}
			protected set
			{
				_checkPortals = value;
			}
		}

		public virtual StringValueNode Language
		{
			get
			{
				return _language;
			}
			protected set
			{
				_language = value;
			}
		}

		#region Override properties
		/// <summary>
		/// Dirty state is computed on each read rather than stored, so a change in any child node
		/// shows up without extra bookkeeping.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || operators stop at the first dirty node, so, for example, if _message is
				// dirty, the later nodes are not read.
				return base.IsDirty ||_message.IsDirty||_pageId.IsDirty||_description.IsDirty||_state.IsDirty||_portals.IsDirty||_checkPortals.IsDirty||_language.IsDirty;
			}
		}

		#endregion

		#endregion

		#region Constructors
		
		/// <summary>
		/// The value nodes are created and added through AddChildNode one by one in declaration
		/// order, and the validator is assigned only once all seven exist.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelGenerated()
		{
			Message = new StringValueNode();
			AddChildNode(Message);


			PageId = new StringValueNode();
			AddChildNode(PageId);


			Description = new StringValueNode();
			AddChildNode(Description);


			State = new BaseStateValueNode();
			AddChildNode(State);


			Portals = new StringValueNodeCollection();
			AddChildNode(Portals);


			CheckPortals = new StringValueNode();
			AddChildNode(CheckPortals);


			Language = new StringValueNode();
			AddChildNode(Language);

			// The validator is created after the child nodes, so it is never set on a model whose
			// nodes are still missing.
			this.Validator = new VideoTutorialByPortalsSearchQueryParametersModelValidator();
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryParametersModelValidator"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeValidator{VideoTutorialByPortalsSearchQueryParametersModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>: <see cref="VideoTutorialByPortalsSearchQueryParametersModelGenerated.Validator"/>
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryParametersModelValidatorGenerated : NodeValidator<VideoTutorialByPortalsSearchQueryParametersModel>
	{
		/// <summary>
		/// Validate the node and the subnodes
		/// </summary>
		/// <param name="node">The node that will be validated
		/// </param>
		protected override bool OnValidate(VideoTutorialByPortalsSearchQueryParametersModel node)
		{
			// isValid starts as true and nothing in this method changes it, so the result is true
			// for any node passed in.
			bool isValid = true;
		
			
			return isValid;
		}
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryParametersModelValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="MVCModelValueNodeBase{VideoTutorialByPortalsSearchQueryParametersModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialByPortalsSearchQueryParametersModel>
	{
		#region Constructors
	
		/// <summary>
		/// Builds a value node without a wrapped model, leaving the value to whatever the base
		/// constructor sets.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}


		/// <summary>
		/// Hands the given model to the base constructor, which holds it as this node's value.
		/// </summary>
		public VideoTutorialByPortalsSearchQueryParametersModelValueNodeGenerated( VideoTutorialByPortalsSearchQueryParametersModel value)
			:base(value)
		{
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryParametersModelCollection"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialByPortalsSearchQueryParametersModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryParametersModelCollectionGenerated : NodeBase<VideoTutorialByPortalsSearchQueryParametersModel>
	{
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialByPortalsSearchQueryParametersModelValueNodeCollectionValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialByPortalsSearchQueryParametersModelCollectionValueNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialByPortalsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialByPortalsSearchQueryParametersModelValueNode, VideoTutorialByPortalsSearchQueryParametersModel>
	{
	}
	
}
