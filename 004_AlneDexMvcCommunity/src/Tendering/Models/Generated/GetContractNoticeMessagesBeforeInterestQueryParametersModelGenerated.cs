/*
 * Holds the before-interest query parameters as four typed value nodes: string nodes for
 * ContractUniqueIdentifier and PortalCode, and Int64 nodes for StartIdx and EndIdx. The
 * constructor creates each node, passes it to AddChildNode and then assigns the model's validator.
 * IsDirty combines the base flag with each node's own flag.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesBeforeInterestQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Stays null until the constructor runs. IsDirty reads this field and the other three
        /// directly, so none of them may later be set to null.
        /// </summary>
        StringValueNode _contractUniqueIdentifier = null;
        public virtual StringValueNode ContractUniqueIdentifier
        {
            get { return _contractUniqueIdentifier; }
            protected set { _contractUniqueIdentifier = value;}
        }

        StringValueNode _portalCode = null;
        public virtual StringValueNode PortalCode
        {
            get { return _portalCode; }
            protected set { _portalCode = value;}
        }

        Int64ValueNode _startIdx = null;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value;}
        }

        Int64ValueNode _endIdx = null;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value;}
        }

        /// <summary>
        /// Short-circuit OR in declaration order: if only StartIdx is dirty, base,
        /// ContractUniqueIdentifier, PortalCode and StartIdx are read and EndIdx is skipped. It
        /// reads the fields rather than the virtual properties, so overriding a property getter
        /// does not change the result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                base.IsDirty ||
                _contractUniqueIdentifier.IsDirty ||
                _portalCode.IsDirty ||
                _startIdx.IsDirty ||
                _endIdx.IsDirty;
            }
        }

        public GetContractNoticeMessagesBeforeInterestQueryParametersModelGenerated()
        {
            this.ContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ContractUniqueIdentifier);
            this.PortalCode = new StringValueNode();
            this.AddChildNode(this.PortalCode);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);

            this.Validator = new GetContractNoticeMessagesBeforeInterestQueryParametersModelValidator();
        }
    }
}
