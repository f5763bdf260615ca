using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// Request message base to initialize the grids of a specific area of the buyer dossier workspace.
    /// </summary>
    [MessageContract()]
    public class InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        protected InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated()
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqCaller">Request's caller information</param>
        public InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqInfo">Request's information</param>
        public InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
		
		/// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            // The action name travels as free text; nothing here checks that it is non-empty or
            // names an existing action.
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        private string _controllerInitActionName;
        #region IExtensibleDataObject Members
        
        /// <summary>
        /// Kept out of formatter serialization, and with no MessageBodyMember on ExtensionData it
        /// is not sent as a body part of the request.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
