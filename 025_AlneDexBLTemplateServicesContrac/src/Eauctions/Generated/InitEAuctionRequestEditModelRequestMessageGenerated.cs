/*
 * Defines the request that prepares the edit model of an e-auction request, as a WCF message
 * contract. It carries a document unique identifier and a controller init action name, and caller
 * context is passed to the RequestMessageDataContract base. Neither string is validated here.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Request message parameter for the InitEAuctionRequestEditModelService operation.
    /// </summary>
    [MessageContract]
    public class InitEAuctionRequestEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors
        /// <summary>
        /// Protected, so only derived types can create an instance without caller or request info.
        /// </summary>
        protected InitEAuctionRequestEditModelRequestMessageGenerated() : base() { }
        /// <summary>
        /// Hands the caller to the base. Both body strings remain null until assigned.
        /// </summary>
        public InitEAuctionRequestEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitEAuctionRequestEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion //Constructors
        #region Message Parts Definitions
        /// <summary>
        /// Null until set, and an empty identifier is sent as it is.
        /// </summary>
        private string _docUniqueIdentifier;
        /// <summary>
        /// Declared here again rather than shared with the cancel-before-publish request. The two
        /// types have only RequestMessageDataContract in common.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// DocUniqueIdentifier
        /// </summary>
		[MessageBodyMember]
        public string DocUniqueIdentifier
        {
            get { return _docUniqueIdentifier; }
            set { _docUniqueIdentifier = value; }
        }

        /// <summary>
        /// ControllerInitActionName
        /// </summary>
		[MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
        #endregion
        #region IExtensibleDataObject
        /// <summary>
        /// NonSerialized excludes this from formatter serialization, and ExtensionData reaches it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
