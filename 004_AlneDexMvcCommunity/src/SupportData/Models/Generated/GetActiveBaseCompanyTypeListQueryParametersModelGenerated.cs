/*
 * Generated base for the query parameters used to fetch active base company types, built the same
 * way as the announcement-type parameters. It holds four typed value nodes: access type, owner
 * portal code, owner company code and an audit fields flag. The constructor builds each node, adds
 * it as a child and finally sets the validator, which declares no rules. IsDirty is true when the
 * base or any one of the four nodes is dirty. The value node and collection bases only pass values
 * to their library types.
 */
using System;


//START:UserCodeNamespaces
using AlneDex.Mvc.Community;
//END:UserCodeNamespaces


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region GetActiveBaseCompanyTypeListQueryParametersModel

    [Serializable]
    public abstract class GetActiveBaseCompanyTypeListQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Holds the access type node; only the constructor or a subclass assigns it, through the
        /// protected setter.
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
            // The setter is protected, so callers change the node's value but cannot swap in a
            // node that was never added as a child.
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
        /// An OR over the base and the four child flags: editing only OwnerCompanyCode, for
        /// example, is enough to make the whole model report dirty. Each property is dereferenced,
        /// so all must be non-null when this is read.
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
        /// Order matters: each node is created first and then passed to AddChildNode through its
        /// property, which would still be null if the two steps were swapped. The validator comes
        /// after the children.
        /// </summary>
        public GetActiveBaseCompanyTypeListQueryParametersModelGenerated()
        {
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(GetAuditFields);

            // Installs the concrete validator subclass used when this parameter model is
            // validated.
            Validator = new GetActiveBaseCompanyTypeListQueryParametersModelValidator();
        }


    }

    #endregion GetActiveBaseCompanyTypeListQueryParametersModel

    #region GetActiveBaseCompanyTypeListQueryParametersModelValidator

    [Serializable]
    public abstract class GetActiveBaseCompanyTypeListQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveBaseCompanyTypeListQueryParametersModel>
    {

        /// <summary>
        /// Declares no rules, so every parameter combination, including all values unset, returns
        /// true.
        /// </summary>
        protected override bool OnValidate(GetActiveBaseCompanyTypeListQueryParametersModel node)
        {
            bool isValid = true;


            return isValid;
        }

    }

    #endregion GetActiveBaseCompanyTypeListQueryParametersModelValidator

    #region GetActiveBaseCompanyTypeListQueryParametersModelValueNode

    [Serializable]
    public abstract class GetActiveBaseCompanyTypeListQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveBaseCompanyTypeListQueryParametersModel>
    {
        public GetActiveBaseCompanyTypeListQueryParametersModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Hands an existing parameters model to the library value node base to be wrapped.
        /// </summary>
        public GetActiveBaseCompanyTypeListQueryParametersModelValueNodeGenerated(GetActiveBaseCompanyTypeListQueryParametersModel value)
            : base(value)
        {
        }
    }

    #endregion GetActiveBaseCompanyTypeListQueryParametersModelValueNode

    #region GetActiveBaseCompanyTypeListQueryParametersModelCollection

    [Serializable]
    public abstract class GetActiveBaseCompanyTypeListQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveBaseCompanyTypeListQueryParametersModel>
    {

        /// <summary>
        /// Protected constructor, so only the concrete collection subclass can create instances.
        /// </summary>
        protected GetActiveBaseCompanyTypeListQueryParametersModelCollectionGenerated()
        {
        }



    }

    #endregion GetActiveBaseCompanyTypeListQueryParametersModelCollection

    #region GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// Generic arguments bind the value node collection to the company-type parameters value node
    /// and model.
    /// </summary>
    [Serializable]
    public abstract class GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveBaseCompanyTypeListQueryParametersModelValueNode, GetActiveBaseCompanyTypeListQueryParametersModel>
    {

        protected GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }


    }

    #endregion GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNode

}
