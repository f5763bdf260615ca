using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    /// <summary>
    /// Request contract for <see cref="AnnualPurchasingPlanController.InitViewPlannedAcquisitionModel"/> operation.
    /// </summary>
    [MessageContract]
    public partial class InitViewPlannedAcquisitionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores value of <see cref="Id"/> property.
        /// </summary>
        private long _id;

        /// <summary>
        /// Stores value of <see cref="ControllerInitActionName"/> property.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Holds the data needed for the serialization/deserialization of this type when it has been marked as version tolerant.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets value of Id.
        /// </summary>
        [MessageBodyMember]
        public long Id
        {
            // Id is a non-nullable long, so a request built without setting it sends zero rather
            // than leaving the member absent.
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets value of ControllerInitActionName.
        /// </summary>
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            // ControllerInitActionName is a free-text string, and this contract does not check it
            // against any list of actions.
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
        /// Gets or sets the structure used by the data contract serializer during the serialization/deserialization
        /// of data contract types to support forward and backward compatibility.
        /// </summary>
        /// Structure contained by the ExtensionDataObject property allows data
        /// from additions to or a new version of the data contract type during deserialization without
        /// losing the added members. These added data members will be serialized
        /// with the object if it is re-serialized.
        public ExtensionDataObject ExtensionData
        {
            // ExtensionData keeps members this contract version does not recognise, so they
            // survive a round trip.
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
        protected InitViewPlannedAcquisitionModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance for the given request caller. Zero input parameters have been mapped.
        /// </summary>
        public InitViewPlannedAcquisitionModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance from the given request information. Zero input parameters have been mapped.
        /// </summary>
        public InitViewPlannedAcquisitionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
#endregion constructors
    }
}
