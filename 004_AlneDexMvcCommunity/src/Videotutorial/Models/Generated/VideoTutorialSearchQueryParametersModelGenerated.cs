/*
 * Abstract search-parameter model built as a tree of value nodes. The constructor creates one
 * value node per search parameter, registers each as a child through AddChildNode, and installs a
 * VideoTutorialSearchQueryParametersModelValidator. Each property exposes its node publicly, but
 * only subclasses can replace it, through the protected setter. IsDirty reports a change when the
 * base node or any of the nine parameter nodes is dirty.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated {
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	[Serializable]
	public abstract class VideoTutorialSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase {
		private StringValueNode _message;
		private StringValueNode _pageId;
		private StringValueNode _description;
		private BaseStateValueNode _state;
		private Int64ValueNode _portal;
		private StringValueNode _language;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private VideoTutorialSearchOrderParamValueNode _orderParam;
		public virtual StringValueNode Message {
			get {
				return _message;
			}
			protected set {
				_message = value;
			}
		}

		public virtual StringValueNode PageId {
			get {
				return _pageId;
			}
			protected set {
				_pageId = value;
			}
		}

		public virtual StringValueNode Description {
			get {
				return _description;
			}
			protected set {
				_description = value;
			}
		}

		public virtual BaseStateValueNode State {
			get {
				return _state;
			}
			protected set {
				_state = value;
			}
		}

		public virtual Int64ValueNode Portal {
			get {
				return _portal;
			}
			protected set {
				_portal = value;
			}
		}

		public virtual StringValueNode Language {
			get {
				return _language;
			}
			protected set {
				_language = value;
			}
		}

		public virtual Int64ValueNode StartIdx {
			get {
				return _startIdx;
			}
			protected set {
				_startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx {
			get {
				return _endIdx;
			}
			protected set {
				_endIdx = value;
			}
		}

		public virtual VideoTutorialSearchOrderParamValueNode OrderParam {
			get {
				return _orderParam;
			}
			protected set {
				_orderParam = value;
			}
		}

		/// <summary>
		/// Reads every backing field directly, so it depends on the constructor having filled all
		/// nine; if a subclass sets one of these properties to null, this getter throws
		/// NullReferenceException.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _message.IsDirty || _pageId.IsDirty || _description.IsDirty || _state.IsDirty || _portal.IsDirty || _language.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}

		/// <summary>
		/// Each property is assigned before it is read back for AddChildNode. The properties are
		/// virtual, so a subclass override is what these calls reach, even while the base
		/// constructor runs.
		/// </summary>
		public VideoTutorialSearchQueryParametersModelGenerated() {
			Message = new StringValueNode();
			AddChildNode(Message);
			PageId = new StringValueNode();
			AddChildNode(PageId);
			Description = new StringValueNode();
			AddChildNode(Description);
			State = new BaseStateValueNode();
			AddChildNode(State);
			Portal = new Int64ValueNode();
			AddChildNode(Portal);
			Language = new StringValueNode();
			AddChildNode(Language);
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
			OrderParam = new VideoTutorialSearchOrderParamValueNode();
			AddChildNode(OrderParam);
			Validator = new VideoTutorialSearchQueryParametersModelValidator();
		}
	}
}
