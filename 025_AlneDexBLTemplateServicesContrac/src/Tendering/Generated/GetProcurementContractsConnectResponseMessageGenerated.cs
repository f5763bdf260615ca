/*
 * Carries a response body with a list of procurement contract records, an error string and a
 * success flag, each as a message body member. ExtensionData keeps unrecognised incoming data.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcurementContractsConnectResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.GetProcurementContractConnectDataContract> _procurementContracts;
		/// <summary>
		/// Error and Success are independent fields, so nothing here stops Success being true while
		/// Error holds text, or the reverse.
		/// </summary>
		private string _error;
		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool _success;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.GetProcurementContractConnectDataContract> ProcurementContracts 
        {
        	get {return _procurementContracts;}
        	set {_procurementContracts = value;}
        }
        
		[MessageBodyMemberAttribute]
        public string Error 
        {
        	get {return _error;}
        	set {_error = value;}
        }
        
		[MessageBodyMemberAttribute]
        public bool Success 
        {
        	get {return _success;}
        	set {_success = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
