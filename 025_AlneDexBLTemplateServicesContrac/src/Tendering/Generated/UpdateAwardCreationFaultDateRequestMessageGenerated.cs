using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardCreationFaultDateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// The only input; being an Int64, an unset value is sent as 0.
        /// </summary>
        private System.Int64 _awardId;
        #endregion
        #region Default constructor
        /// <summary>
        /// Protected for deserialization only.
        /// </summary>
        protected UpdateAwardCreationFaultDateRequestMessageGenerated() { }
        #endregion
        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAwardCreationFaultDateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAwardCreationFaultDateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion

        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Int64 AwardId
        {
            get { return _awardId; }
            set { _awardId = value; }
        }

        /// <summary>
        /// Binary serialization skips this field; the data contract serializer keeps unknown
        /// elements through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
