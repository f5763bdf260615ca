/*
 * Carries a request body whose only message body member is one string identifier for a procurement
 * contract. The constructors forward an IRequestCaller or a RequestMessageInfo to the base, and
 * the parameterless one is protected.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcurementContractAttachmentsAndCommentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// The property name ProcurementContractUniqueidentifier, with its lower-case i, is also
		/// the default body member name, so changing its case alters the wire contract.
		/// </summary>
		private string _procurementContractUniqueidentifier;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		protected GetProcurementContractAttachmentsAndCommentsRequestMessageGenerated(){}
        public GetProcurementContractAttachmentsAndCommentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcurementContractAttachmentsAndCommentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public string ProcurementContractUniqueidentifier 
        {
        	get {return _procurementContractUniqueidentifier;}
        	set {_procurementContractUniqueidentifier = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
