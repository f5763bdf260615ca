/*
 * Carries a response body with a currency code string and an optional count of decimal digits,
 * both as message body members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		private string _currencyCode;
		/// <summary>
		/// A nullable short, so null means no value was supplied, while 0 stays a distinct value.
		/// </summary>
		private short? _decimalDigits;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public string CurrencyCode 
        {
        	get {return _currencyCode;}
        	set {_currencyCode = value;}
        }
        
		[MessageBodyMemberAttribute]
        public short? DecimalDigits 
        {
        	get {return _decimalDigits;}
        	set {_decimalDigits = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
