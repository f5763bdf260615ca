/*
 * Represents one result row as eight typed value nodes that are attached as children of this
 * model. The constructor creates each node, registers it with AddChildNode and then sets the
 * validator. IsDirty combines the base flag with every node's flag and relies on the constructor
 * having filled all eight fields. The protected setters only reassign a field; they do not
 * register the new node as a child.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Client.QueryModels;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        private StringValueNode _requestUniqueIdentifier;
        private StringValueNode _procedureProfileName;
        private Int32ValueNode _procedureProfileVersion;
        private BooleanValueNode _isPublic;
        private InvitationScopeTypeValueNode _invitationScope;
        /// <summary>
        /// This field uses the same ContractNoticeStateValueNode type that the PPI result model
        /// exposes as ContractNoticeState, although here it is named BaseState.
        /// </summary>
        private ContractNoticeStateValueNode _baseState;
        private StringValueNode _phaseUniqueName;
        
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            protected set { _requestUniqueIdentifier = value; }
        }
        public virtual StringValueNode ProcedureProfileName
        {
            get { return _procedureProfileName; }
            protected set { _procedureProfileName = value; }
        }
        public virtual Int32ValueNode ProcedureProfileVersion
        {
            get { return _procedureProfileVersion; }
            protected set { _procedureProfileVersion = value; }
        }
        public virtual BooleanValueNode IsPublic
        {
            get { return _isPublic; }
            protected set { _isPublic = value; }
        }
        public virtual InvitationScopeTypeValueNode InvitationScope
        {
            get { return _invitationScope; }
            protected set { _invitationScope = value; }
        }
        public virtual ContractNoticeStateValueNode BaseState
        {
            get { return _baseState; }
            protected set { _baseState = value; }
        }
        public virtual StringValueNode PhaseUniqueName
        {
            get { return _phaseUniqueName; }
            protected set { _phaseUniqueName = value; }
        }

        /// <summary>
        /// Returns true if base.IsDirty is true or any one of the eight nodes is dirty, stopping at
        /// the first true value. Any node field left out of this chain is ignored by this override,
        /// even if its value changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    _id.IsDirty || 
                    _requestUniqueIdentifier.IsDirty || 
                    _procedureProfileName.IsDirty || 
                    _procedureProfileVersion.IsDirty || 
                    _isPublic.IsDirty || 
                    _invitationScope.IsDirty || 
                    _baseState.IsDirty || 
                    _phaseUniqueName.IsDirty;
            }
        }

        /// <summary>
        /// Creates and registers the nodes in declaration order, with each AddChildNode call
        /// sharing a physical line with the creation of the next node, and sets Validator only
        /// after all eight children exist.
        /// </summary>
        public GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);            ProcedureProfileVersion = new Int32ValueNode();
            this.AddChildNode(ProcedureProfileVersion);            IsPublic = new BooleanValueNode();
            this.AddChildNode(IsPublic);            InvitationScope = new InvitationScopeTypeValueNode();
            this.AddChildNode(InvitationScope);            BaseState = new ContractNoticeStateValueNode();
            this.AddChildNode(BaseState);            PhaseUniqueName = new StringValueNode();
            // The validator installed here inherits an OnValidate that returns true without
            // checking any field.
            this.AddChildNode(PhaseUniqueName);            this.Validator = new GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValidator();
        }
    }
}
