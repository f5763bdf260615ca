/*
 * Holds the state of a location-selection view as child value nodes: a collection of location
 * search results, a collection of selected location strings, and the start index, end index and
 * page number of the results. An initial action and a current perspective are kept beside them as
 * plain nullable enums. The constructor stores the two enum arguments, gives the node its
 * identifier, then creates and attaches each child node and finally sets the validator. Reading
 * InitAction or CurrentPerspective falls back to Search or Default when no value was given.
 * IsDirty combines the base flag with the five child nodes, and the enums take no part in the
 * check made here.
 */
using System;
using System.Web;
using Fenlalio.Archive.ClientDelegate;
using Fenlalio.Archive.DataContracts;
using Fenlalio.Archive.ServiceContracts;
using Fenlalio.BusinessFramework.Collections;
using Fenlalio.BusinessFramework.Configuration;
using Fenlalio.BusinessFramework.Exceptions;
using Fenlalio.BusinessFramework.Localization;
using Fenlalio.BusinessFramework.MetaDataModel;
using Fenlalio.BusinessFramework.MetaDataModel.ProxyClasses;
using Fenlalio.BusinessFramework.QueryExecutor;
using Fenlalio.BusinessFramework.QueryRunner;
using Fenlalio.BusinessFramework.Validation;
using Fenlalio.Common.Helpers;
using Fenlalio.Common.ClientDelegate.Services;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonWeb.Models;
using Fenlalio.ReferenceData.MvcClient.Models;
using Fenlalio.AlneDex.MvcClient.Common.Models;
using Fenlalio.CommonLibrary.Services.ClientDelegate;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.Services.ServiceContracts;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract partial class LocationSelectViewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// A null value means no action was passed, and the InitAction getter replaces null with
        /// Search on first read.
        /// </summary>
        private LocationSelectViewInitActionEnum? _initAction;
        private LocationModelValueNodeCollectionValueNode _locationsSearchResults;
        private StringValueNodeCollection _selectedLocation;
        private Int32ValueNode _locationsStartIdx;
        private Int32ValueNode _locationsEndIdx;
        private Int32ValueNode _locationsPageNumber;
        /// <summary>
        /// Unlike CurrentPerspective, this getter writes the fallback into the field, so after one
        /// read of a model built with null the field holds Search and is no longer null.
        /// </summary>
        public LocationSelectViewInitActionEnum InitAction
        {
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = AlneDex.Mvc.Community.Common.Models.LocationSelectViewInitActionEnum.Search;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        /// <summary>
        /// The default(…) initializer is null, the value the field would have anyway, and the
        /// constructor overwrites it with initPerspective.
        /// </summary>
        private LocationSelectViewPerspectiveEnum? _enumCurrentPerspective = default(LocationSelectViewPerspectiveEnum?);
        public LocationSelectViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned without being stored, so the field stays null until the
                // setter or the constructor supplies a value.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return AlneDex.Mvc.Community.Common.Models.LocationSelectViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        public virtual LocationModelValueNodeCollectionValueNode LocationsSearchResults
        {
            get
            {
                return _locationsSearchResults;
            }
            protected set
            {
                _locationsSearchResults = value;
            }
        }
        public virtual StringValueNodeCollection SelectedLocation
        {
            get
            {
                return _selectedLocation;
            }
            protected set
            {
                _selectedLocation = value;
            }
        }
        public virtual Int32ValueNode LocationsStartIdx
        {
            get
            {
                return _locationsStartIdx;
            }
            protected set
            {
                _locationsStartIdx = value;
            }
        }
        public virtual Int32ValueNode LocationsEndIdx
        {
            get
            {
                return _locationsEndIdx;
            }
            protected set
            {
                _locationsEndIdx = value;
            }
        }
        public virtual Int32ValueNode LocationsPageNumber
        {
            get
            {
                return _locationsPageNumber;
            }
            protected set
            {
                _locationsPageNumber = value;
            }
        }
        /// <summary>
        /// Only the five child nodes are tested after base.IsDirty, left to right with
        /// short-circuit, so setting InitAction or CurrentPerspective alone leaves this result
        /// false unless the base reports dirty.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || this._locationsSearchResults.IsDirty || this._selectedLocation.IsDirty || this._locationsStartIdx.IsDirty || this._locationsEndIdx.IsDirty || this._locationsPageNumber.IsDirty; }
        }
        public LocationSelectViewModelGenerated(LocationSelectViewInitActionEnum? initAction, LocationSelectViewPerspectiveEnum? initPerspective) : base()
        {
            // The enum arguments are stored before any child exists; passing null for both gives
            // InitAction Search and CurrentPerspective Default when read.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Every instance gets an identifier with the same fixed name, so the name alone does
            // not tell instances apart, while Owner links the identifier back to this model.
            this.NodeId = new NodeIdentifier { Name = "LocationSelectViewModel", Owner = this };
            // Each child is created and then attached through its property, in the same order in
            // which IsDirty tests them.
            this.LocationsSearchResults = new LocationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.LocationsSearchResults);
            this.SelectedLocation = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedLocation);
            this.LocationsStartIdx = new Int32ValueNode();
            this.AddChildNode(this.LocationsStartIdx);
            this.LocationsEndIdx = new Int32ValueNode();
            this.AddChildNode(this.LocationsEndIdx);
            this.LocationsPageNumber = new Int32ValueNode();
            this.AddChildNode(this.LocationsPageNumber);
            // The validator is set after every child is attached and is an instance of the
            // concrete LocationSelectViewModelValidator.
            this.Validator = new LocationSelectViewModelValidator();
        }
    }
    [Serializable]
    public abstract partial class LocationSelectViewModelValidatorGenerated : NodeValidator<LocationSelectViewModel>
    {
        protected override bool OnValidate(AlneDex.Mvc.Community.Common.Models.LocationSelectViewModel node)
        {
            // valid stays true, so every model passes, including one with empty result and
            // selection collections.
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
    public abstract partial class LocationSelectViewModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationSelectViewModel>
    {
        /// <summary>
        /// Both constructors forward to the base, and the second takes the view model to carry as
        /// the node's value.
        /// </summary>
        public LocationSelectViewModelValueNodeGenerated() : base() { }
        public LocationSelectViewModelValueNodeGenerated(AlneDex.Mvc.Community.Common.Models.LocationSelectViewModel value) : base(value) { }
    }
    [Serializable]
    public abstract partial class LocationSelectViewModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Common.Models.LocationSelectViewModel>
    {
    }
    [Serializable]
    public abstract partial class LocationSelectViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Common.Models.LocationSelectViewModelValueNode,
                                                                                                   AlneDex.Mvc.Community.Common.Models.LocationSelectViewModel>
    {
    }
}
