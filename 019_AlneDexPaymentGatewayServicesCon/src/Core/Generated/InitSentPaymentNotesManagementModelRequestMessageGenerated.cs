/*
 * Carries the request for the initialisation call of sent payment notes management as a WCF
 * message contract. Its body holds indexed sent-notes search parameters and four strings. It is
 * built through the base request type from a request caller or request info, and each property
 * then keeps the value assigned to it without any checking.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
/// <summary>
/// initSentPaymentNotesManagementModel Request Message
/// </summary>
[MessageContract]
    public class InitSentPaymentNotesManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Typed with the indexed sent-notes parameters. It is held by reference and stays null
        /// unless set.
        /// </summary>
        private AlneDex.PaymentGateway.Services.Contracts.Core.SentPaymentNotesIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        /// <summary>
        /// NonSerialized keeps this field out of formatters that honour the attribute;
        /// ExtensionData exposes it.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField; 
        
/// <summary>
/// The protected parameterless form means callers outside this class and its subclasses must pass
/// an IRequestCaller or a RequestMessageInfo.
/// </summary>
protected InitSentPaymentNotesManagementModelRequestMessageGenerated() : base() { }
/// <summary>
/// These constructors only pass their argument on to the base request type; all body members stay
/// null.
/// </summary>
public InitSentPaymentNotesManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
public InitSentPaymentNotesManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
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
        /// Keeps elements the serializer could not match so they are written back out with the
        /// message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
