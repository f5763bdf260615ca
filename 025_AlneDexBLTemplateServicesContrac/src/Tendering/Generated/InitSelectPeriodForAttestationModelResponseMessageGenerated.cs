/*
 * Defines the response that fills the attestation-period selection for a single document template.
 * It carries the existing periods, the year and year fractions, ids of periods to remove, echoed
 * request data and ad-hoc period entries. It is a WCF message contract on
 * ResponseMessageDataContract, and every property except ExtensionData is a body member with a
 * bare get/set and no checks. No constructor is declared, so the compiler's public parameterless
 * one applies. Values only move between callers and fields, so keeping members consistent, such as
 * PeriodList with PeriodsToRemove, is up to the code that fills the message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// List of period data contracts; null and empty are different values, and the class does
        /// not sort or deduplicate it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> _periodList;
        private System.Nullable<int> _filledYear;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> _yearFractions;
        /// <summary>
        /// Has the item type of YearFractions, but nothing here makes it one of the listed items.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> _filledYearFraction;
        /// <summary>
        /// Ids stored as longs. Holding an id here removes nothing from PeriodList, and duplicate
        /// ids are kept as given.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _periodsToRemove;
        /// <summary>
        /// TimeMeasurement, RequestAttestationId and AdministrativeDocumentTemplateCode share names
        /// and types with the request message's members. No code here copies them across, so they
        /// are null unless the service sets them.
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> _timeMeasurement;
        private System.Nullable<long> _requestAttestationId;
        private string _administrativeDocumentTemplateCode;
        /// <summary>
        /// Template name as a plain string, kept apart from AdministrativeDocumentTemplateCode; the
        /// two are not checked against each other.
        /// </summary>
        private string _documentTemplateName;
        /// <summary>
        /// Both flags are Nullable&lt;bool&gt;, so each has three states: true, false, and null
        /// when not set.
        /// </summary>
        private System.Nullable<bool> _documentControl;
        private System.Nullable<bool> _cancel;
        /// <summary>
        /// AdhocPeriodList is one string while AdhocPeriodRepeater is a list of strings. They are
        /// stored separately, and nothing keeps one in step with the other.
        /// </summary>
        private string _adhocPeriodList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _adhocPeriodRepeater;

        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization; its content is
        /// reached through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> PeriodList
        {
            get
            {
                return this._periodList;
            }
            set
            {
                this._periodList = value;
            }
        }

        /// <summary>
        /// Nullable int with no range check, so null means no year and any int value is stored
        /// unchanged.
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> PeriodsToRemove
        {
            get
            {
                return this._periodsToRemove;
            }
            set
            {
                this._periodsToRemove = value;
            }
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
        public string DocumentTemplateName
        {
            get
            {
                return this._documentTemplateName;
            }
            set
            {
                this._documentTemplateName = value;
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
        public string AdhocPeriodList
        {
            get
            {
                return this._adhocPeriodList;
            }
            set
            {
                this._adhocPeriodList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AdhocPeriodRepeater
        {
            get
            {
                return this._adhocPeriodRepeater;
            }
            set
            {
                this._adhocPeriodRepeater = value;
            }
        }

        /// <summary>
        /// On read, the data contract serializer places members it does not know here, and on write
        /// it emits them again, so a round trip keeps them. This property is not a body member.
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
