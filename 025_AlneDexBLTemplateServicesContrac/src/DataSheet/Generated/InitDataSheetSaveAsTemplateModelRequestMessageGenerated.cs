/*
 * Request message carrying only a controller action name plus whatever the base
 * RequestMessageDataContract holds. The name is the single unwrapped body member at Order 0, and
 * unrecognised incoming data is kept in ExtensionData.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitDataSheetSaveAsTemplateModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		
		/// <summary>
		/// Protected, so callers outside the hierarchy must supply an IRequestCaller or
		/// RequestMessageInfo, which the public constructors pass to the base class.
		/// </summary>
		protected InitDataSheetSaveAsTemplateModelRequestMessageGenerated(){
        }
		
        public InitDataSheetSaveAsTemplateModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller){
		}
		
		
		public InitDataSheetSaveAsTemplateModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {
		}

        /// <summary>
        /// Pass-through with no check, so a null or empty string is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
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
