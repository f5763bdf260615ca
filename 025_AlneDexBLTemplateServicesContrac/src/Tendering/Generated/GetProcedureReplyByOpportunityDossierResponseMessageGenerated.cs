/*
 * Carries a response body with a list of procedure replies and a short count of decimal places,
 * both as message body members over ResponseMessageDataContract. ExtensionData keeps unrecognised
 * data and is not itself a body member.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureReplyByOpportunityDossierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> _replysResult;
		/// <summary>
		/// A non-nullable short, so an unset value reads as 0 rather than as absent; the class does
		/// not tie it to the values in the list.
		/// </summary>
		private short _totalDecimalPlaces;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> ReplysResult 
        {
        	get {return _replysResult;}
        	set {_replysResult = value;}
        }
        
		[MessageBodyMemberAttribute]
        public short TotalDecimalPlaces 
        {
        	get {return _totalDecimalPlaces;}
        	set {_totalDecimalPlaces = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
