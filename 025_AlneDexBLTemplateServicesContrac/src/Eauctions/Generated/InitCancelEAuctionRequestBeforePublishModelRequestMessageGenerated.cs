/*
 * Defines the request that prepares the model for cancelling an e-auction request before
 * publication, as a WCF message contract. It carries a language code and a controller init action
 * name, and caller context is passed to the RequestMessageDataContract base. Both strings are sent
 * as given, with no format or null check.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Request message parameter for the InitCancelEAuctionRequestBeforePublishModelService operation.
    /// </summary>
    [MessageContract]
    public class InitCancelEauctionRequestBeforePublishModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors
        /// <summary>
        /// Protected, which leaves construction without caller or request info to derived types.
        /// </summary>
        protected InitCancelEauctionRequestBeforePublishModelRequestMessageGenerated() : base() { }
        /// <summary>
        /// Passes the caller to the base. Both strings remain null until set.
        /// </summary>
        public InitCancelEauctionRequestBeforePublishModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitCancelEauctionRequestBeforePublishModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion //Constructors
        #region Message Parts Definitions
        /// <summary>
        /// A plain string, and nothing here checks it against any list of codes.
        /// </summary>
        private string _languageCode;
        /// <summary>
        /// Null until set. The class does not verify that it names an existing action.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// LanguageCode
        /// </summary>
		[MessageBodyMember]
        public string LanguageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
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
        /// NonSerialized excludes this from formatter serialization, and ExtensionData exposes it.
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
