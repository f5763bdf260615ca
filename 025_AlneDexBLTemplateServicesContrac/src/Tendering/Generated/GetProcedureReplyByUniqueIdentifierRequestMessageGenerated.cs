/*
 * Carries a request body whose only message body member is a list of string identifiers. Its
 * constructors forward an IRequestCaller or a RequestMessageInfo to the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureReplyByUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// Null until set; the class accepts an empty list or repeated identifiers without
		/// checking.
		/// </summary>
		private CustomListDataContract<string> _uniqueIdentifiers;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		protected GetProcedureReplyByUniqueIdentifierRequestMessageGenerated(){}
        public GetProcedureReplyByUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureReplyByUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public CustomListDataContract<string> UniqueIdentifiers 
        {
        	get {return _uniqueIdentifiers;}
        	set {_uniqueIdentifiers = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
