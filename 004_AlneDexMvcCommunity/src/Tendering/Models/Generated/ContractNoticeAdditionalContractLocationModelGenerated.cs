/*
 * Defines the generated bases for the additional contract location entity. The model holds a
 * string location identifier and an Int64 parent id next to the entity Id it inherits. Both nodes
 * are created in the constructor, registered as children and included in IsDirty. Clone copies the
 * three values into a new concrete model and can optionally mark the copy as new with a fresh
 * random id. The validator base accepts everything, and the remaining bases only fix type
 * arguments.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractNoticeAdditionalContractLocationModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing field for the location identifier string. It is set once in the constructor and
        /// copied by Clone.
        /// </summary>
        private StringValueNode _locationUniqueIdentifier;
        public virtual StringValueNode LocationUniqueIdentifier
        {
            get { return _locationUniqueIdentifier; }
            protected set { _locationUniqueIdentifier = value; }
        }

        /// <summary>
        /// Backing field for the parent contract notice id. It is set once in the constructor and
        /// copied by Clone.
        /// </summary>
        private Int64ValueNode _contractNoticeAdditionalContractLocationsId;
        public virtual Int64ValueNode ContractNoticeAdditionalContractLocationsId
        {
            get { return _contractNoticeAdditionalContractLocationsId; }
            protected set { _contractNoticeAdditionalContractLocationsId = value; }
        }

        /// <summary>
        /// Dirty if the base reports changes or either value node is dirty. Both fields must be
        /// non-null, which the constructor ensures.
        /// </summary>
        public override bool IsDirty { get { return  base.IsDirty || _locationUniqueIdentifier.IsDirty || _contractNoticeAdditionalContractLocationsId.IsDirty; } }

        /// <summary>
        /// Creates and registers both child nodes before installing the concrete validator.
        /// </summary>
        public ContractNoticeAdditionalContractLocationModelGenerated() : base()
        {	
            LocationUniqueIdentifier = new StringValueNode();   
            this.AddChildNode(LocationUniqueIdentifier);

            ContractNoticeAdditionalContractLocationsId = new Int64ValueNode();   
            this.AddChildNode(ContractNoticeAdditionalContractLocationsId);
            Validator = new ContractNoticeAdditionalContractLocationModelValidator();
        }


        /// <summary>
        /// The object-returning override clones without marking as new, so the copy keeps the
        /// source's Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a new concrete model, whose constructor creates fresh nodes, and copies only the
        /// node values, not the node objects. With markAsNew false the copy matches the source, Id
        /// included. With markAsNew true it is marked new and given a generated random Id.
        /// </summary>
        public virtual ContractNoticeAdditionalContractLocationModel Clone(bool markAsNew)
        {
            ContractNoticeAdditionalContractLocationModel clone = new ContractNoticeAdditionalContractLocationModel();

            clone.LocationUniqueIdentifier.Value = LocationUniqueIdentifier.Value;
            // Copies the Id value into the clone's own Id node. The markAsNew branch below
            // replaces this value.
            clone.Id.Value = Id.Value;
            clone.ContractNoticeAdditionalContractLocationsId.Value = ContractNoticeAdditionalContractLocationsId.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                // Replaces the whole Id node rather than its value, so the clone no longer carries
                // the source's Id.
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
    }

    [Serializable]
    public abstract class ContractNoticeAdditionalContractLocationModelValidatorGenerated : NodeValidator<ContractNoticeAdditionalContractLocationModel>
    {
        /// <summary>
        /// No rules are defined, so every location model validates successfully.
        /// </summary>
        protected override bool OnValidate(ContractNoticeAdditionalContractLocationModel node)
        {   
            bool isValid = true;
            return isValid;	
        }
    }

    [Serializable]
    public abstract class ContractNoticeAdditionalContractLocationModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeAdditionalContractLocationModel>
    {
        #region Constructors

        public ContractNoticeAdditionalContractLocationModelValueNodeGenerated() : base()
        {
            // Nothing.
        }

        public ContractNoticeAdditionalContractLocationModelValueNodeGenerated(ContractNoticeAdditionalContractLocationModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    [Serializable]
    public abstract class ContractNoticeAdditionalContractLocationModelCollectionGenerated : NodeBase<ContractNoticeAdditionalContractLocationModel>
    {
        protected ContractNoticeAdditionalContractLocationModelCollectionGenerated() : base()
        {
            // Nothing
        }
    }

    /// <summary>
    /// Uses the entity variant of the collection base, since the location model derives from
    /// MVCEntityModelBase.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeAdditionalContractLocationModelValueNode, ContractNoticeAdditionalContractLocationModel>
    {
        protected ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNodeGenerated() : base()
        {
            // Nothing
        }
    }
}
