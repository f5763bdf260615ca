/*
 * Defines the request message for the SaveTeam operation, which sends an approval workflow task
 * and a procedure team together as two body members. The generated base passes either a caller or
 * a request-info object to RequestMessageDataContract and stores nothing else of its own. The
 * subclass in the outer namespace repeats the same three constructors, since C# does not inherit
 * constructors. Without them, callers could not build a SaveTeamRequestMessage from a caller or
 * request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.Workflow;

    #endregion // End - Using Directives

    [MessageContract]
    public class SaveTeamRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Members

        private ApprovalWorkflowTaskDataContract _approvalTask;
        private ProcedureTeamDataContract _procedureTeam;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion // End - Private Members

        #region Constructors

        /// <summary>
        /// Protected, so outside code must use one of the two public constructors that hand caller
        /// details to the base; the subclass's own protected constructor chains here.
        /// </summary>
        protected SaveTeamRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller straight to the RequestMessageDataContract base; this class keeps no
        /// copy of it.
        /// </summary>
        public SaveTeamRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload, but hands the base a ready-made RequestMessageInfo instead.
        /// </summary>
        public SaveTeamRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion // End - Constructors

        #region Public Properties

        /// <summary>
        /// Body member sent alongside ProcedureTeam; neither setter checks for null, so either can
        /// go out empty.
        /// </summary>
        [MessageBodyMember]
        public ApprovalWorkflowTaskDataContract ApprovalTask
        {
            get { return _approvalTask; }
            set
            {
                _approvalTask = value;
            }
        }

        [MessageBodyMember]
        public ProcedureTeamDataContract ProcedureTeam
        {
            get { return _procedureTeam; }
            set
            {
                _procedureTeam = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // End - Public Properties
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion // End - Using Directives

    /// <summary>
    /// Each constructor only chains to the matching generated one; removing one would leave that
    /// way of building the request unavailable to callers.
    /// </summary>
    [MessageContract]
    public class SaveTeamRequestMessage : Generated.SaveTeamRequestMessageGenerated
    {
        #region Constructors

        protected SaveTeamRequestMessage()
        {
        }

        public SaveTeamRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public SaveTeamRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion // End - Constructors
    }
}
