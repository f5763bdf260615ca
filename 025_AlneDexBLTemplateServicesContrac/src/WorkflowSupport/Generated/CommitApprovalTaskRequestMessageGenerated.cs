/*
 * Defines the body of a commit-approval-task request: the UserTaskDataContract being approved plus
 * the workflow instance id and task instance id, each a separate MessageBodyMember. The class does
 * not check that the ids match anything inside ApprovalTask, so the caller must keep the three
 * values consistent. Construction needs requestor data through one of the public constructors, and
 * the properties are then set one by one.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class CommitApprovalTaskRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        private AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract _approvalTask;
        /// <summary>
        /// Both ids are plain long values that read 0 when never set, so an unset id is sent as 0
        /// rather than left out.
        /// </summary>
        private long _workflowInstanceId;
        private long _taskInstanceId;

        /// <summary>
        /// NonSerialized excludes this field from formatter-based runtime serialization; it is
        /// reached only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        #region CommitApprovalTaskRequestMessageGenerated()
        /// <summary>
        /// Protected, leaving the two public constructors as the only way for outside code to
        /// create a request.
        /// </summary>
        protected CommitApprovalTaskRequestMessageGenerated() 
        { }
        #endregion

        #region CommitApprovalTaskRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller)
        /// <summary>
        ///	 Constructs a new request with requestor info
        /// </summary>
        public CommitApprovalTaskRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
			: base(reqCaller)
		{ }
        #endregion

        #region CommitApprovalTaskRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestorInfo)
        /// <summary>
        ///	 Constructs a new request with requestor basic info
        /// </summary>
        public CommitApprovalTaskRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
			: base(reqInfo) 
		{ }
        #endregion

        #endregion

        #region Properties

        #region ApprovalTask
        /// <summary>
        /// Holds the task object as passed in; the setter keeps the reference and accepts null.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract ApprovalTask
        {
            get
            {
                return this._approvalTask;
            }
            set
            {
                this._approvalTask = value;
            }
        }

        #endregion

        #region WorkflowInstanceId
        [MessageBodyMember]
        public long WorkflowInstanceId
        {
            get
            {
                return this._workflowInstanceId;
            }
            set
            {
                this._workflowInstanceId = value;
            }
        }

        #endregion

        #region TaskInstanceId
        [MessageBodyMember]
        public long TaskInstanceId
        {
            get
            {
                return this._taskInstanceId;
            }
            set
            {
                this._taskInstanceId = value;
            }
        }

        #endregion

        #region ExtensionData
        /// <summary>
        /// Implement this interface for data contract evolution
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion

        #endregion
    }
}
