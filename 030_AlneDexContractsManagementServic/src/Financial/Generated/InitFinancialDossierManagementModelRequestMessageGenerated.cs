/*
 * Defines a request message with the same members as the bulk-action request: initial dossier
 * search parameters and four identifying strings. Outside code can create it only by handing a
 * request caller or request info to the library base constructor. The properties are plain stores
 * with no validation, so null or empty values pass straight through to whatever handles the
 * request.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code must use a constructor that supplies a caller or request
        /// info.
        /// </summary>
        protected InitFinancialDossierManagementModelRequestMessageGenerated() { }

        public InitFinancialDossierManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : base (reqCaller)
        {
        }

        public InitFinancialDossierManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// Null is accepted here; no default criteria are created when the sender omits them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                this._initialSearchParameters = value;
            }
        }

        /// <summary>
        /// The property name doubles as the message element name, so renaming it changes the wire
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string PerpectiveName
        {
            get
            {
                return this._perpectiveName;
            }
            set
            {
                this._perpectiveName = value;
            }
        }

        /// <summary>
        /// The string is stored unchanged. Null, empty and whitespace values are all accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string LoggedUserCode
        {
            get
            {
                return this._loggedUserCode;
            }
            set
            {
                this._loggedUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ControllerScreenCode
        {
            get
            {
                return this._controllerScreenCode;
            }
            set
            {
                this._controllerScreenCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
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

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
