/*
 * Provides the abstract base for the catalog-selection model and its helper types. The model holds
 * a small node tree with a Catalogs collection node and a SelectedProfile string node, names
 * itself through NodeId and attaches a SelectProcedureProfileCatalogModelValidator. IsDirty
 * reports a change anywhere in that tree. InitAction and CurrentPerspective carry the startup
 * action and perspective passed to the constructor. The remaining abstract classes give the model
 * a value-node wrapper, a node collection and a collection of wrappers, and
 * SelectProcedureProfileCatalogModel.cs completes each one with a concrete subclass.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class SelectProcedureProfileCatalogModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// This field is null until the constructor or the setter gives it a value. The getter
        /// below replaces null with Select and stores it, so after the first read the field is
        /// never null again.
        /// </summary>
        private SelectProcedureProfileCatalogInitActionEnum? _initAction;
        public SelectProcedureProfileCatalogInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = SelectProcedureProfileCatalogInitActionEnum.Select;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike _initAction, this field is not written back when it is null. A model built with a
        /// null perspective reads Default from CurrentPerspective every time, while the field stays
        /// null until the setter runs.
        /// </summary>
        private SelectProcedureProfileCatalogPerspectiveEnum? _enumCurrentPerspective = null;
        public SelectProcedureProfileCatalogPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return SelectProcedureProfileCatalogPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _catalogs;
        public virtual ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode Catalogs
        {
            get
            {
                return _catalogs;
            }
            // The setter is protected, so code outside the class hierarchy can read the node but
            // cannot replace it.
            protected set
            {
                _catalogs = value;
            }
        }

        private StringValueNode _selectedProfile;
        public virtual StringValueNode SelectedProfile
        {
            get
            {
                return _selectedProfile;
            }
            protected set
            {
                _selectedProfile = value;
            }
        }

        /// <summary>
        /// This reads the backing fields rather than the virtual properties, so a subclass that
        /// overrides Catalogs or SelectedProfile without assigning the field does not change the
        /// result. Both fields must be non-null. The constructor ensures that unless a subclass
        /// later assigns null through a protected setter.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _catalogs.IsDirty ||
                    _selectedProfile.IsDirty;
            }
        }

        public SelectProcedureProfileCatalogModelGenerated(SelectProcedureProfileCatalogInitActionEnum? initAction, SelectProcedureProfileCatalogPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier
            {
                Name = "SelectProcedureProfileCatalogModel",
                Owner = this
            };

            // Each child is created, assigned through the property setter and then passed to
            // AddChildNode. A node swapped in later through a protected setter is not passed to
            // AddChildNode by this class.
            Catalogs = new ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(Catalogs);

            SelectedProfile = new StringValueNode();
            AddChildNode(SelectedProfile);

            // The validator is the concrete subclass from SelectProcedureProfileCatalogModel.cs,
            // so it is attached to every instance as soon as it is built.
            Validator = new SelectProcedureProfileCatalogModelValidator();
        }
    }

    [Serializable]
    public abstract class SelectProcedureProfileCatalogModelValidatorGenerated : NodeValidator<SelectProcedureProfileCatalogModel>
    {
        /// <summary>
        /// The method never reads node and always returns true, so every node passes unless a
        /// subclass overrides it.
        /// </summary>
        protected override Boolean OnValidate(SelectProcedureProfileCatalogModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class SelectProcedureProfileCatalogModelValueNodeGenerated : MVCModelValueNodeBase<SelectProcedureProfileCatalogModel>
    {
        /// <summary>
        /// Both constructors only forward to the base, one empty and one wrapping an existing model
        /// instance.
        /// </summary>
        public SelectProcedureProfileCatalogModelValueNodeGenerated() : base() { }
        public SelectProcedureProfileCatalogModelValueNodeGenerated(SelectProcedureProfileCatalogModel value) : base(value) { }
    }

    [Serializable]
    public abstract class SelectProcedureProfileCatalogModelCollectionGenerated : NodeBase<SelectProcedureProfileCatalogModel>
    {
    }

    [Serializable]
    public abstract class SelectProcedureProfileCatalogModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectProcedureProfileCatalogModelValueNode, SelectProcedureProfileCatalogModel>
    {
    }
}
