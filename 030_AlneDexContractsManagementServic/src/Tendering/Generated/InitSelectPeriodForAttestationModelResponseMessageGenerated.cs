/*
 * Carries the response for selecting attestation periods: a list of period contracts, a filled
 * year and year fraction with a list of year fractions, period values to remove, three fields
 * shared by name and type with the request, document template details, two flags and ad hoc period
 * data. Every field sits behind a plain get/set property marked as a WCF message body member. None
 * is validated, defaulted or derived from another, so relations such as FilledYearFraction being
 * one of YearFractions hold only if the code that fills the message keeps them. The empty partial
 * class in the parent namespace derives from this one.
 */
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{

    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// A list of RequestAttestationPeriodDataContract; null and empty are distinct, and this
        /// class turns neither into the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> _periodList;

        /// <summary>
        /// Nullable int: null means no year is filled, which differs from 0, and no range is
        /// enforced.
        /// </summary>
        private System.Nullable<int> _filledYear;

        /// <summary>
        /// Because FilledYearFraction is Nullable of the same type, YearFractionsLovDataContract is
        /// a value type, so comparing the filled value with list entries compares by value.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> _yearFractions;

        /// <summary>
        /// A single nullable entry, separate from the YearFractions list; null means that none is
        /// filled.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract> _filledYearFraction;

        /// <summary>
        /// Long values kept apart from PeriodList; nothing in this class removes the matching
        /// entries from PeriodList.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _periodsToRemove;

        /// <summary>
        /// Same name and type as the request's TimeMeasurement, but nothing here copies it across;
        /// the service sets it.
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract> _timeMeasurement;

        private System.Nullable<long> _requestAttestationId;

        /// <summary>
        /// Holds only the code; DocumentTemplateName below is a separate string, and nothing here
        /// keeps the two in step.
        /// </summary>
        private string _administrativeDocumentTemplateCode;

        private string _documentTemplateName;

        /// <summary>
        /// Nullable bool with three states; this class does not treat null as false.
        /// </summary>
        private System.Nullable<bool> _documentControl;

        /// <summary>
        /// Also three-state; a receiver must decide what null means.
        /// </summary>
        private System.Nullable<bool> _cancel;

        /// <summary>
        /// AdhocPeriodList is one string and AdhocPeriodRepeater a list of strings; this class
        /// neither splits the one nor joins the other.
        /// </summary>
        private string _adhocPeriodList;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _adhocPeriodRepeater;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The attribute sets no name, so the element name is the property name and renaming it
        /// changes the message.
        /// </summary>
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
        /// Not a body member; it returns the ExtensionDataObject last assigned, as
        /// IExtensibleDataObject requires.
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

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitSelectPeriodForAttestationModelResponseMessageGenerated
    {
    }
}
