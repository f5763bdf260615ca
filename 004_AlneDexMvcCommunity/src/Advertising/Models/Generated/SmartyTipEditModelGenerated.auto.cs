/*
 * Defines the edit model behind a smarty tip form. The constructor stores the requested init
 * action and perspective and names the model node "SmartyTipEditModel" with itself as owner. It
 * then creates the tip being edited, the lists of companies, resources and marketplace
 * configurations, the selected-id string lists and the language nodes, registering each as a child
 * before attaching the validator. IsDirty combines the base flag with every child node, while the
 * two enum settings stay outside the node tree. FillRequiredModelAttributes marks the tip's title
 * and description as required, but only once a tip value is present.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Resources.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class SmartyTipEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means not chosen yet; the InitAction getter replaces it with Create on first read.
        /// </summary>
        private Nullable<SmartyTipEditInitActionEnum> _initAction;
        /// <summary>
        /// Stays null until set; the CurrentPerspective getter reports Default for null without
        /// storing it.
        /// </summary>
        private Nullable<SmartyTipEditPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Holds the tip under edit; FillRequiredModelAttributes acts only when this node has a
        /// value.
        /// </summary>
        private SmartyTipModelValueNode _currentSmartyTip;
        private CompanyModelValueNodeCollectionValueNode _activeCompanies;
        private ResourceModelValueNodeCollectionValueNode _resources;
        private MarketplaceConfigurationModelValueNodeCollectionValueNode _gridSearchMarketplaceConfiguration;
        private MarketplaceConfigurationModelValueNodeCollectionValueNode _availableMarketplaceConfiguration;
        private MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaceConfigurations;
        private StringValueNodeCollection _selectedResources;
        private StringValueNodeCollection _selectedCompanies;
        private StringValueNodeCollection _selectedMarketplaceConfigurations;
        private StringValueNodeCollection _multiLanguages;
        private StringValueNode _multiLanguageSelected;

        public SmartyTipEditInitActionEnum InitAction
        {
            get
            {
                // Lazy default: a model built with a null init action reads as Create, and that
                // value is written back, so later reads return Create straight from the field.
                if (!_initAction.HasValue)
                {
                    _initAction = SmartyTipEditInitActionEnum.Create;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        public SmartyTipEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is not written back, so the field stays null and
                // keeps reading as Default until a perspective is assigned.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return SmartyTipEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        public virtual SmartyTipModelValueNode CurrentSmartyTip
        {
            get { return _currentSmartyTip; }
            protected set { _currentSmartyTip = value; }
        }
        public virtual CompanyModelValueNodeCollectionValueNode ActiveCompanies
        {
            get { return _activeCompanies; }
            protected set { _activeCompanies = value; }
        }
        public virtual ResourceModelValueNodeCollectionValueNode Resources
        {
            get { return _resources; }
            protected set { _resources = value; }
        }
        public virtual MarketplaceConfigurationModelValueNodeCollectionValueNode GridSearchMarketplaceConfiguration
        {
            get { return _gridSearchMarketplaceConfiguration; }
            protected set { _gridSearchMarketplaceConfiguration = value; }
        }
        public virtual MarketplaceConfigurationModelValueNodeCollectionValueNode AvailableMarketplaceConfiguration
        {
            get { return _availableMarketplaceConfiguration; }
            protected set { _availableMarketplaceConfiguration = value; }
        }
        public virtual MarketplaceConfigurationModelValueNodeCollectionValueNode MarketplaceConfigurations
        {
            get { return _marketplaceConfigurations; }
            protected set { _marketplaceConfigurations = value; }
        }
        public virtual StringValueNodeCollection SelectedResources
        {
            get { return _selectedResources; }
            protected set { _selectedResources = value; }
        }
        public virtual StringValueNodeCollection SelectedCompanies
        {
            get { return _selectedCompanies; }
            protected set { _selectedCompanies = value; }
        }
        public virtual StringValueNodeCollection SelectedMarketplaceConfigurations
        {
            get { return _selectedMarketplaceConfigurations; }
            protected set { _selectedMarketplaceConfigurations = value; }
        }
        public virtual StringValueNodeCollection MultiLanguages
        {
            get { return _multiLanguages; }
            protected set { _multiLanguages = value; }
        }
        public virtual StringValueNode MultiLanguageSelected
        {
            get { return _multiLanguageSelected; }
            protected set { _multiLanguageSelected = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Covers the base flag and all eleven child nodes. Neither the init action field
                // nor the perspective field takes part in this check.
                return base.IsDirty ||
                       _currentSmartyTip.IsDirty ||
                       _activeCompanies.IsDirty ||
                       _resources.IsDirty ||
                       _gridSearchMarketplaceConfiguration.IsDirty ||
                       _availableMarketplaceConfiguration.IsDirty ||
                       _marketplaceConfigurations.IsDirty ||
                       _selectedResources.IsDirty ||
                       _selectedCompanies.IsDirty ||
                       _selectedMarketplaceConfigurations.IsDirty ||
                       _multiLanguages.IsDirty ||
                       _multiLanguageSelected.IsDirty;
            }
        }

        public SmartyTipEditModelGenerated(Nullable<SmartyTipEditInitActionEnum> initAction, Nullable<SmartyTipEditPerspectiveEnum> initPerspective)
        {
            // The nullable arguments are kept as given, so passing null defers to the getters'
            // defaults of Create and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Gives the model a node identity named after the model type and owned by this
            // instance.
            this.NodeId = new NodeIdentifier();
            this.NodeId.Name = "SmartyTipEditModel";
            this.NodeId.Owner = this;
            // Each child is assigned through its property and then registered, so the backing
            // field and the registered node are the same object. The three marketplace
            // configuration properties each get their own collection instance.
            this.CurrentSmartyTip = new SmartyTipModelValueNode();
            base.AddChildNode(this.CurrentSmartyTip);
            this.ActiveCompanies = new CompanyModelValueNodeCollectionValueNode();
            base.AddChildNode(this.ActiveCompanies);
            this.Resources = new ResourceModelValueNodeCollectionValueNode();
            base.AddChildNode(this.Resources);
            this.GridSearchMarketplaceConfiguration = new MarketplaceConfigurationModelValueNodeCollectionValueNode();
            base.AddChildNode(this.GridSearchMarketplaceConfiguration);
            this.AvailableMarketplaceConfiguration = new MarketplaceConfigurationModelValueNodeCollectionValueNode();
            base.AddChildNode(this.AvailableMarketplaceConfiguration);
            this.MarketplaceConfigurations = new MarketplaceConfigurationModelValueNodeCollectionValueNode();
            base.AddChildNode(this.MarketplaceConfigurations);
            this.SelectedResources = new StringValueNodeCollection();
            base.AddChildNode(this.SelectedResources);
            this.SelectedCompanies = new StringValueNodeCollection();
            base.AddChildNode(this.SelectedCompanies);
            this.SelectedMarketplaceConfigurations = new StringValueNodeCollection();
            base.AddChildNode(this.SelectedMarketplaceConfigurations);
            this.MultiLanguages = new StringValueNodeCollection();
            base.AddChildNode(this.MultiLanguages);
            this.MultiLanguageSelected = new StringValueNode();
            base.AddChildNode(this.MultiLanguageSelected);
            // Attached last, after every child exists; the generated check it inherits returns
            // true for any model.
            this.Validator = new SmartyTipEditModelValidator();
        }
        public override void FillRequiredModelAttributes()
        {
            // Without a tip value nothing is marked, so this call must follow loading or assigning
            // the tip. The flags are set on the Title and TipDescription nodes of the value
            // present at call time.
            if(this.CurrentSmartyTip.HasValue)
        {
            // The delegate returns a constant true, so the title counts as required whenever the
            // requirement is evaluated.
            this.CurrentSmartyTip.Value.Title.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
        }
        // The same presence test is repeated for the description, so when a tip exists both fields
        // end up required.
        if(this.CurrentSmartyTip.HasValue)
        {
            this.CurrentSmartyTip.Value.TipDescription.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
        }
        }
    }
    [Serializable]
    public abstract class SmartyTipEditModelValidatorGenerated : NodeValidator<SmartyTipEditModel>
    {
        /// <summary>
        /// Performs no checks and returns true for every edit model.
        /// </summary>
        protected override bool OnValidate(SmartyTipEditModel node)
        {
            bool allValid = true;

            return allValid;
        }
    }
    /// <summary>
    /// Wraps a whole edit model as a single value node; the second constructor hands an existing
    /// model to the base.
    /// </summary>
    [Serializable]
    public abstract class SmartyTipEditModelValueNodeGenerated : MVCModelValueNodeBase<SmartyTipEditModel>
    {
        public SmartyTipEditModelValueNodeGenerated()
        { }
        public SmartyTipEditModelValueNodeGenerated(SmartyTipEditModel value)
            : base(value)
        { }
    }
    [Serializable]
    public abstract class SmartyTipEditModelCollectionGenerated : NodeBase<SmartyTipEditModel>
    { }
    [Serializable]
    public abstract class SmartyTipEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SmartyTipEditModelValueNode, SmartyTipEditModel>
    { }
}
