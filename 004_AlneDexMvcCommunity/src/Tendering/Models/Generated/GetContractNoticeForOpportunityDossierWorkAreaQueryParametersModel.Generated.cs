using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Carries the single query parameter, the contract notice identifier, used to look up a notice
    /// for the opportunity work area.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Set once in the constructor and only through the protected setter, so callers change the
        /// node's contents rather than replacing the node.
        /// </summary>
        private StringValueNode _contractNoticeUniqueIdentifier;

        #region Node Properties

        /// <summary>
        /// The unique identifier of the contract notice.
        /// </summary>
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            // Protected so a replacement can only come from a derived type; a new node assigned
            // here would not be registered as a child, since only the constructor calls
            // AddChildNode.
            protected set
            {
                _contractNoticeUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// The model counts as changed when either its own state or the identifier node has
        /// changed, so an edit to the identifier alone still marks the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Assumes the identifier node is never null; the constructor always creates it,
                // and a derived type setting it to null would make this throw.
                return base.IsDirty || ContractNoticeUniqueIdentifier.IsDirty;
            }
        }


        #endregion

        #region Constructors

        public GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelGenerated()
        {
            // The node must exist before IsDirty is read, because IsDirty dereferences it without
            // a null check.
            ContractNoticeUniqueIdentifier = new StringValueNode();
            // Registering the node as a child ties it into the model tree, so tree-wide operations
            // on the model also reach the identifier.
            AddChildNode(ContractNoticeUniqueIdentifier);
            // Uses the concrete validator rather than the generated abstract one, so checks added
            // to the derived class take effect for every new model.
            Validator = new GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValidator();


        }

        #endregion
    }

    /// <summary>
    /// A validator that always returns true for the GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel>
    {
        /// <summary>
        /// No rule is checked, so any identifier, empty or not, passes; validation rules belong in
        /// the derived validator, which can override this method.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel node)
        {
            var isValid = true;

            // The local is never changed, so this always yields true.
            return isValid;
        }
    }
    /// <summary>
    /// A value node class for the GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel, used for Create, List, Edit and any other model operation that will transfer instance values.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel>
    {
        /// <summary>
        /// A parameterless constructor leaves the wrapped value to be assigned later, as a
        /// serializer or model binder would need.
        /// </summary>
        public GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the parameters model to the value node base, which holds it.
        /// </summary>
        public GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeGenerated(GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A collection node class for the GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel, necessary if the user desires to perform any 'many' operations such as listing instances.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelCollectionGenerated : NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel>
    {
    }

    /// <summary>
    /// A collection node wrapper that contains many GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodes.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode, GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel>
    {
    }
}


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// A default empty implementation of the generated model GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// A default empty implementation of the generated value node model GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeGenerated
    {

        /// <summary>
        /// Mirrors the parameterless constructor of the generated base so the concrete type can
        /// still be created without a value.
        /// </summary>
        public GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the value to the generated base, which passes it on to the value node base.
        /// </summary>
        public GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode(GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A default empty implementation of the generated collection node model GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelCollection.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelCollection : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelCollectionGenerated
    {

    }

    /// <summary>
    /// A default empty implementation of the generated value node collection value node wrapper model GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeCollectionValueNode.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeCollectionValueNode : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// A default empty implementation of the generated validator GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValidator.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValidator : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValidatorGenerated
    {
    }
}
