/*
 * Models the parameters of an active base legal framework list query as a tree node with four
 * child value nodes: an access type, an owner portal code, an owner company code and an
 * audit-field flag. The constructor creates each child, passes it to AddChildNode and then sets
 * the validator. IsDirty later reads all four backing fields, which relies on that construction
 * having run. The other abstract types supply a validator, a value-node wrapper and collection
 * shapes that the concrete Models classes complete.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.XMLHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class GetActiveBaseLegalFrameworkListQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each backing field is written only through its protected setter, and in this class only
        /// the constructor calls those setters. The field and the registered child node are
        /// therefore the same object.
        /// </summary>
        private Models.SupportDataAccessTypeValueNode _accessType;
        public virtual Models.SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }
        private StringValueNode _ownerPortalCode;
        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }
        private StringValueNode _ownerCompanyCode;
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }
        private BooleanValueNode _getAuditFields;
        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The model counts as changed when the base reports changes or any child does.
                // Evaluation stops at the first true operand, so a dirty AccessType skips the
                // other three checks.
                return base.IsDirty || _accessType.IsDirty||_ownerPortalCode.IsDirty||_ownerCompanyCode.IsDirty||_getAuditFields.IsDirty;
            }
        }
        public GetActiveBaseLegalFrameworkListQueryParametersModelGenerated()
        {
			AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
			OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
			OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
			GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The validator is set after all four nodes are registered. It is the concrete
            // validator class from the public Models namespace.
            this.Validator = new GetActiveBaseLegalFrameworkListQueryParametersModelValidator();
        }
    }

    [System.Serializable]
    public abstract class GetActiveBaseLegalFrameworkListQueryParametersModelValidatorGenerated : NodeValidator<GetActiveBaseLegalFrameworkListQueryParametersModel>
    {
        protected override bool OnValidate(GetActiveBaseLegalFrameworkListQueryParametersModel node)
        {
            // OnValidate performs no checks and yields true for any node it receives.
            bool result = true;
            return result;
        }
    }

    [System.Serializable]
    public abstract class GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveBaseLegalFrameworkListQueryParametersModel>
    {
        public GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// This overload forwards the given model unchanged to the base constructor.
        /// </summary>
        public GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeGenerated(GetActiveBaseLegalFrameworkListQueryParametersModel value) : base(value)
        {
        }
    }

    [System.Serializable]
    public abstract class GetActiveBaseLegalFrameworkListQueryParametersModelCollectionGenerated : NodeBase<GetActiveBaseLegalFrameworkListQueryParametersModel>
    {
    }

    /// <summary>
    /// The wrapper type and the model type are supplied as the base's two type arguments, and no
    /// members are added.
    /// </summary>
    [System.Serializable]
    public abstract class GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveBaseLegalFrameworkListQueryParametersModelValueNode, GetActiveBaseLegalFrameworkListQueryParametersModel>
    {
    }
}
