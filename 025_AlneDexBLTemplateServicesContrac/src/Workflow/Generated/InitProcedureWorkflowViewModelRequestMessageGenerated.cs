/*
 * Defines the WCF request message for InitProcedureWorkflowViewModel, carrying four body values in
 * addition to the requestor data held by RequestMessageDataContract. A caller builds it through
 * one of the two public constructors and sets the properties. It then passes it, as the derived
 * InitProcedureWorkflowViewModelRequestMessage, to
 * WorkflowServiceClientGenerated.InitProcedureWorkflowViewModel. Each property wraps its field
 * with no checks, so null and any value are stored as given.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow.Generated
{
    [MessageContract]
    public class InitProcedureWorkflowViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _procedureProfileName;
        /// <summary>
        /// Nullable, so a request can leave the version unset (null) rather than sending 0; the
        /// response returns ProfileVersion as a string instead.
        /// </summary>
        private Nullable<int> _profileVersion;
        /// <summary>
        /// Nullable, so null, true and false are three distinct values the caller can send.
        /// </summary>
        private Nullable<bool> _isBuyerSide;
        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based runtime serialization; it is
        /// reached only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        #region InitProcedureWorkflowViewModelRequestMessageGenerated()
        /// <summary>
        /// Protected, so outside code must use a constructor that supplies requestor data; every
        /// constructor body is empty and any setup is left to the base class.
        /// </summary>
        protected InitProcedureWorkflowViewModelRequestMessageGenerated() 
        { }
        #endregion

        #region InitProcedureWorkflowViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller)
        /// <summary>
        ///	 Constructs a new request with requestor info
        /// </summary>
        public InitProcedureWorkflowViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
			: base(reqCaller)
		{ }
        #endregion

        #region InitProcedureWorkflowViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestorInfo)
        /// <summary>
        ///	 Constructs a new request with requestor basic info
        /// </summary>
        public InitProcedureWorkflowViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
			: base(reqInfo) 
		{ }
        #endregion

        #endregion

        #region Properties

        #region ProcedureProfileName
        /// <summary>
        /// No Name is given to MessageBodyMember, so the body element takes the property name;
        /// renaming any of these properties changes the message shape both ends must agree on.
        /// </summary>
        [MessageBodyMember]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }

        #endregion

        #region ProfileVersion
        [MessageBodyMember]
        public Nullable<int> ProfileVersion
        {
            get
            {
                return this._profileVersion;
            }
            set
            {
                this._profileVersion = value;
            }
        }

        #endregion

        #region IsBuyerSide
        [MessageBodyMember]
        public Nullable<bool> IsBuyerSide
        {
            get
            {
                return this._isBuyerSide;
            }
            set
            {
                this._isBuyerSide = value;
            }
        }

        #endregion

        #region ControllerInitActionName
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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
