using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    /// <summary>
    /// Response contract for <see cref="AnnualPurchasingPlanController.PublishAnnualPurchasingPlan"/> operation.
    /// </summary>
    [MessageContract]
    public partial class PublishAnnualPurchasingPlanResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores value of <see cref="Success"/> property.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Stores value of <see cref="IsAlreadyPublished"/> property.
        /// </summary>
        private bool _isAlreadyPublished;

        /// <summary>
        /// Stores value of <see cref="ErrorMessage"/> property.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Stores value of <see cref="SavedAnnualPurchasingPlan"/> property.
        /// </summary>
        private AnnualPurchasingPlanDataContract _savedAnnualPurchasingPlan;

        /// <summary>
        /// Holds the data needed for the serialization/deserialization of this type when it has been marked as version tolerant.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets value of Success.
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            // Success and IsAlreadyPublished are separate flags, so a caller should read both
            // rather than infer one from the other.
            get
            {
                return this._success;
            }

            set
            {
                this._success = value;
            }
        }

        /// <summary>
        /// Gets or sets value of IsAlreadyPublished.
        /// </summary>
        [MessageBodyMember]
        public bool IsAlreadyPublished
        {
            // IsAlreadyPublished defaults to false when the responder does not set it.
            get
            {
                return this._isAlreadyPublished;
            }

            set
            {
                this._isAlreadyPublished = value;
            }
        }

        /// <summary>
        /// Gets or sets value of ErrorMessage.
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            // ErrorMessage may be null even when Success is false, because this contract does not
            // tie the two together.
            get
            {
                return this._errorMessage;
            }

            set
            {
                this._errorMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SavedAnnualPurchasingPlan.
        /// </summary>
        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract SavedAnnualPurchasingPlan
        {
            // SavedAnnualPurchasingPlan may be null, for example when the publish did not succeed,
            // so readers must check it before use.
            get
            {
                return this._savedAnnualPurchasingPlan;
            }

            set
            {
                this._savedAnnualPurchasingPlan = value;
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
        public PublishAnnualPurchasingPlanResponseMessageGenerated()
        {
        }
#endregion constructors
    }
}
