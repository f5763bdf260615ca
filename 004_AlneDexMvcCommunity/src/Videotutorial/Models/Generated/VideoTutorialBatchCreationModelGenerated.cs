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
	/// Generated base class of: <seealso cref="VideoTutorialBatchCreationModel"/>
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
	public abstract class VideoTutorialBatchCreationModelGenerated : MVCInstanceModelBase
	{
		#region Variable declarations

		/// <summary>
		/// Stays null until first read when the constructor is given null; the InitAction getter
		/// then stores Create in it, so a later read no longer sees it as unset.
		/// </summary>
		private VideoTutorialBatchCreationInitActionEnum? _initAction;
		/// <summary>
		/// Null means no perspective was chosen; the getter reports Default for it but never writes
		/// Default back here.
		/// </summary>
		private VideoTutorialBatchCreationPerspectiveEnum? _enumCurrentPerspective;
		private DocumentModelValueNode _currentVideoTutorialFile;
		private StringValueNode _popupModelKey;
		private BooleanValueNode _isDocumentValid;

		#endregion
		
		#region Property declarations

		public VideoTutorialBatchCreationInitActionEnum InitAction {
			get {
				// Lazy default: when the constructor received null, the first read fixes the value
				// to Create, and every read after that returns the stored value.
				if (!_initAction.HasValue) {
					_initAction = VideoTutorialBatchCreationInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set {
				_initAction = value;
			}
		}
		public VideoTutorialBatchCreationPerspectiveEnum CurrentPerspective {
			get {
				// Unlike InitAction, a null perspective is never replaced, so a perspective set
				// later always wins over Default.
				if (_enumCurrentPerspective == null) {
					return VideoTutorialBatchCreationPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Created once in the constructor and registered as a child node; the setter is protected
		/// so callers change the node's value rather than swap the node, which would leave the old
		/// node registered.
		/// </summary>
		public virtual DocumentModelValueNode CurrentVideoTutorialFile
		{
			get
			{
				return _currentVideoTutorialFile;
			}
			protected set
			{
				_currentVideoTutorialFile = value;
			}
		}

		public virtual StringValueNode PopupModelKey
		{
			get
			{
				return _popupModelKey;
			}
			protected set
			{
				_popupModelKey = value;
			}
		}

		public virtual BooleanValueNode IsDocumentValid
		{
			get
			{
				return _isDocumentValid;
			}
			protected set
			{
				_isDocumentValid = value;
			}
		}

		#region Override properties
		#endregion

		#endregion

		/// <summary>
		/// Dirty when the base model or any of the three child nodes is dirty; the child fields are
		/// dereferenced without null checks, so a subclass that sets any of them to null makes this
		/// throw.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				       || _currentVideoTutorialFile.IsDirty
				       || _popupModelKey.IsDirty
				       || _isDocumentValid.IsDirty;
			}
		}

		
		#region Constructors
		
		/// <summary>
		/// Either argument may be null; InitAction then falls back to Create on first read and
		/// CurrentPerspective reads as Default.
		/// </summary>
		public VideoTutorialBatchCreationModelGenerated(VideoTutorialBatchCreationInitActionEnum? initAction,
										VideoTutorialBatchCreationPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node name is a fixed string and the owner is this instance, so every batch
			// creation model carries the same name.
			this.NodeId = new NodeIdentifier { Name = "VideoTutorialBatchCreationModel", Owner = this };










			// Each child node is assigned before AddChildNode so the property and the registered
			// child are the same object, which IsDirty depends on.
			CurrentVideoTutorialFile = new DocumentModelValueNode();
			AddChildNode(CurrentVideoTutorialFile);


			PopupModelKey = new StringValueNode();
			AddChildNode(PopupModelKey);


			IsDocumentValid = new BooleanValueNode();
			AddChildNode(IsDocumentValid);

			// The validator is set last, after all child nodes exist.
			this.Validator = new VideoTutorialBatchCreationModelValidator();
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialBatchCreationModelValidator"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeValidator{VideoTutorialBatchCreationModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>: <see cref="VideoTutorialBatchCreationModelGenerated.Validator"/>
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialBatchCreationModelValidatorGenerated : NodeValidator<VideoTutorialBatchCreationModel>
	{
		/// <summary>
		/// Validate the node and the subnodes
		/// </summary>
		/// <param name="node">The node that will be validated
		/// </param>
		protected override bool OnValidate(VideoTutorialBatchCreationModel node)
		{
			// No rules are checked here, so validation of this model always succeeds unless a
			// subclass adds rules.
			bool isValid = true;
		
			
			return isValid;
		}
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialBatchCreationModelValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="MVCModelValueNodeBase{VideoTutorialBatchCreationModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialBatchCreationModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialBatchCreationModel>
	{
		#region Constructors
	
		public VideoTutorialBatchCreationModelValueNodeGenerated()
			: base()
		{
		}


		public VideoTutorialBatchCreationModelValueNodeGenerated( VideoTutorialBatchCreationModel value)
			:base(value)
		{
		}
		
		#endregion
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialBatchCreationModelCollection"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialBatchCreationModelNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialBatchCreationModelCollectionGenerated : NodeBase<VideoTutorialBatchCreationModel>
	{
	}

	/// <summary>
	/// Generated base class of: <seealso cref="VideoTutorialBatchCreationModelValueNodeCollectionValueNode"/>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Inheritance</b>: <see cref="NodeBase{VideoTutorialBatchCreationModelCollectionValueNode}"/>
	/// </para>
	/// <para>
	/// <b>Owner</b>:
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class VideoTutorialBatchCreationModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialBatchCreationModelValueNode, VideoTutorialBatchCreationModel>
	{
	}
	
}
