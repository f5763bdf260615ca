/*
 * Carries a request body with two strings, PPI and DocUniqueName, as message body members over
 * RequestMessageDataContract. Outside the hierarchy it is built only through constructors that
 * forward an IRequestCaller or a RequestMessageInfo to the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureReplyIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// Both string fields are stored as given, so null, empty or untrimmed values pass through
		/// unchanged.
		/// </summary>
		private string _pPI;
		private string _docUniqueName;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		protected GetProcedureReplyIdentifierRequestMessageGenerated(){}
        public GetProcedureReplyIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureReplyIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public string PPI 
        {
        	get {return _pPI;}
        	set {_pPI = value;}
        }
        
        [MessageBodyMemberAttribute]
        public string DocUniqueName 
        {
        	get {return _docUniqueName;}
        	set {_docUniqueName = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
