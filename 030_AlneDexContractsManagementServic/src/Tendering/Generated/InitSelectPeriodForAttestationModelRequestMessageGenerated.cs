/*
 * Defines the request that starts the select-period-for-attestation model, carrying a time
 * measurement, a request attestation id, a document template code and a controller action name as
 * WCF message body members. Callers build it through one of the two public constructors, which
 * forward an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract. The derived
 * InitSelectPeriodForAttestationModelRequestMessage repeats those constructors. The response type
 * carries TimeMeasurement, RequestAttestationId and AdministrativeDocumentTemplateCode under the
 * same names and types.
 */
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{


    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so TimeMeasurementDataContract is a struct or
        /// enum; null means that no measurement was given.
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> _timeMeasurement;

        /// <summary>
        /// Nullable id; null is distinct from 0 and no range is checked.
        /// </summary>
        private System.Nullable<long> _requestAttestationId;

        /// <summary>
        /// Plain string; nothing here checks that the code exists.
        /// </summary>
        private string _administrativeDocumentTemplateCode;

        /// <summary>
        /// Plain string; this class does not check its value.
        /// </summary>
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the class below can create an instance without
        /// a caller or request info.
        /// </summary>
        protected InitSelectPeriodForAttestationModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards reqCaller to the base constructor unchanged.
        /// </summary>
        public InitSelectPeriodForAttestationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards reqInfo to the base constructor unchanged, as the alternative to an
        /// IRequestCaller.
        /// </summary>
        public InitSelectPeriodForAttestationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> TimeMeasurement
        {
            get
            {
                return this._timeMeasurement;
            }
            set
            {
                this._timeMeasurement = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> RequestAttestationId
        {
            get
            {
                return this._requestAttestationId;
            }
            set
            {
                this._requestAttestationId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AdministrativeDocumentTemplateCode
        {
            get
            {
                return this._administrativeDocumentTemplateCode;
            }
            set
            {
                this._administrativeDocumentTemplateCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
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
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitSelectPeriodForAttestationModelRequestMessageGenerated
    {

        /// <summary>
        /// Chains to the protected base constructor, keeping argument-free construction limited to
        /// derived types.
        /// </summary>
        protected InitSelectPeriodForAttestationModelRequestMessage() : 
                base()
        {
        }

        public InitSelectPeriodForAttestationModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSelectPeriodForAttestationModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
