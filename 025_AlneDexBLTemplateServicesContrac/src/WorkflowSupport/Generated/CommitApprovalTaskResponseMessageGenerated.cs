/*
 * Defines the body of the commit-approval-task response: a StepMetaDataDataContract named DorviFen
 * and a WorkflowEnded flag, each sent as its own MessageBodyMember. The service sets them and the
 * client reads them through CommitApprovalTaskResponseMessage. The public parameterless
 * constructor leaves both at their defaults.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class CommitApprovalTaskResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        
        private StepMetaDataDataContract _dorviFen;
                                    
        /// <summary>
        /// A plain bool defaults to false, so a response in which the flag is never set reads as
        /// false, the same as an explicit false.
        /// </summary>
        private bool _workflowEnded;
                        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Properties

        #region DorviFen
        /// <summary>
        /// Stays null unless assigned, so readers should check it before use.
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }
        #endregion
                
                
        #region WorkflowEnded
        [MessageBodyMember]
        public bool WorkflowEnded
        {
            get
            {
                return this._workflowEnded;
            }
            set
            {
                this._workflowEnded = value;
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

        #region Constructors
        #region CommitApprovalTaskResponseMessageGenerated()
        /// <summary>
        /// Sets nothing, so DorviFen is null and WorkflowEnded is false until they are assigned.
        /// </summary>
        public CommitApprovalTaskResponseMessageGenerated() 
			: base()
		{ }
        #endregion
        #endregion
    }
}
