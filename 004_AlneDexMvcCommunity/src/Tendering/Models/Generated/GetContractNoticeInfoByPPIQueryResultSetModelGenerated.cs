/*
 * Represents one result row as twenty typed value nodes, each attached as a child of this model so
 * the tree-model base sees the row as a node with children. The constructor creates every node,
 * registers it with AddChildNode and then sets the validator. The properties let outside code get
 * the nodes but not replace them. IsDirty combines the model's own flag with each node's flag.
 * Once construction has finished, every backing field holds a non-null node, and IsDirty depends
 * on this because it checks no field for null.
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
    public abstract class GetContractNoticeInfoByPPIQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each field holds the instance that the constructor passed to AddChildNode. A protected
        /// setter only reassigns the field and does not call AddChildNode, so a replacement node is
        /// read by IsDirty and the getters but is never registered as a child unless the subclass
        /// registers it itself.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _requestName;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _requestReference;
        private StringValueNode _description;
        private StringValueNode _businessOperationName;
        private DateTimeValueNode _dueDateForReceivingReplies;
        private DateTimeValueNode _requestOnlinePublishingDate;
        private DateTimeValueNode _contractExecutionEndDate;
        private StringValueNode _market;
        private StringValueNode _procedureProfileName;
        private Int32ValueNode _procedureProfileVersion;
        private StringValueNode _profileDocUniqueName;
        private StringValueNode _timeZone;
        private StringValueNode _requestType;
        private StringValueNode _pPI;
        private StringValueNode _procedureCountryCode;
        private ContractNoticeStateValueNode _contractNoticeState;
        private BooleanValueNode _isPublic;
        private InvitationScopeTypeValueNode _invitationScope;
        
        /// <summary>
        /// Every node property is virtual and has a protected setter, so callers outside the class
        /// hierarchy can read a node but cannot swap it for another.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        public virtual StringValueNode RequestName
        {
            get { return _requestName; }
            protected set { _requestName = value; }
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        public virtual StringValueNode RequestReference
        {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        public virtual StringValueNode BusinessOperationName
        {
            get { return _businessOperationName; }
            protected set { _businessOperationName = value; }
        }
        public virtual DateTimeValueNode DueDateForReceivingReplies
        {
            get { return _dueDateForReceivingReplies; }
            protected set { _dueDateForReceivingReplies = value; }
        }
        public virtual DateTimeValueNode RequestOnlinePublishingDate
        {
            get { return _requestOnlinePublishingDate; }
            protected set { _requestOnlinePublishingDate = value; }
        }
        public virtual DateTimeValueNode ContractExecutionEndDate
        {
            get { return _contractExecutionEndDate; }
            protected set { _contractExecutionEndDate = value; }
        }
        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set { _market = value; }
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
        public virtual StringValueNode ProfileDocUniqueName
        {
            get { return _profileDocUniqueName; }
            protected set { _profileDocUniqueName = value; }
        }
        public virtual StringValueNode TimeZone
        {
            get { return _timeZone; }
            protected set { _timeZone = value; }
        }
        public virtual StringValueNode RequestType
        {
            get { return _requestType; }
            protected set { _requestType = value; }
        }
        public virtual StringValueNode PPI
        {
            get { return _pPI; }
            protected set { _pPI = value; }
        }
        public virtual StringValueNode ProcedureCountryCode
        {
            get { return _procedureCountryCode; }
            protected set { _procedureCountryCode = value; }
        }
        public virtual ContractNoticeStateValueNode ContractNoticeState
        {
            get { return _contractNoticeState; }
            protected set { _contractNoticeState = value; }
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

        /// <summary>
        /// Returns true if base.IsDirty is true or any of the twenty nodes reports dirty. The ||
        /// operator short-circuits, so evaluation stops at the first dirty flag. A node field added
        /// to this class must also be added to this chain, or this override will not take its
        /// changes into account.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    _id.IsDirty || 
                    _requestName.IsDirty || 
                    _uniqueIdentifier.IsDirty || 
                    _requestReference.IsDirty || 
                    _description.IsDirty || 
                    _businessOperationName.IsDirty || 
                    _dueDateForReceivingReplies.IsDirty || 
                    _requestOnlinePublishingDate.IsDirty || 
                    _contractExecutionEndDate.IsDirty || 
                    _market.IsDirty || 
                    _procedureProfileName.IsDirty || 
                    _procedureProfileVersion.IsDirty || 
                    _profileDocUniqueName.IsDirty || 
                    _timeZone.IsDirty || 
                    _requestType.IsDirty || 
                    _pPI.IsDirty || 
                    _procedureCountryCode.IsDirty || 
                    _contractNoticeState.IsDirty || 
                    _isPublic.IsDirty || 
                    _invitationScope.IsDirty;
            }
        }

        /// <summary>
        /// Although the class is abstract, this constructor runs for every instance of the concrete
        /// subclass. It builds the nodes in field-declaration order, registers each one right after
        /// creating it, and assigns Validator only after all twenty children exist.
        /// </summary>
        public GetContractNoticeInfoByPPIQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            // Each physical line from here on holds two statements: the AddChildNode call for one
            // property and the creation of the next. A new property therefore needs its own
            // create-then-register pair, and the line breaks are no guide to where one property's
            // setup ends.
            this.AddChildNode(Id);            RequestName = new StringValueNode();
            this.AddChildNode(RequestName);            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);            RequestReference = new StringValueNode();
            this.AddChildNode(RequestReference);            Description = new StringValueNode();
            this.AddChildNode(Description);            BusinessOperationName = new StringValueNode();
            this.AddChildNode(BusinessOperationName);            DueDateForReceivingReplies = new DateTimeValueNode();
            this.AddChildNode(DueDateForReceivingReplies);            RequestOnlinePublishingDate = new DateTimeValueNode();
            this.AddChildNode(RequestOnlinePublishingDate);            ContractExecutionEndDate = new DateTimeValueNode();
            this.AddChildNode(ContractExecutionEndDate);            Market = new StringValueNode();
            this.AddChildNode(Market);            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);            ProcedureProfileVersion = new Int32ValueNode();
            this.AddChildNode(ProcedureProfileVersion);            ProfileDocUniqueName = new StringValueNode();
            this.AddChildNode(ProfileDocUniqueName);            TimeZone = new StringValueNode();
            this.AddChildNode(TimeZone);            RequestType = new StringValueNode();
            this.AddChildNode(RequestType);            PPI = new StringValueNode();
            this.AddChildNode(PPI);            ProcedureCountryCode = new StringValueNode();
            this.AddChildNode(ProcedureCountryCode);            ContractNoticeState = new ContractNoticeStateValueNode();
            this.AddChildNode(ContractNoticeState);            IsPublic = new BooleanValueNode();
            this.AddChildNode(IsPublic);            InvitationScope = new InvitationScopeTypeValueNode();
            // Validator is set to the concrete
            // GetContractNoticeInfoByPPIQueryResultSetModelValidator, whose inherited OnValidate
            // returns true for any node.
            this.AddChildNode(InvitationScope);            this.Validator = new GetContractNoticeInfoByPPIQueryResultSetModelValidator();
        }
    }
}
