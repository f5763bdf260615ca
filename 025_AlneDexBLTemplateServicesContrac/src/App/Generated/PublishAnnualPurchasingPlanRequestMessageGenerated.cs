using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    /// <summary>
    /// Request contract for <see cref="AnnualPurchasingPlanController.PublishAnnualPurchasingPlan"/> operation.
    /// </summary>
    [MessageContract]
    public partial class PublishAnnualPurchasingPlanRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores value of <see cref="AnnualPurchasingPlanId"/> property.
        /// </summary>
        private long _annualPurchasingPlanId;

        /// <summary>
        /// Stores value of <see cref="CategorizationMainIdentifier"/> property.
        /// </summary>
        private string _categorizationMainIdentifier;

        /// <summary>
        /// Stores value of <see cref="AcquisitionsFileId"/> property.
        /// </summary>
        private string _acquisitionsFileId;

        /// <summary>
        /// Stores value of <see cref="RelatedAcquisitionsFileId"/> property.
        /// </summary>
        private string _relatedAcquisitionsFileId;

        /// <summary>
        /// Stores value of <see cref="NeedsFileId"/> property.
        /// </summary>
        private string _needsFileId;

        /// <summary>
        /// Stores value of <see cref="NAChangesFileId"/> property.
        /// </summary>
        private string _nAChangesFileId;

        /// <summary>
        /// Holds the data needed for the serialization/deserialization of this type when it has been marked as version tolerant.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets value of AnnualPurchasingPlanId.
        /// </summary>
        [MessageBodyMember]
        public long AnnualPurchasingPlanId
        {
            // AnnualPurchasingPlanId is a long that cannot be null, so an unset id is sent as
            // zero.
            get
            {
                return this._annualPurchasingPlanId;
            }

            set
            {
                this._annualPurchasingPlanId = value;
            }
        }

        /// <summary>
        /// Gets or sets value of CategorizationMainIdentifier.
        /// </summary>
        [MessageBodyMember]
        public string CategorizationMainIdentifier
        {
            // CategorizationMainIdentifier is also a member of the save request, so callers of
            // both operations pass the same kind of identifier.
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
        /// Gets or sets value of AcquisitionsFileId.
        /// </summary>
        [MessageBodyMember]
        public string AcquisitionsFileId
        {
            // Each file id is an optional string, and this contract does not check that any of the
            // four ids is present before publishing.
            get
            {
                return this._acquisitionsFileId;
            }

            set
            {
                this._acquisitionsFileId = value;
            }
        }

        /// <summary>
        /// Gets or sets value of RelatedAcquisitionsFileId.
        /// </summary>
        [MessageBodyMember]
        public string RelatedAcquisitionsFileId
        {
            // RelatedAcquisitionsFileId is independent of AcquisitionsFileId, so either one can be
            // set without the other.
            get
            {
                return this._relatedAcquisitionsFileId;
            }

            set
            {
                this._relatedAcquisitionsFileId = value;
            }
        }

        /// <summary>
        /// Gets or sets value of NeedsFileId.
        /// </summary>
        [MessageBodyMember]
        public string NeedsFileId
        {
            get
            {
                return this._needsFileId;
            }

            set
            {
                this._needsFileId = value;
            }
        }

        /// <summary>
        /// Gets or sets value of NAChangesFileId.
        /// </summary>
        [MessageBodyMember]
        public string NAChangesFileId
        {
            // NAChangesFileId is stored as given, and a null or empty value goes out unchanged.
            get
            {
                return this._nAChangesFileId;
            }

            set
            {
                this._nAChangesFileId = value;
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
        protected PublishAnnualPurchasingPlanRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance for the given request caller. Zero input parameters have been mapped.
        /// </summary>
        public PublishAnnualPurchasingPlanRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance from the given request information. Zero input parameters have been mapped.
        /// </summary>
        public PublishAnnualPurchasingPlanRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
#endregion constructors
    }
}
