/*
 * Defines a request message with two body members, a nullable long Id and an action-name string.
 * Outside code can create it only by passing a request caller or request info to the library base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;



namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierDisplayModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so code outside the hierarchy cannot build the request without the caller or
        /// info that the other constructors pass to the base.
        /// </summary>
        protected InitFinancialDossierDisplayModelRequestMessageGenerated() { }

        public InitFinancialDossierDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : base (reqCaller)
        {
        }

        public InitFinancialDossierDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// A null Id means none was supplied. Zero is a separate value that the setter does not
        /// reject.
        /// </summary>
        private System.Nullable<long> _id;

        private string _controllerInitActionName;
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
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

        /// <summary>
        /// This is the IExtensibleDataObject slot. It is not a message body member.
        /// </summary>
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
