/*
 * Abstract base of the video tutorial edit view model. It holds an init action and a current
 * perspective, and each falls back to a default when unset. The constructor builds four child
 * nodes, attaches each with AddChildNode and then installs a VideoTutorialEditModelValidator.
 * FillRequiredModelAttributes marks three fields of the current tutorial as required, but only
 * when that child holds a value. IsDirty combines the base flag with the dirty flags of all four
 * children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    [Serializable]
    public abstract class VideoTutorialEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action has been chosen yet. The getter below turns that into Create.
        /// </summary>
        private VideoTutorialEditInitActionEnum? _initAction;

        public VideoTutorialEditInitActionEnum InitAction
        {
            get
            {
                // The default is stored on first read. After an unset field is read once, it holds
                // Create, so later reads return Create without reaching this branch again.
                if (!_initAction.HasValue)
                {
                    _initAction = VideoTutorialEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #region Node CurrentPerspective

        private VideoTutorialEditPerspectiveEnum? _enumCurrentPerspective = null;

        public VideoTutorialEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, this default is never written back. While the field stays
                // null, each read returns Default, and only the setter or the constructor fills
                // the field.
                if (_enumCurrentPerspective == null)
                {
                    return VideoTutorialEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public VideoTutorialEditModelGenerated(VideoTutorialEditInitActionEnum? initAction, VideoTutorialEditPerspectiveEnum? initPerspective)
        {
            // Either argument may be null. In that case the getters supply Create and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Node Initialization
            this.NodeId = new NodeIdentifier()
            {
                Name = nameof(VideoTutorialEditModel),
                Owner = this
            };
            // Each child is created and attached before the validator is set. The setters are
            // protected, so IsDirty and FillRequiredModelAttributes can use these properties
            // without null checks unless a subclass replaces one with null.
            CurrentVideoTutorial = new VideoTutorialModelValueNode();
            this.AddChildNode(CurrentVideoTutorial);
            ActivePortals = new VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ActivePortals);
            ActivePortalsSelected = new Int64ValueNodeCollection();
            this.AddChildNode(ActivePortalsSelected);
            SelectableLanguages = new GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SelectableLanguages);
            // Initialize Validator
            this.Validator = new VideoTutorialEditModelValidator();
        }

        #region Override Methods

        #endregion


        #region Child Nodes


        /// <summary>
        /// The call to this method updates the required model attributes on the representation of this instance on the client side.The attributes form a composition of attributes of the node and the attributes of all it s child members.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Each HasValue check guards the access to Value, so nothing is marked when no
            // tutorial is loaded. For example, with a tutorial present, Message, PageId and
            // PublishingCode each get a wrapper whose delegate always returns true.
            if (CurrentVideoTutorial.HasValue)
                CurrentVideoTutorial.Value.Message.IsRequiredAttribute = new DelegateValueWrapper<bool>((Func<bool>)(() => true));
            if (CurrentVideoTutorial.HasValue)
                CurrentVideoTutorial.Value.PageId.IsRequiredAttribute = new DelegateValueWrapper<bool>((Func<bool>)(() => true));
            if (CurrentVideoTutorial.HasValue)
                CurrentVideoTutorial.Value.PublishingCode.IsRequiredAttribute = new DelegateValueWrapper<bool>((Func<bool>)(() => true));
        }

        public virtual VideoTutorialModelValueNode CurrentVideoTutorial
        {
            get;
            protected set;
        }

        public virtual VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeCollectionValueNode ActivePortals
        {
            get;
            protected set;
        }

        public virtual Int64ValueNodeCollection ActivePortalsSelected
        {
            get;
            protected set;
        }

        public virtual GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode SelectableLanguages
        {
            get;
            protected set;
        }
        #endregion

        /// <summary>
        /// If object or any of it s nodes are dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty part, checked in this order: base, tutorial,
                // portals, selected portal ids, languages.
                return base.IsDirty || this.CurrentVideoTutorial.IsDirty || this.ActivePortals.IsDirty || this.ActivePortalsSelected.IsDirty || this.SelectableLanguages.IsDirty;
            }
        }
    }
}
