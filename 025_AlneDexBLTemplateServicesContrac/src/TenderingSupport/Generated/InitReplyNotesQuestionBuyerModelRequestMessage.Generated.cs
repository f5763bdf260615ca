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
    public partial class InitReplyNotesQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Protected Members

        /// <summary>
        /// ControllerInitActionName (will be filled)
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Excluded from binary serialization, so unknown data held from an incoming message is
        /// never carried along when this object is copied that way.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Empty constructor (for serialization)
        /// </summary>
        protected InitReplyNotesQuestionBuyerModelRequestMessageGenerated() { }

        #endregion

        #region Ctor

        /// <summary>
        /// Constructs a wrapper with the specified request caller
        /// </summary>
        /// <param name="reqCaller">Request caller information</param>
        public InitReplyNotesQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Constructs a wrapper with the specified request message information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitReplyNotesQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion

        #region Properties

        /// <summary>
        /// The only body member added here; the caller and request details come from the
        /// constructors that go through to the base request type.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }

        /// <summary>
        /// Holds elements the current contract does not know, so a newer sender's extra data is
        /// kept through a round trip rather than lost.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
