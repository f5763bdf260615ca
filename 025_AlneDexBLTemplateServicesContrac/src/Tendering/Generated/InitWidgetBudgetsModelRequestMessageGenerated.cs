using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request for the budgets widget; the same shape as the contracts request but a separate
    /// contract.
    /// </summary>
    [MessageContract]
    public class InitWidgetBudgetsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        private string _docUniqueIdentifier;
        private string _contractNoticeUniqueIdentifier;
        private string _controllerInitActionName;
        #endregion
        #region Constructors

		/// <summary>
		/// Do not use the following custom constructor in service implementation. It is required
		/// only for the case of inheritance
		/// </summary>
		protected InitWidgetBudgetsModelRequestMessageGenerated()  : base()
		{}
        /// <summary>
        /// In case of generic service request message has to be constructed using a constructor with IRequestCaller parameter
        /// </summary>
        public InitWidgetBudgetsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        /// <summary>
        /// Alternative to the caller constructor when request info is already built.
        /// </summary>
        public InitWidgetBudgetsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
        #endregion

        #region "Public members"
        
        [MessageBodyMember]
        public string DocUniqueIdentifier
        {
            get { return this._docUniqueIdentifier; }
            set { this._docUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string ContractNoticeUniqueIdentifier
        {
            get { return this._contractNoticeUniqueIdentifier; }
            set { this._contractNoticeUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Passed as a string, so a renamed action is not caught at compile time.
        /// </summary>
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        
        
        /// <summary>
        /// Not part of binary serialization; only data contract round trips fill it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
