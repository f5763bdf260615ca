/*
 * Request message carrying a company code and a controller action name on top of whatever the base
 * RequestMessageDataContract holds. Both values go unwrapped into the message body in their
 * declared order, and any incoming data that matches neither member is kept in ExtensionData.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Catalogs;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitDataSheetOfferSelectionModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _companyCode;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		
		/// <summary>
		/// Protected, so code outside the class hierarchy cannot create a message without supplying
		/// an IRequestCaller or RequestMessageInfo, which the public constructors hand straight to
		/// the base class.
		/// </summary>
		protected InitDataSheetOfferSelectionModelRequestMessageGenerated(){
        }
		
        public InitDataSheetOfferSelectionModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller){
		}
		
		
		public InitDataSheetOfferSelectionModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {
		}

        /// <summary>
        /// Order fixes the body position: CompanyCode (0) is written before
        /// ControllerInitActionName (1). No check is made, so a null value is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string CompanyCode
        {
            get => this._companyCode;
	        set => this._companyCode = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get => this._extensionDataField;
	        set => this._extensionDataField = value;
        }
    }
}
