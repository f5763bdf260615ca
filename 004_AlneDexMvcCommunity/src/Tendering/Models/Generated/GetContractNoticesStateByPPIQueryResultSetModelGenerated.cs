/*
 * Holds one state-by-PPI result as two child nodes: a string unique identifier and a
 * ContractNoticeStateValueNode. The constructor creates, assigns and registers both in that order,
 * then attaches a new validator. IsDirty is true when the base flag or either field's flag is set.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticesStateByPPIQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// ContractNoticeStateValueNode comes from outside this class. IsDirty only requires that
        /// it expose an IsDirty flag and be non-null when read.
        /// </summary>
        private ContractNoticeStateValueNode _contractNoticeState;
        public virtual ContractNoticeStateValueNode ContractNoticeState
        {
            get
            {
                return _contractNoticeState;
            }
            protected set
            {
                _contractNoticeState = value;
            }
        }

        /// <summary>
        /// If base.IsDirty is true, neither field is read. Otherwise _uniqueIdentifier is checked
        /// before _contractNoticeState, and a null field throws NullReferenceException.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _uniqueIdentifier.IsDirty ||
                    _contractNoticeState.IsDirty;
            }
        }


        public GetContractNoticesStateByPPIQueryResultSetModelGenerated() : base()
        {
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            ContractNoticeState = new ContractNoticeStateValueNode();
            this.AddChildNode(ContractNoticeState);
            Validator = new GetContractNoticesStateByPPIQueryResultSetModelValidator();
        }
    }
}
