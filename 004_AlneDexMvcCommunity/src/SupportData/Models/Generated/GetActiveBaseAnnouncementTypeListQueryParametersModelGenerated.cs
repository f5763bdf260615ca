/*
 * Generated base for the query parameters used to fetch active base announcement types. The
 * parameters are an access type, owner portal and company codes, and a flag asking for audit
 * fields, each held as a typed value node. The constructor creates the four nodes, registers each
 * with AddChildNode and then sets the validator, so all of them exist before IsDirty or validation
 * reads them. IsDirty reports a change if the base or any of the four nodes is dirty. The
 * validator base declares no rules, and the remaining bases only forward to their library types.
 */
using System;


//START:UserCodeNamespaces
using AlneDex.Mvc.Community;
//END:UserCodeNamespaces


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region GetActiveBaseAnnouncementTypeListQueryParametersModel

    [Serializable]
    public abstract class GetActiveBaseAnnouncementTypeListQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing field for AccessType; it is set once, by the constructor, through the protected
        /// setter.
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;
        /// <summary>
        /// Returns the typed value node for the accessType property
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get
            {
                return _accessType;
            }
            // Protected setter: outside code changes the node's value, not the node object, so the
            // child registered in the constructor stays the one in use.
            protected set
            {
                _accessType = value;
            }
        }



        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
        /// <summary>
        /// Returns the typed value node for the ownerPortalCode property
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
        {
            get
            {
                return _ownerPortalCode;
            }
            protected set
            {
                _ownerPortalCode = value;
            }
        }



        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
        /// <summary>
        /// Returns the typed value node for the ownerCompanyCode property
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
        {
            get
            {
                return _ownerCompanyCode;
            }
            protected set
            {
                _ownerCompanyCode = value;
            }
        }



        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;
        /// <summary>
        /// Returns the typed value node for the getAuditFields property
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }


        #region IsDirty menbers


        /// <summary>
        /// Combines the base flag with each child's flag using OR, so changing a single parameter,
        /// for example only GetAuditFields, marks the whole parameter model dirty. The properties
        /// are read directly, so none of them may be null when this runs.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (
                       base.IsDirty
                       || AccessType.IsDirty
                       || OwnerPortalCode.IsDirty
                       || OwnerCompanyCode.IsDirty
                       || GetAuditFields.IsDirty
                      );
            }
        }
        #endregion

        /// <summary>
        /// Each node is assigned before AddChildNode is called with the property, since calling it
        /// first would pass null. The validator is set last, after all four children are in place.
        /// </summary>
        public GetActiveBaseAnnouncementTypeListQueryParametersModelGenerated()
        {
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(GetAuditFields);

            // Attaches the concrete validator subclass, which is what the library validation uses
            // for this model.
            Validator = new GetActiveBaseAnnouncementTypeListQueryParametersModelValidator();
        }


    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModel

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelValidator

    [Serializable]
    public abstract class GetActiveBaseAnnouncementTypeListQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveBaseAnnouncementTypeListQueryParametersModel>
    {

        /// <summary>
        /// No rules are declared, so any set of parameters validates as true and no error messages
        /// are added.
        /// </summary>
        protected override bool OnValidate(GetActiveBaseAnnouncementTypeListQueryParametersModel node)
        {
            bool isValid = true;


            return isValid;
        }

    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelValidator

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode

    [Serializable]
    public abstract class GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveBaseAnnouncementTypeListQueryParametersModel>
    {
        public GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Wraps an existing parameters model by handing it to the library value node base.
        /// </summary>
        public GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeGenerated(GetActiveBaseAnnouncementTypeListQueryParametersModel value)
            : base(value)
        {
        }
    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelCollection

    [Serializable]
    public abstract class GetActiveBaseAnnouncementTypeListQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveBaseAnnouncementTypeListQueryParametersModel>
    {

        /// <summary>
        /// Protected, so only the concrete collection subclass can be instantiated.
        /// </summary>
        protected GetActiveBaseAnnouncementTypeListQueryParametersModelCollectionGenerated()
        {
        }



    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelCollection

    #region GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// Ties the value node collection to the parameters value node type and the parameters model
    /// type.
    /// </summary>
    [Serializable]
    public abstract class GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode, GetActiveBaseAnnouncementTypeListQueryParametersModel>
    {

        protected GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }


    }

    #endregion GetActiveBaseAnnouncementTypeListQueryParametersModelValueNodeCollectionValueNode

}
