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
    public partial class InitSingleAddressQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Protected Members

        /// <summary>
        /// PIMId (will be filled)
        /// </summary>
        private string _pIMId;

        /// <summary>
        /// ControllerInitActionName (will be filled)
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Excluded from binary serialization, so the unknown message data held here never goes
        /// with binary copies.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Empty constructor (for serialization)
        /// </summary>
        protected InitSingleAddressQuestionSupplierModelRequestMessageGenerated() { }

        #endregion

        #region Ctor

        /// <summary>
        /// Constructs a wrapper with the specified request caller
        /// </summary>
        /// <param name="reqCaller">Request caller information</param>
        public InitSingleAddressQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Constructs a wrapper with the specified request message information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitSingleAddressQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion

        #region Properties

        /// <summary>
        /// The buyer variant names this member PimId; serialized names follow the property names,
        /// so the two requests do not match on the wire.
        /// </summary>
        [MessageBodyMember()]
        public string PIMId
        {
            get { return this._pIMId; }
            set { this._pIMId = value; }
        }

        /// <summary>
        /// A separate body member; caller details travel on the base request type through the
        /// constructors.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }

        /// <summary>
        /// Holds undeclared incoming elements so extra sender data is kept on a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
