/*
 * Holds one public contract detail as a tree of typed value nodes: the awarded company name and
 * code, the request and contract identifiers, a document id and a decimal contract value. The
 * constructor creates each node, registers it as a child and installs the validator. Clone copies
 * the node values into a fresh PublicContractDetailModel. IsDirty reports a change when the base
 * or any of the six nodes is dirty. Adding a field means changing the field list, the constructor,
 * Clone and IsDirty together.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using System.Linq.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable()]    
    public abstract partial class PublicContractDetailModelGenerated : MVCEntityModelBase
    {
        
        
        
        /// <summary>
        /// Each backing field is set once by the constructor and read directly by IsDirty, so it
        /// must not be null when IsDirty runs.
        /// </summary>
        private StringValueNode _awardedCompany;

        private StringValueNode _awardedCompanyCode;

        private StringValueNode _requestUniqueIdentifier;

        private StringValueNode _contractUniqueIdentifier;

        private Int64ValueNode _documentId;

        private DecimalValueNode _contractValue;

        /// <summary>
        /// The setter is protected, so code outside the class hierarchy works through the node's
        /// Value rather than swapping in a different node.
        /// </summary>
        public virtual StringValueNode AwardedCompany
        {
            get
            {
                return this._awardedCompany;
            }
            protected set
            {
                this._awardedCompany = value;
            }
        }

        public virtual StringValueNode AwardedCompanyCode
        {
            get
            {
                return this._awardedCompanyCode;
            }
            protected set
            {
                this._awardedCompanyCode = value;
            }
        }

        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            protected set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            protected set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        public virtual Int64ValueNode DocumentId
        {
            get
            {
                return this._documentId;
            }
            protected set
            {
                this._documentId = value;
            }
        }

        public virtual DecimalValueNode ContractValue
        {
            get
            {
                return this._contractValue;
            }
            protected set
            {
                this._contractValue = value;
            }
        }

        /// <summary>
        /// Each node is assigned to its property before AddChildNode receives it, so the registered
        /// child is the same instance the property returns. The validator is set last.
        /// </summary>
        public PublicContractDetailModelGenerated()
        {
            this.AwardedCompany = new StringValueNode();
            this.AddChildNode(AwardedCompany);
            this.AwardedCompanyCode = new StringValueNode();
            this.AddChildNode(AwardedCompanyCode);
            this.RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);
            this.ContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractUniqueIdentifier);
            this.DocumentId = new Int64ValueNode();
            this.AddChildNode(DocumentId);
            this.ContractValue = new DecimalValueNode();
            this.AddChildNode(ContractValue);
            this.Validator = new PublicContractDetailModelValidator();
        }
        
        /// <summary>
        /// Passes markAsNew as false, so the copy keeps the source's Id value.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies values, not nodes: the new model's own nodes from its constructor receive each
        /// Value, then the Id value. When markAsNew is true the copy is marked new and given a
        /// random Id, so it no longer carries the source's identifier. When it is false the Id
        /// value is copied unchanged.
        /// </summary>
        public virtual PublicContractDetailModel Clone(bool markAsNew)
        {
            PublicContractDetailModel returnModel = new PublicContractDetailModel();
            returnModel.AwardedCompany.Value = this.AwardedCompany.Value;
            returnModel.AwardedCompanyCode.Value = this.AwardedCompanyCode.Value;
            returnModel.RequestUniqueIdentifier.Value = this.RequestUniqueIdentifier.Value;
            returnModel.ContractUniqueIdentifier.Value = this.ContractUniqueIdentifier.Value;
            returnModel.DocumentId.Value = this.DocumentId.Value;
            returnModel.ContractValue.Value = this.ContractValue.Value;
            returnModel.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                returnModel.MarkNew();
                returnModel.Id=MVCEntityModelBase.GenerateRandomId();
            }
            return returnModel;
        }
        
        
        /// <summary>
        /// Evaluated left to right with short-circuiting: true as soon as base.IsDirty or any one
        /// of the six nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._awardedCompany.IsDirty || this._awardedCompanyCode.IsDirty || this._requestUniqueIdentifier.IsDirty || this._contractUniqueIdentifier.IsDirty || this._documentId.IsDirty || this._contractValue.IsDirty;
            }
        }
    }
}
