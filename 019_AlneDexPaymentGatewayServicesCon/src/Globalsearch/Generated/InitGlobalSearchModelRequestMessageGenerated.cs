/*
 * Defines the WCF message contract for the request that loads the global search model, carrying
 * one controller screen code in the message body. Instances are built through the IRequestCaller
 * or RequestMessageInfo constructors, which pass that context to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Globalsearch.Generated{
	/// <summary>
	/// Loads the system objects that allow the global search of the system.
	/// </summary>
	[MessageContractAttribute()]
	public class InitGlobalSearchModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject{
		/// <summary>
		/// Stored exactly as given, with no check for null or empty values.
		/// </summary>
		private string _controllerScreenCode;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
        protected InitGlobalSearchModelRequestMessageGenerated(){}
        public InitGlobalSearchModelRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller){}
        public InitGlobalSearchModelRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo){}
		[MessageBodyMemberAttribute()]
		public string ControllerScreenCode
		{
			get
			{
				return this._controllerScreenCode;
			}
			set
			{
				this._controllerScreenCode = value;
			}
		}
		public ExtensionDataObject ExtensionData{
		    get
		    {
		        return this._extensionDataField;		    }
		    set
		    {
		        this._extensionDataField = value;
		    }
		}
	}
}
