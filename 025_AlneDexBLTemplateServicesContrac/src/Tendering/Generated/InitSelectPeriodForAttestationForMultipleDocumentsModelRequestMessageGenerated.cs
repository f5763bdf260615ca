/*
 * Defines the request that sets up attestation-period selection for several administrative
 * document templates at once, as a WCF message contract built on RequestMessageDataContract. It
 * carries a nullable time measurement, the templates' codes and names each packed into one string,
 * and ControllerInitActionName, all as plain get/set body members. Its three constructors do
 * nothing but hand their argument to the base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> _timeMeasurement;
        /// <summary>
        /// The codes and the names for all templates travel in one string each. This class neither
        /// splits them nor checks that the two strings list the same templates.
        /// </summary>
        private string _selectPeriodAdministrativeDocumentTemplateCodes;
        private string _selectPeriodAdministrativeDocumentTemplateNames;
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as
        /// InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage can construct
        /// without a caller or request info.
        /// </summary>
        protected InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Forwards the caller to the RequestMessageDataContract constructor unchanged; all body
        /// members start unset.
        /// </summary>
        public InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload but starts from a RequestMessageInfo.
        /// </summary>
        public InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public string SelectPeriodAdministrativeDocumentTemplateCodes
        {
            get
            {
                return this._selectPeriodAdministrativeDocumentTemplateCodes;
            }
            set
            {
                this._selectPeriodAdministrativeDocumentTemplateCodes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectPeriodAdministrativeDocumentTemplateNames
        {
            get
            {
                return this._selectPeriodAdministrativeDocumentTemplateNames;
            }
            set
            {
                this._selectPeriodAdministrativeDocumentTemplateNames = value;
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

        /// <summary>
        /// Holds serialized data this contract does not recognise so it can be written back; it is
        /// not a body member.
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
