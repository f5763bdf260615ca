/*
 * Holds the contract notice messages query parameters as three value nodes: a string
 * ContractUniqueIdentifier and Int64 StartIdx and EndIdx, which are the before-interest parameters
 * without PortalCode. The constructor creates and registers each node and then assigns the
 * validator.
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
    public abstract class GetContractNoticeMessagesQueryParametersModelGenerated : MVCModelBase
    {
        StringValueNode _contractUniqueIdentifier = null;
        public virtual StringValueNode ContractUniqueIdentifier
        {
            get { return _contractUniqueIdentifier; }
            protected set { _contractUniqueIdentifier = value;}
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
        /// Short-circuit OR over the base flag and the three fields in order: with only
        /// ContractUniqueIdentifier dirty, it returns true after two checks. A null field would
        /// throw here, so the setters must not receive null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                base.IsDirty ||
                _contractUniqueIdentifier.IsDirty ||
                _startIdx.IsDirty ||
                _endIdx.IsDirty;
            }
        }

        public GetContractNoticeMessagesQueryParametersModelGenerated()
        {
            this.ContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ContractUniqueIdentifier);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);

            this.Validator = new GetContractNoticeMessagesQueryParametersModelValidator();
        }
    }
}
