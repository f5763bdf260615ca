using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    /// <summary>
    ///  Message contract
    /// </summary>
    [MessageContract()]
    public partial class InitSingleDateQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Protected Members

        /// <summary>
        /// PimId (will be filled)
        /// </summary>
        private string _pimId;

        /// <summary>
        /// ControllerInitActionName (will be filled)
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Excluded from binary serialization; unknown message data held here never goes with
        /// binary copies.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Empty constructor (for serialization)
        /// </summary>
        protected InitSingleDateQuestionBuyerModelRequestMessageGenerated() { }

        #endregion

        #region Ctor

        /// <summary>
        /// Constructs a wrapper with the specified request caller
        /// </summary>
        /// <param name="reqCaller">Request caller information</param>
        public InitSingleDateQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Constructs a wrapper with the specified request message information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitSingleDateQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion

        #region Properties

        /// <summary>
        /// A string, so null and empty can both arrive; this contract validates neither.
        /// </summary>
        [MessageBodyMember()]
        public string PimId
        {
            get { return this._pimId; }
            set { this._pimId = value; }
        }

        /// <summary>
        /// Sent as its own body member; caller details travel on the base request type.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }

        /// <summary>
        /// Holds undeclared incoming elements so extra data from a newer sender survives a round
        /// trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
