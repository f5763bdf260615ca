/*
 * Carries a request body whose only message body member is one string identifier. The usual pair
 * of public constructors forwards an IRequestCaller or a RequestMessageInfo to the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// No validation happens here; a null or empty identifier is sent as it stands.
		/// </summary>
		private string _uniqueIdentifier;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		protected GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessageGenerated(){}
        public GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public string UniqueIdentifier 
        {
        	get {return _uniqueIdentifier;}
        	set {_uniqueIdentifier = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
