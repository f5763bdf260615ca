using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request for the sales contracts widget; the same fields as the budgets request, kept as a
    /// separate contract.
    /// </summary>
    [MessageContract]
    public class InitWidgetContractsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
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
		protected InitWidgetContractsModelRequestMessageGenerated()  : base()
		{}
        /// <summary>
        /// In case of generic service request message has to be constructed using a constructor with IRequestCaller parameter
        /// </summary>
        public InitWidgetContractsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        /// <summary>
        /// Builds from existing request info instead of a caller.
        /// </summary>
        public InitWidgetContractsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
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
        
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        
        
        /// <summary>
        /// Not part of binary serialization; it carries unknown data contract members only.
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
