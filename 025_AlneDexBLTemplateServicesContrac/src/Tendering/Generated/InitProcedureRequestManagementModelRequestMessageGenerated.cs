/*
 * Carries the arguments of a management-model init call as a WCF request message: five
 * MessageBodyMember properties over private fields, plus constructors that hand a caller or
 * message info to RequestMessageDataContract. A caller builds it through one of the public
 * constructors, sets the properties and sends it. The properties do no checking, so null strings
 * and a null search object pass through unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestManagementModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Null unless set; no default search object is created, so the receiving side must handle
        /// a request without initial parameters.
        /// </summary>
        private ProcedureRequestSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// The property name PerpectiveName, spelled as it is, becomes the body element name;
        /// renaming the property changes the wire contract and breaks callers built against the old
        /// name.
        /// </summary>
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so only derived classes and reflection-based serializers can create an
        /// instance without going through a caller or message info.
        /// </summary>
        protected InitProcedureRequestManagementModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller straight to the base constructor; this class adds no state of its own
        /// at construction.
        /// </summary>
        public InitProcedureRequestManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Same as above for a ready-made RequestMessageInfo; which overload to use depends on what
        /// the caller already holds.
        /// </summary>
        public InitProcedureRequestManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// Request InitialSearchParameters property.
        /// </summary>
        [MessageBodyMember]
        public ProcedureRequestSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return this._initialSearchParameters; }
            set { this._initialSearchParameters = value; }
        }

        /// <summary>
        /// Request PerpectiveName property.
        /// </summary>
        [MessageBodyMember]
        public string PerpectiveName
        {
            get { return this._perpectiveName; }
            set { this._perpectiveName = value; }
        }

        /// <summary>
        /// Request LoggedUserCode property
        /// </summary>
        [MessageBodyMember]
        public string LoggedUserCode
        {
            get { return this._loggedUserCode; }
            set { this._loggedUserCode = value; }
        }

        /// <summary>
        /// Request ControllerScreenCode property.
        /// </summary>
        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get { return this._controllerScreenCode; }
            set { this._controllerScreenCode = value; }
        }

        /// <summary>
        /// Request ControllerInitActionName property.
        /// </summary>
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        #endregion

        #region ExtensionData Member

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <inheritdoc/>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
