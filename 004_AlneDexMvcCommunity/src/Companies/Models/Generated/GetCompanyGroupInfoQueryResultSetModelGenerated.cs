/*
 * Holds one result row of the company group info query as a tree of value nodes: a company code, a
 * leader flag, a decimal group quota and an approval state. The constructor creates each node,
 * registers it as a child of this model and then attaches the row validator. After that, IsDirty
 * reports a change when the base model or any one of the four nodes has one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community;
using Fenlalio.Translator.Mvc.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupInfoQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _childCompanyCode;
        private BooleanValueNode _isLeader;
        private DecimalValueNode _groupQuota;
        private GroupShareApprovalStatesValueNode _approvalState;

        public virtual StringValueNode ChildCompanyCode
        {
            get { return _childCompanyCode; }
            protected set { _childCompanyCode = value; }
        }

        public virtual BooleanValueNode IsLeader
        {
            get { return _isLeader; }
            protected set { _isLeader = value; }
        }

        public virtual DecimalValueNode GroupQuota
        {
            get { return _groupQuota; }
            protected set { _groupQuota = value; }
        }

        public virtual GroupShareApprovalStatesValueNode ApprovalState
        {
            get { return _approvalState; }
            protected set { _approvalState = value; }
        }

        /// <summary>
        /// The check stops at the first dirty node. It reads the backing fields directly, so it
        /// depends on the constructor having assigned all four.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                     || _childCompanyCode.IsDirty
                    || _isLeader.IsDirty
                    || _groupQuota.IsDirty
                    || _approvalState.IsDirty;
            }
        }

        public GetCompanyGroupInfoQueryResultSetModelGenerated()
            : base()
        {
            
            // Each node goes through the protected setter and is then added as a child, so the
            // base tree holds the same instance the property returns.
            ChildCompanyCode = new StringValueNode();
            this.AddChildNode(ChildCompanyCode);
            IsLeader = new BooleanValueNode();
            this.AddChildNode(IsLeader);
            GroupQuota = new DecimalValueNode();
            this.AddChildNode(GroupQuota);
            ApprovalState = new GroupShareApprovalStatesValueNode();
            this.AddChildNode(ApprovalState);

            base.Validator = new GetCompanyGroupInfoQueryResultSetModelValidator();
        }
    }
}
