/*
 * LocationEditModelGenerated builds the location edit model as a tree node named
 * "LocationEditModel" that owns seven child nodes. These are a location value node, five string
 * nodes and a collection of reference data location nodes. Each child is registered with
 * AddChildNode in the constructor and is ORed into IsDirty. InitAction falls back to Create and
 * stores it, while CurrentPerspective returns Default without storing it.
 * FillRequiredModelAttributes marks two fields of the current location as required, but only when
 * that location has a value. The validator base accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class LocationEditModelGenerated : MVCInstanceModelBase
    {
        private Nullable<LocationEditPerspectiveEnum> _enumCurrentPerspective = default(Nullable<LocationEditPerspectiveEnum>);
        /// <summary>
        /// Every child property must be assigned here before IsDirty or FillRequiredModelAttributes
        /// runs, because both dereference the children without null checks.
        /// </summary>
        public LocationEditModelGenerated(Nullable<LocationEditInitActionEnum> initAction, Nullable<LocationEditPerspectiveEnum> initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier() { Name = "LocationEditModel", Owner = this };
            // The location node is created with no LocationModel passed in.
            // FillRequiredModelAttributes only acts once this node holds a value.
            this.CurrentLocation = new LocationModelValueNode();
            this.AddChildNode(this.CurrentLocation);
            this.SelectedLocationName = new StringValueNode();
            this.AddChildNode(this.SelectedLocationName);
            this.SelectedCountryName = new StringValueNode();
            this.AddChildNode(this.SelectedCountryName);
            this.SelectedProvinceName = new StringValueNode();
            this.AddChildNode(this.SelectedProvinceName);
            this.SelectedCityName = new StringValueNode();
            this.AddChildNode(this.SelectedCityName);
            this.LocationRefDataRootCode = new StringValueNode();
            this.AddChildNode(this.LocationRefDataRootCode);
            // FoundLocations is a collection node of reference data location value nodes. Its
            // changes count toward IsDirty like the single-value children.
            this.FoundLocations = new LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(this.FoundLocations);
            this.Validator = new LocationEditModelValidator();
        }

        private Nullable<LocationEditInitActionEnum> _initAction;
        public LocationEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    // Create is written back on the first unset read, so a later read returns the
                    // stored value.
                    _initAction = LocationEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public LocationEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    // Default is only returned. The field stays null until the setter runs.
                    return LocationEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private LocationModelValueNode _currentLocation;
        public virtual LocationModelValueNode CurrentLocation
        {
            get
            {
                return _currentLocation;
            }
            protected set
            {
                _currentLocation = value;
            }
        }

        private StringValueNode _selectedLocationName;
        public virtual StringValueNode SelectedLocationName
        {
            get
            {
                return _selectedLocationName;
            }
            protected set
            {
                _selectedLocationName = value;
            }
        }

        private StringValueNode _selectedCountryName;
        public virtual StringValueNode SelectedCountryName
        {
            get
            {
                return _selectedCountryName;
            }
            protected set
            {
                _selectedCountryName = value;
            }
        }

        private StringValueNode _selectedProvinceName;
        public virtual StringValueNode SelectedProvinceName
        {
            get
            {
                return _selectedProvinceName;
            }
            protected set
            {
                _selectedProvinceName = value;
            }
        }

        private StringValueNode _selectedCityName;
        public virtual StringValueNode SelectedCityName
        {
            get
            {
                return _selectedCityName;
            }
            protected set
            {
                _selectedCityName = value;
            }
        }

        private StringValueNode _locationRefDataRootCode;
        public virtual StringValueNode LocationRefDataRootCode
        {
            get
            {
                return _locationRefDataRootCode;
            }
            protected set
            {
                _locationRefDataRootCode = value;
            }
        }

        private LocationRefDataModelValueNodeCollectionValueNode _foundLocations;
        public virtual LocationRefDataModelValueNodeCollectionValueNode FoundLocations
        {
            get
            {
                return _foundLocations;
            }
            protected set
            {
                _foundLocations = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // The checks use short-circuit OR, so they stop at the first dirty node. If a
                // subclass assigns null to any child through a protected setter, the read throws
                // NullReferenceException once evaluation reaches that child.
                return base.IsDirty || 
                            this.CurrentLocation.IsDirty || 
                            this.SelectedLocationName.IsDirty || 
                            this.SelectedCountryName.IsDirty || 
                            this.SelectedProvinceName.IsDirty || 
                            this.SelectedCityName.IsDirty || 
                            this.LocationRefDataRootCode.IsDirty || 
                            this.FoundLocations.IsDirty;
            }
        }

        /// <summary>
        /// Each required flag is a DelegateValueWrapper whose delegate always yields true. If
        /// CurrentLocation has no value when this runs, both blocks are skipped and nothing is
        /// marked. A location assigned later is not marked unless this method is called again.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // The same HasValue check is repeated before each attribute. Each assignment stays
            // guarded on its own, so either one can be changed or removed without affecting the
            // other.
            if (this.CurrentLocation.HasValue)
            {
                this.CurrentLocation.Value.SelectedLocationCode.IsRequiredAttribute = new DelegateValueWrapper<System.Boolean>(() => { return true; });
            }
            if (this.CurrentLocation.HasValue)
            {
                this.CurrentLocation.Value.StreetAddress.IsRequiredAttribute = new DelegateValueWrapper<System.Boolean>(() => { return true; });
            }
        }
    }

    [Serializable]
    public abstract class LocationEditModelValidatorGenerated : NodeValidator<LocationEditModel>
    {

        /// <summary>
        /// The result is always true, so this override never rejects a LocationEditModel.
        /// </summary>
        protected override bool OnValidate(LocationEditModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class LocationEditModelValueNodeGenerated : MVCModelValueNodeBase<LocationEditModel>
    {
        public LocationEditModelValueNodeGenerated()
            : base()
        {
        }

        public LocationEditModelValueNodeGenerated(LocationEditModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class LocationEditModelCollectionGenerated : NodeBase<LocationEditModel>
    {
    }

    [Serializable]
    public abstract class LocationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LocationEditModelValueNode, LocationEditModel>
    {
    }

}
