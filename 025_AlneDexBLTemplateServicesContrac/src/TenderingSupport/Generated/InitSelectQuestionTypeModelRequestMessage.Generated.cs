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
    public partial class InitSelectQuestionTypeModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Protected Members

        /// <summary>
        /// ControllerInitActionName (will be filled)
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Excluded from binary serialization, so unknown message data held here never goes with
        /// binary copies.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Empty constructor (for serialization)
        /// </summary>
        protected InitSelectQuestionTypeModelRequestMessageGenerated() { }

        #endregion

        #region Ctor

        /// <summary>
        /// Constructs a wrapper with the specified request caller
        /// </summary>
        /// <param name="reqCaller">Request caller information</param>
        public InitSelectQuestionTypeModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Constructs a wrapper with the specified request message information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitSelectQuestionTypeModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion

        #region Properties

        /// <summary>
        /// The only body member added here; caller and request details go to the base type through
        /// the constructors.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }

        /// <summary>
        /// Holds undeclared incoming elements so extra data from a newer sender is kept rather than
        /// lost.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
