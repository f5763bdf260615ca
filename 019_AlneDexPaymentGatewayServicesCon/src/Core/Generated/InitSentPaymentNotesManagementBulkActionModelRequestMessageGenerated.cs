/*
 * Carries the request for the bulk-action initialisation call for sent payment notes as a WCF
 * message contract. Its body holds indexed search parameters for sent notes plus four string
 * members. Instances are created through the base request type from a request caller or request
 * info, after which each property simply stores what it is given.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
/// <summary>
/// initSentPaymentNotesManagementBulkActionModel Request Message
/// </summary>
[MessageContract]
    public class InitSentPaymentNotesManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Uses the indexed sent-notes parameter type rather than the received-notes one. It is
        /// held by reference, null until set, and never copied or checked here.
        /// </summary>
        private AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        /// <summary>
        /// Formatters that honour NonSerialized leave this field out; ExtensionData is its only
        /// accessor.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField; 
        
/// <summary>
/// Because this constructor is protected, outside code cannot create the request without supplying
/// an IRequestCaller or a RequestMessageInfo.
/// </summary>
protected InitSentPaymentNotesManagementBulkActionModelRequestMessageGenerated() : base() { }
/// <summary>
/// Each public constructor forwards its single argument to the base request type and sets none of
/// the body members.
/// </summary>
public InitSentPaymentNotesManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
public InitSentPaymentNotesManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
        [MessageBodyMember()]
        public AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryParametersDataContract InitialSearchParameters { get { return this._initialSearchParameters; }  set { this._initialSearchParameters = value; } }
        [MessageBodyMember()]
        public string PerpectiveName { get { return this._perpectiveName; }  set { this._perpectiveName = value; } }
        [MessageBodyMember()]
        public string LoggedUserCode { get { return this._loggedUserCode; }  set { this._loggedUserCode = value; } }
        [MessageBodyMember()]
        public string ControllerScreenCode { get { return this._controllerScreenCode; }  set { this._controllerScreenCode = value; } }
        [MessageBodyMember()]
        public string ControllerInitActionName { get { return this._controllerInitActionName; }  set { this._controllerInitActionName = value; } }

        /// <summary>
        /// Stores elements the serializer found no member for, so they can be emitted again when
        /// the message is written.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
