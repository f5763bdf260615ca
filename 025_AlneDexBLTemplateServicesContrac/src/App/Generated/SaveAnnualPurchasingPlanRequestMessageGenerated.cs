using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    /// <summary>
    /// Request contract for <see cref="AnnualPurchasingPlanController.SaveAnnualPurchasingPlan"/> operation.
    /// </summary>
    [MessageContract]
    public partial class SaveAnnualPurchasingPlanRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores value of <see cref="SaveAnnualPurchasingPlan"/> property.
        /// </summary>
        private AnnualPurchasingPlanDataContract _saveAnnualPurchasingPlan;

        /// <summary>
        /// Stores value of <see cref="CurrentStep"/> property.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Stores value of <see cref="Document"/> property.
        /// </summary>
        private IProcedureDocumentDataContract _document;

        /// <summary>
        /// Stores value of <see cref="OriginalTeamId"/> property.
        /// </summary>
        private Nullable<long> _originalTeamId;

        /// <summary>
        /// Stores value of <see cref="CategorizationMainIdentifier"/> property.
        /// </summary>
        private string _categorizationMainIdentifier;

        /// <summary>
        /// Stores value of <see cref="IsActionPublishPAA"/> property.
        /// </summary>
        private bool _isActionPublishPAA;

        /// <summary>
        /// Holds the data needed for the serialization/deserialization of this type when it has been marked as version tolerant.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets value of SaveAnnualPurchasingPlan.
        /// </summary>
        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract SaveAnnualPurchasingPlan
        {
            // SaveAnnualPurchasingPlan holds the plan to be saved, and a null value is passed on
            // without any check here.
            get
            {
                return this._saveAnnualPurchasingPlan;
            }

            set
            {
                this._saveAnnualPurchasingPlan = value;
            }
        }

        /// <summary>
        /// Gets or sets value of CurrentStep.
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            // CurrentStep identifies the workflow step at which the plan is being saved.
            get
            {
                return this._currentStep;
            }

            set
            {
                this._currentStep = value;
            }
        }

        /// <summary>
        /// Gets or sets value of Document.
        /// </summary>
        [MessageBodyMember]
        public IProcedureDocumentDataContract Document
        {
            // Document is typed as an interface, so the serializer can only handle the concrete
            // types it has been told about.
            get
            {
                return this._document;
            }

            set
            {
                this._document = value;
            }
        }

        /// <summary>
        /// Gets or sets value of OriginalTeamId.
        /// </summary>
        [MessageBodyMember]
        public Nullable<long> OriginalTeamId
        {
            // OriginalTeamId is nullable, so a request with no team set sends the member as absent
            // rather than as zero.
            get
            {
                return this._originalTeamId;
            }

            set
            {
                this._originalTeamId = value;
            }
        }

        /// <summary>
        /// Gets or sets value of CategorizationMainIdentifier.
        /// </summary>
        [MessageBodyMember]
        public string CategorizationMainIdentifier
        {
            get
            {
                return this._categorizationMainIdentifier;
            }

            set
            {
                this._categorizationMainIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets value of IsActionPublishPAA.
        /// </summary>
        [MessageBodyMember]
        public bool IsActionPublishPAA
        {
            // IsActionPublishPAA defaults to false, so a save is not treated as a publish unless
            // the caller sets this flag.
            get
            {
                return this._isActionPublishPAA;
            }

            set
            {
                this._isActionPublishPAA = value;
            }
        }

        /// <summary>
        /// Gets or sets the structure used by the data contract serializer during the serialization/deserialization
        /// of data contract types to support forward and backward compatibility.
        /// </summary>
        /// Structure contained by the ExtensionDataObject property allows data
        /// from additions to or a new version of the data contract type during deserialization without
        /// losing the added members. These added data members will be serialized
        /// with the object if it is re-serialized.
        public ExtensionDataObject ExtensionData
        {
            // ExtensionData keeps members this contract version does not recognise, so they are
            // not lost when the request is re-serialized.
            get
            {
                return this._extensionDataField;
            }

            set
            {
                this._extensionDataField = value;
            }
        }

#region Constructor(s)
        /// <summary>
        /// Parameterless constructor is necessary for serialization.
        /// </summary>
        protected SaveAnnualPurchasingPlanRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance for the given request caller. Zero input parameters have been mapped.
        /// </summary>
        public SaveAnnualPurchasingPlanRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance from the given request information. Zero input parameters have been mapped.
        /// </summary>
        public SaveAnnualPurchasingPlanRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
#endregion constructors
    }
}
