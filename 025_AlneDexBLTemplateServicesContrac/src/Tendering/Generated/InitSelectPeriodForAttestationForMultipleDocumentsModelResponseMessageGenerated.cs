/*
 * Defines the response that returns what is needed to choose an attestation period for several
 * document templates. It carries the filled year, the available year fractions and the chosen
 * fraction, a time measurement, two nullable flags and the template list. It is a WCF message
 * contract on ResponseMessageDataContract, and every property apart from ExtensionData is a body
 * member with a bare get/set. No constructor is declared, so the compiler's public parameterless
 * one is used.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable int, so an unset year (null) is distinct from year 0.
        /// </summary>
        private System.Nullable<int> _filledYear;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> _yearFractions;
        /// <summary>
        /// Has the same type as the YearFractions items, but nothing here requires the filled
        /// fraction to be one of the listed fractions.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> _filledYearFraction;
        private System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> _timeMeasurement;
        /// <summary>
        /// Both flags are Nullable&lt;bool&gt;, so each can be true, false or null, and null is a
        /// third state separate from false.
        /// </summary>
        private System.Nullable<bool> _documentControl;
        private System.Nullable<bool> _cancel;
        /// <summary>
        /// May be null or empty. Nothing here checks it against
        /// SelectPeriodAdministrativeDocumentTemplateCodes of the request message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SelectPeriodAdministrativeDocumentTemplateDataContract> _selectPeriodAdministrativeDocumentTemplates;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Reads and writes _filledYear directly with no range check, so any int, including a
        /// negative one, is kept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> FilledYear
        {
            get
            {
                return this._filledYear;
            }
            set
            {
                this._filledYear = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> YearFractions
        {
            get
            {
                return this._yearFractions;
            }
            set
            {
                this._yearFractions = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> FilledYearFraction
        {
            get
            {
                return this._filledYearFraction;
            }
            set
            {
                this._filledYearFraction = value;
            }
        }

        /// <summary>
        /// TimeMeasurement also appears in the request message, but this response keeps its own
        /// value and nothing copies it across.
        /// </summary>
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
        public System.Nullable<bool> DocumentControl
        {
            get
            {
                return this._documentControl;
            }
            set
            {
                this._documentControl = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SelectPeriodAdministrativeDocumentTemplateDataContract> SelectPeriodAdministrativeDocumentTemplates
        {
            get
            {
                return this._selectPeriodAdministrativeDocumentTemplates;
            }
            set
            {
                this._selectPeriodAdministrativeDocumentTemplates = value;
            }
        }

        /// <summary>
        /// Keeps unknown serialized data for a later write-back; it is not part of the message
        /// body.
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
