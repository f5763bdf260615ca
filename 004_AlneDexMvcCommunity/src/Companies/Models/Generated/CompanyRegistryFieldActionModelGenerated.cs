namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>
    /// Abstract entity model for one action allowed on a registry field; Id comes from the entity
    /// base.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldActionModelGenerated : MVCEntityModelBase
    {
        private WantToDOValueNode _actionType;
        private Int64ValueNode _companyRegistryConfigAllowedPlatformActionsId;

        public virtual WantToDOValueNode ActionType
        {
            get
            {
                return this._actionType;
            }
            protected set
            {
                this._actionType = value;
            }
        }

        public virtual Int64ValueNode CompanyRegistryConfigAllowedPlatformActionsId
        {
            get
            {
                return this._companyRegistryConfigAllowedPlatformActionsId;
            }
            protected set
            {
                this._companyRegistryConfigAllowedPlatformActionsId = value;
            }
        }

        public override Boolean IsDirty
        {
            get
            {
                // Dirty when the entity base or either action node is dirty.
                return base.IsDirty || this._actionType.IsDirty || this._companyRegistryConfigAllowedPlatformActionsId.IsDirty;
            }
        }

        public CompanyRegistryFieldActionModelGenerated()
        {
            this.ActionType = new WantToDOValueNode();
            this.AddChildNode(this.ActionType);
            this.CompanyRegistryConfigAllowedPlatformActionsId = new Int64ValueNode();
            this.AddChildNode(this.CompanyRegistryConfigAllowedPlatformActionsId);
            // The validator is set after the child nodes are registered.
            this.Validator = new CompanyRegistryFieldActionModelValidator();
        }

        /// <summary>
        /// Creates a copy of current element. Copies all properties and values stored in class.
        /// Node ID in copy are left unchanged.
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            // Plain Clone keeps the source Id and does not mark the copy as new.
            return this.Clone(false);
        }

        /// <summary>
        /// Creates a copy of current element. 
        /// Copies all fields : values from source to destination.
        /// </summary>
        /// <param name="markAsNew">if the copy should be marked as new and given a new random ID</param>
        /// <returns></returns>
        public virtual CompanyRegistryFieldActionModel Clone(Boolean markAsNew)
        {
            // Only node values are copied onto fresh nodes, so the copy shares no node with the
            // source.
            var result = new CompanyRegistryFieldActionModel();
            result.ActionType.Value = this.ActionType.Value;
            // The Id is copied even when markAsNew replaces it a few lines below.
            result.Id.Value = this.Id.Value;
            result.CompanyRegistryConfigAllowedPlatformActionsId.Value = this.CompanyRegistryConfigAllowedPlatformActionsId.Value;
            // With markAsNew the copy is marked new and gets a random Id, so it is stored as a
            // separate entity rather than overwriting the source.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
    }
}
