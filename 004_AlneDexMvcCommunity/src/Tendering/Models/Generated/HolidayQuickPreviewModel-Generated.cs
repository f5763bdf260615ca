/*
 * Holds the abstract base for a holiday quick-preview model, plus its validator, value node and
 * collection bases. The constructor takes an optional start action and perspective and names the
 * node HolidayQuickPreviewModel with itself as owner. It then creates five child nodes (the
 * current holiday, a holiday list, a previous-context URL, a page number and a view mode),
 * registers each with AddChildNode and attaches a HolidayQuickPreviewModelValidator. IsDirty later
 * reads those same child fields, so it depends on the constructor having filled them. The
 * validator adds no rules and always returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Newtonsoft.Json;
    using System;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.DataContract;
    using Fenlalio.CommonLibrary.MvcLib.MvcExtensions.FormExtensions;
    using Fenlalio.CommonLibrary.MvcLib.LocalizationHelpers;
    using Fenlalio.Translator.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.Services.Common;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;


    [Serializable]
    public abstract class HolidayQuickPreviewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no action was given. On first read the getter replaces it with Index and
        /// stores it, so later reads return the stored value.
        /// </summary>
        private HolidayQuickPreviewInitActionEnum? _initAction = null;
        public HolidayQuickPreviewInitActionEnum InitAction
        {
            get
            {
                if ( !this._initAction.HasValue )
                {
                    this._initAction = HolidayQuickPreviewInitActionEnum.Index;
                }
                return (HolidayQuickPreviewInitActionEnum)this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        /// <summary>
        /// Unlike InitAction, a null perspective is not written back: reads return Default while
        /// the field stays null until a caller sets it.
        /// </summary>
        private HolidayQuickPreviewPerspectiveEnum? _enumCurrentPerspective = null;
        public HolidayQuickPreviewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if ( !this._enumCurrentPerspective.HasValue )
                {
                    return HolidayQuickPreviewPerspectiveEnum.Default;
                }
                return (HolidayQuickPreviewPerspectiveEnum)this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Child node fields are created once in the constructor, and their setters are protected,
        /// so only subclasses can swap them.
        /// </summary>
        private HolidayModelValueNode _currentHoliday;
        public virtual HolidayModelValueNode CurrentHoliday
        {
            get
            {
                return this._currentHoliday;
            }
            protected set
            {
                _currentHoliday = value;
            }
        }
        private HolidayModelValueNodeCollectionValueNode _currentHolidayList;
        public virtual HolidayModelValueNodeCollectionValueNode CurrentHolidayList
        {
            get
            {
                return this._currentHolidayList;
            }
            protected set
            {
                _currentHolidayList = value;
            }
        }
        private StringValueNode _prevCtxUrl;
        public virtual StringValueNode prevCtxUrl
        {
            get
            {
                return this._prevCtxUrl;
            }
            protected set
            {
                _prevCtxUrl = value;
            }
        }
        private Int32ValueNode _currentPage;
        public virtual Int32ValueNode CurrentPage
        {
            get
            {
                return this._currentPage;
            }
            protected set
            {
                _currentPage = value;
            }
        }
        private StringValueNode _viewMode;
        public virtual StringValueNode ViewMode
        {
            get
            {
                return this._viewMode;
            }
            protected set
            {
                _viewMode = value;
            }
        }
        /// <summary>
        /// Passing null for either argument leaves the default to the property getter: Index for
        /// the action and Default for the perspective. For example, new
        /// HolidayQuickPreviewModel(null, null) reads back InitAction Index and CurrentPerspective
        /// Default.
        /// </summary>
        public HolidayQuickPreviewModelGenerated(HolidayQuickPreviewInitActionEnum? initAction, HolidayQuickPreviewPerspectiveEnum? initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier()
            {
                Name = "HolidayQuickPreviewModel",
                Owner = this
            };
            this.CurrentHoliday = new HolidayModelValueNode();
            this.AddChildNode(CurrentHoliday);
            this.CurrentHolidayList = new HolidayModelValueNodeCollectionValueNode();
            this.AddChildNode(CurrentHolidayList);
            this.prevCtxUrl = new StringValueNode();
            this.AddChildNode(prevCtxUrl);
            this.CurrentPage = new Int32ValueNode();
            this.AddChildNode(CurrentPage);
            this.ViewMode = new StringValueNode();
            this.AddChildNode(ViewMode);
            this.Validator = new HolidayQuickPreviewModelValidator();
        }

        /// <summary>
        /// True if the base reports a change or any of the five children does; a change in
        /// CurrentPage alone, for example, marks the whole model dirty. It reads the backing fields
        /// directly, so each must be non-null, as the constructor ensures.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _currentHoliday.IsDirty || _currentHolidayList.IsDirty || _prevCtxUrl.IsDirty || _currentPage.IsDirty || _viewMode.IsDirty;
            }
        }
    }

    [Serializable]
    public abstract class HolidayQuickPreviewModelValidatorGenerated : NodeValidator<HolidayQuickPreviewModel>
    {
        /// <summary>
        /// Declares no rules, so this method reports the model valid whatever its children hold.
        /// </summary>
        protected override bool OnValidate(HolidayQuickPreviewModel node)
        {
            bool valid = true;
            return valid;
        }
    }

    /// <summary>
    /// The value-node and collection bases below only pass constructors through or add nothing.
    /// </summary>
    [Serializable]
    public abstract class HolidayQuickPreviewModelValueNodeGenerated : MVCModelValueNodeBase<HolidayQuickPreviewModel>
    {
        public HolidayQuickPreviewModelValueNodeGenerated() : base()
        {
        }

        public HolidayQuickPreviewModelValueNodeGenerated(HolidayQuickPreviewModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class HolidayQuickPreviewModelCollectionGenerated : NodeBase<HolidayQuickPreviewModel>
    {
    }

    [Serializable]
    public abstract class HolidayQuickPreviewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HolidayQuickPreviewModelValueNode,HolidayQuickPreviewModel>
    {
    }
}
