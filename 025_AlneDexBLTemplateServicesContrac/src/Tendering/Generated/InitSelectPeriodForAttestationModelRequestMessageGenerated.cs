/*
 * Defines the request that sets up attestation-period selection for one request attestation and
 * one document template code, as a WCF message contract on RequestMessageDataContract. Its four
 * body members are a nullable time measurement, a nullable long id, the template code and
 * ControllerInitActionName, each a bare get/set. The constructors only forward their argument to
 * the base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> _timeMeasurement;
        /// <summary>
        /// Nullable, so an absent id (null) stays distinct from 0.
        /// </summary>
        private System.Nullable<long> _requestAttestationId;
        /// <summary>
        /// Holds a single template code, whereas the multiple-documents request carries its codes
        /// in one combined string.
        /// </summary>
        private string _administrativeDocumentTemplateCode;
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, reachable only from derived types.
        /// </summary>
        protected InitSelectPeriodForAttestationModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Passes the caller unchanged to the base; all body members begin as null.
        /// </summary>
        public InitSelectPeriodForAttestationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes the request info unchanged to the base instead of a caller.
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

        /// <summary>
        /// Plain string; nothing here checks that it names an existing action.
        /// </summary>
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

        /// <summary>
        /// Unknown serialized data is held here and written back; it is not a body member.
        /// </summary>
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
