/*
 * Carries the request for the initialisation call of received payment notes management as a WCF
 * message contract. Its body holds five members: starting search parameters and four strings. An
 * instance is built through the base request type from either a request caller or request info,
 * and each property then stores its value unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
/// <summary>
/// initReceivedPaymentNotesManagementModel Request Message
/// </summary>
[MessageContract]
    public class InitReceivedPaymentNotesManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Held by reference and null until set. The class passes it on without checking or copying
        /// it.
        /// </summary>
        private AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        /// <summary>
        /// Skipped by formatters that honour NonSerialized; it is exposed only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField; 
        
/// <summary>
/// Because this constructor is protected, code outside this class and its subclasses must build the
/// request from an IRequestCaller or a RequestMessageInfo.
/// </summary>
protected InitReceivedPaymentNotesManagementModelRequestMessageGenerated() : base() { }
/// <summary>
/// Both public constructors only hand their argument to the base request type and leave every body
/// member null.
/// </summary>
public InitReceivedPaymentNotesManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
public InitReceivedPaymentNotesManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
        [MessageBodyMember()]
        public AlneDex.PaymentGateway.Services.Contracts.Core.ReceivedPaymentNotesSearchQueryParametersDataContract InitialSearchParameters { get { return this._initialSearchParameters; }  set { this._initialSearchParameters = value; } }
        [MessageBodyMember()]
        public string PerpectiveName { get { return this._perpectiveName; }  set { this._perpectiveName = value; } }
        [MessageBodyMember()]
        public string LoggedUserCode { get { return this._loggedUserCode; }  set { this._loggedUserCode = value; } }
        [MessageBodyMember()]
        public string ControllerScreenCode { get { return this._controllerScreenCode; }  set { this._controllerScreenCode = value; } }
        [MessageBodyMember()]
        public string ControllerInitActionName { get { return this._controllerInitActionName; }  set { this._controllerInitActionName = value; } }

        /// <summary>
        /// Holds content the serializer could not map to a member, so that content can be written
        /// back out unchanged.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
