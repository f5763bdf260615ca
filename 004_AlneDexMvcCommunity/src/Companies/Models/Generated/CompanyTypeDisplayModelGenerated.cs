/*
 * Defines the abstract base of the company type display view model, a tree node that carries an
 * initial action, a perspective and ten child value nodes: a company type, its want-to-dos,
 * scopes, markets, portals, an allowed-countries flag, company type countries, countries, a
 * language list and a selected language. The constructor builds every child, registers each one
 * with AddChildNode and then assigns the validator, so all child fields are non-null once
 * construction ends. IsDirty depends on that, because it reads every child. When no value was
 * passed in, InitAction falls back to Index and CurrentPerspective falls back to Default.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Administration.Models;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeDisplay model generated class.
    /// This class is a starting point for <code>CompanyTypeDisplayModel</code>. Once CompanyTypeDisplayModel is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeDisplayModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no perspective was chosen. The getter reports Default for it without writing
        /// back, so this field stays null until the setter or the constructor stores a value.
        /// </summary>
        private CompanyTypeDisplayPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Kept nullable so the getter can tell "not supplied" apart from an explicit action passed
        /// to the constructor.
        /// </summary>
        private CompanyTypeDisplayInitActionEnum? _initAction;
        /// <summary>
        /// Possible initial actions for <code>CompanyTypeDisplayModel</code>.
        /// </summary>
        public CompanyTypeDisplayInitActionEnum InitAction
        {
            // The default is stored on first read. For example, a model built with a null
            // initAction stores Index the first time InitAction is read, and every later read
            // returns that stored Index. This differs from CurrentPerspective, which never writes
            // its fallback into the field.
            get { if(!_initAction.HasValue){_initAction = CompanyTypeDisplayInitActionEnum.Index;} return _initAction.Value; }
            set { _initAction = value; }
        }

        /// <summary>
        /// Current perspective property.
        /// </summary>
        public CompanyTypeDisplayPerspectiveEnum CurrentPerspective
        {
            get 
            { 
                // Only an explicit value, from the constructor or the setter, overrides Default. A
                // null field always yields Default here.
                if (_enumCurrentPerspective.HasValue)
                    return _enumCurrentPerspective.Value; 
                else 
                    return  CompanyTypeDisplayPerspectiveEnum.Default;
            }
            set 
            { 
                this._enumCurrentPerspective = value; 
            }
        }
        #region Properties

        private System.Collections.Generic.List<string> availableScreenCodes;



        /// <summary>
        /// Created and registered as a child only in the constructor. This protected setter, like
        /// the others below, only assigns the field and never calls AddChildNode, so a replacement
        /// node set here is not added to the child list by this code.
        /// </summary>
        private CompanyTypeModelValueNode _companyTypeToDisplay;
        /// <summary>
        /// CompanyTypeToDisplay property. 
        /// </summary>
        public virtual CompanyTypeModelValueNode CompanyTypeToDisplay 
        {
            get 
            {
                return _companyTypeToDisplay;
            }
            protected set 
            {
                _companyTypeToDisplay = value;
            }
        }

        private CompanyTypeWantToDOModelValueNodeCollectionValueNode _wantToDOsToDisplay;
        /// <summary>
        /// WantToDOsToDisplay property. 
        /// </summary>
        public virtual CompanyTypeWantToDOModelValueNodeCollectionValueNode WantToDOsToDisplay 
        {
            get 
            {
                return _wantToDOsToDisplay;
            }
            protected set 
            {
                _wantToDOsToDisplay = value;
            }
        }

        private CompanyTypeScopeModelValueNodeCollectionValueNode _scopesToDisplay;
        /// <summary>
        /// ScopesToDisplay property. 
        /// </summary>
        public virtual CompanyTypeScopeModelValueNodeCollectionValueNode ScopesToDisplay 
        {
            get 
            {
                return _scopesToDisplay;
            }
            protected set 
            {
                _scopesToDisplay = value;
            }
        }

        private MarketModelValueNodeCollectionValueNode _marketsToDisplay;
        /// <summary>
        /// MarketsToDisplay property. 
        /// </summary>
        public virtual MarketModelValueNodeCollectionValueNode MarketsToDisplay 
        {
            get 
            {
                return _marketsToDisplay;
            }
            protected set 
            {
                _marketsToDisplay = value;
            }
        }

        private PortalModelValueNodeCollectionValueNode _portalsToDisplay;
        /// <summary>
        /// PortalsToDisplay property. 
        /// </summary>
        public virtual PortalModelValueNodeCollectionValueNode PortalsToDisplay 
        {
            get 
            {
                return _portalsToDisplay;
            }
            protected set 
            {
                _portalsToDisplay = value;
            }
        }

        /// <summary>
        /// A single boolean node rather than a collection. It is registered next to the country
        /// collections, and IsDirty checks it like any other child.
        /// </summary>
        private BooleanValueNode _allowedCountries;
        /// <summary>
        /// AllowedCountries property. 
        /// </summary>
        public virtual BooleanValueNode AllowedCountries 
        {
            get 
            {
                return _allowedCountries;
            }
            protected set 
            {
                _allowedCountries = value;
            }
        }

        /// <summary>
        /// Holds CompanyTypeCountryModel entries through their value nodes. CompanyTypeCountryModel
        /// itself persists, deletes and loads through CompaniesServiceClient, refreshing itself
        /// from the first created or updated entity that the service returns.
        /// </summary>
        private CompanyTypeCountryModelValueNodeCollectionValueNode _companyTypeCountries;
        /// <summary>
        /// CompanyTypeCountries property. 
        /// </summary>
        public virtual CompanyTypeCountryModelValueNodeCollectionValueNode CompanyTypeCountries 
        {
            get 
            {
                return _companyTypeCountries;
            }
            protected set 
            {
                _companyTypeCountries = value;
            }
        }

        private LocationRefDataModelValueNodeCollectionValueNode _countriesToDisplay;
        /// <summary>
        /// CountriesToDisplay property. 
        /// </summary>
        public virtual LocationRefDataModelValueNodeCollectionValueNode CountriesToDisplay 
        {
            get 
            {
                return _countriesToDisplay;
            }
            protected set 
            {
                _countriesToDisplay = value;
            }
        }

        /// <summary>
        /// Holds the list of language strings. MultiLanguageSelected below is a separate
        /// single-string node, and no code here checks that the selected value appears in this
        /// list.
        /// </summary>
        private StringValueNodeCollection _multiLanguages;
        /// <summary>
        /// MultiLanguages property. 
        /// </summary>
        public virtual StringValueNodeCollection MultiLanguages 
        {
            get 
            {
                return _multiLanguages;
            }
            protected set 
            {
                _multiLanguages = value;
            }
        }

        private StringValueNode _multiLanguageSelected;
        /// <summary>
        /// MultiLanguageSelected property. 
        /// </summary>
        public virtual StringValueNode MultiLanguageSelected 
        {
            get 
            {
                return _multiLanguageSelected;
            }
            protected set 
            {
                _multiLanguageSelected = value;
            }
        }

        /// <summary>
        /// IsDirty property. 
        /// </summary>
        public override bool IsDirty 
        {
            get 
            {
                // Short-circuit OR over the base flag and all ten children. For example, if only
                // MultiLanguageSelected changed, every earlier term is false and the last one
                // returns true. No child is null-checked, so a child set to null through a
                // protected setter throws NullReferenceException once evaluation reaches it.
                return base.IsDirty || _companyTypeToDisplay.IsDirty || _wantToDOsToDisplay.IsDirty || _scopesToDisplay.IsDirty || _marketsToDisplay.IsDirty || _portalsToDisplay.IsDirty || _allowedCountries.IsDirty || _companyTypeCountries.IsDirty || _countriesToDisplay.IsDirty || _multiLanguages.IsDirty || _multiLanguageSelected.IsDirty;
            }
        }
        #endregion

        
        #region Construction

        /// <summary>
        /// .ctor that takes the initial action and perspective.
        /// </summary>
		/// <param name="initAction">Possible initial actions for <code>CompanyTypeDisplayModel</code>.</param>
		/// <param name="initPerspective">Current perspective property.</param>
        public CompanyTypeDisplayModelGenerated(CompanyTypeDisplayInitActionEnum? initAction, CompanyTypeDisplayPerspectiveEnum? initPerspective)
            : base()
        {
            // The nullable arguments are stored as given. A null value is resolved later by the
            // InitAction and CurrentPerspective getters, not here.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Names this node "CompanyTypeDisplayModel" and sets its owner to this instance before
            // any child is attached.
            this.NodeId = new NodeIdentifier() { Name = "CompanyTypeDisplayModel", Owner = this };
            // Each child is created and then immediately registered, in the same order as the
            // properties are declared. This keeps every field referenced by IsDirty assigned
            // before the constructor returns.
            CompanyTypeToDisplay = new CompanyTypeModelValueNode();
            this.AddChildNode(CompanyTypeToDisplay);
            WantToDOsToDisplay = new CompanyTypeWantToDOModelValueNodeCollectionValueNode();
            this.AddChildNode(WantToDOsToDisplay);
            ScopesToDisplay = new CompanyTypeScopeModelValueNodeCollectionValueNode();
            this.AddChildNode(ScopesToDisplay);
            MarketsToDisplay = new MarketModelValueNodeCollectionValueNode();
            this.AddChildNode(MarketsToDisplay);
            PortalsToDisplay = new PortalModelValueNodeCollectionValueNode();
            this.AddChildNode(PortalsToDisplay);
            AllowedCountries = new BooleanValueNode();
            this.AddChildNode(AllowedCountries);
            CompanyTypeCountries = new CompanyTypeCountryModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyTypeCountries);
            CountriesToDisplay = new LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(CountriesToDisplay);
            MultiLanguages = new StringValueNodeCollection();
            this.AddChildNode(MultiLanguages);
            MultiLanguageSelected = new StringValueNode();
            this.AddChildNode(MultiLanguageSelected);
            // Assigned after all children exist. The validator type adds nothing to its generated
            // base, whose OnValidate returns true because its plugin region is empty.
            this.Validator = new CompanyTypeDisplayModelValidator();
        }
        #endregion
    }

}
