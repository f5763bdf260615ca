using System;
using AlneDex.Services.Community.Contracts.Administration.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Fenlalio AutoProtectRegion Libraries

using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

#region Fenlalio AutoProtectRegion Namespaces

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// <para>
    /// Represents a model, that was auto-generated from the related service view model: <see cref="R:AlneDex.Services.Administration.AdminSupport.API.Contracts.SkinEditionContentItemViewModelGenerated" />.
    /// </para>
    /// <para>
    /// <b>Summary:</b> Detail screen of the selected HTML content item
    /// </para>
    /// <para>
    /// <b>Remarks:</b> A model should contain node instances that are used to manage various data about the instance. Models have basic properies that should take into account when developing: <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinEditionContentItemModelGenerated.IsNew" />, <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinEditionContentItemModelGenerated.IsDirty" />, <see cref="P:AlneDex.Mvc.Community.Administration.Models.Generated.SkinEditionContentItemModelGenerated.IsValid" />. To take even more advantage of the model, nodes should be added as often as possible, so that a tree-like structure is acquired that can be utilized by validators, views and so on.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinEditionContentItemModelGenerated : MVCInstanceModelBase
    {
        private SkinEditionContentItemInitActionEnum? _initAction;
        private BooleanValueNode _editing;
        private SkinModelValueNode _currentSkin;
        private StringValueNode _multiLanguageSelectedContentItem;
        private StringValueNodeCollection _multiLanguages;
        private StringValueNode _multiLanguageSelected;

        #region Node Creators

        /// <summary>
        /// When no action was given, the first read sets the stored value to Edit, so later reads
        /// stay the same.
        /// </summary>
        public SkinEditionContentItemInitActionEnum InitAction
        {
            get
            {
                if (this._initAction == null)
                    this._initAction = SkinEditionContentItemInitActionEnum.Edit;
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, an unset perspective is reported as Default without being stored.
        /// </summary>
        public SkinEditionContentItemPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (this._enumCurrentPerspective == null)
                    return SkinEditionContentItemPerspectiveEnum.Default;
                else
                    return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: Editing
        /// </para>
        /// </summary>
        public virtual BooleanValueNode Editing
        {
            get { return this._editing; }
            protected set { this._editing = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: CurrentSkin
        /// </para>
        /// </summary>
        public virtual SkinModelValueNode CurrentSkin
        {
            get { return this._currentSkin; }
            protected set { this._currentSkin = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: MultiLanguageSelectedContentItem
        /// </para>
        /// </summary>
        public virtual StringValueNode MultiLanguageSelectedContentItem
        {
            get { return this._multiLanguageSelectedContentItem; }
            protected set { this._multiLanguageSelectedContentItem = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: MultiLanguages
        /// </para>
        /// </summary>
        public virtual StringValueNodeCollection MultiLanguages
        {
            get { return this._multiLanguages; }
            protected set { this._multiLanguages = value; }
        }

        /// <summary>
        /// <para>
        /// Gets the model node property, that holds: MultiLanguageSelected
        /// </para>
        /// </summary>
        public virtual StringValueNode MultiLanguageSelected
        {
            get { return this._multiLanguageSelected; }
            protected set { this._multiLanguageSelected = value; }
        }

        #endregion

        /// <summary>
        /// Covers only the value nodes; InitAction and CurrentPerspective are plain fields and
        /// never make the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    this._editing.IsDirty ||
                    this._currentSkin.IsDirty ||
                    this._multiLanguageSelectedContentItem.IsDirty ||
                    this._multiLanguages.IsDirty ||
                    this._multiLanguageSelected.IsDirty
                ;
            }
        }

        /// <summary>
        /// Stays null until the constructor or the setter assigns it, so CurrentPerspective gives
        /// Default for a null initial perspective.
        /// </summary>
        private SkinEditionContentItemPerspectiveEnum? _enumCurrentPerspective = default(SkinEditionContentItemPerspectiveEnum?);

        /// <summary>
        /// Both arguments may be null. A null action becomes Edit on first read, a null perspective
        /// reads as Default.
        /// </summary>
        public SkinEditionContentItemModelGenerated(SkinEditionContentItemInitActionEnum? initAction, SkinEditionContentItemPerspectiveEnum? initPerspective)
        {
            // The fixed node name identifies this model in the tree; the node id is set before any
            // child nodes are added.
            this.NodeId = new NodeIdentifier()
            {
                Name = "SkinEditionContentItemModel",
                Owner = this
            };
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            this.Editing = new BooleanValueNode();
            this.AddChildNode(this.Editing);
            this.CurrentSkin = new SkinModelValueNode();
            this.AddChildNode(this.CurrentSkin);
            this.MultiLanguageSelectedContentItem = new StringValueNode();
            this.AddChildNode(this.MultiLanguageSelectedContentItem);
            this.MultiLanguages = new StringValueNodeCollection();
            this.AddChildNode(this.MultiLanguages);
            this.MultiLanguageSelected = new StringValueNode();
            this.AddChildNode(this.MultiLanguageSelected);
            this.Validator = new SkinEditionContentItemModelValidator();
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model, that was auto-generated from the related service view model: <see cref="R:AlneDex.Services.Administration.AdminSupport.API.Contracts.SkinEditionContentItemViewModelGenerated" />.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinEditionContentItemModelValidatorGenerated : NodeValidator<SkinEditionContentItemModel>
    {
        /// <summary>
        /// No rules are defined, so this validator always passes.
        /// </summary>
        protected override bool OnValidate(SkinEditionContentItemModel node)
        {
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model value node for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinEditionContentItemModelValueNodeGenerated : MVCModelValueNodeBase<SkinEditionContentItemModel>
    {
        public SkinEditionContentItemModelValueNodeGenerated()
        {
        }

        public SkinEditionContentItemModelValueNodeGenerated(SkinEditionContentItemModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// <para>
    /// Represents a model collection for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinEditionContentItemModelCollectionGenerated : NodeBase<SkinEditionContentItemModel>
    {
    }

    /// <summary>
    /// <para>
    /// Represents a model value node collection for the related model: <see cref="T:AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel" />
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class SkinEditionContentItemModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SkinEditionContentItemModelValueNode, SkinEditionContentItemModel>
    {
    }
}
