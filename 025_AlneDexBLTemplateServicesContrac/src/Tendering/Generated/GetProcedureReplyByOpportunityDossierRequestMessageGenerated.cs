/*
 * Carries a request body with two string identifiers and an integer count of results to show, each
 * as a message body member on top of RequestMessageDataContract. Instances are built from an
 * IRequestCaller or a RequestMessageInfo passed straight to the base. ExtensionData holds
 * unrecognised incoming data.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureReplyByOpportunityDossierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		private string _opportunityDossierUniqueIdentifier;
		private string _requestUniqueIdentifier;
		/// <summary>
		/// A plain int with no range check: it is 0 when never set, and negative values are
		/// accepted here.
		/// </summary>
		private int _numberOfResultsToShow;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Not public, so callers outside the hierarchy must use one of the two constructors that
		/// forward to the base.
		/// </summary>
		protected GetProcedureReplyByOpportunityDossierRequestMessageGenerated(){}
        public GetProcedureReplyByOpportunityDossierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureReplyByOpportunityDossierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public string OpportunityDossierUniqueIdentifier 
        {
        	get {return _opportunityDossierUniqueIdentifier;}
        	set {_opportunityDossierUniqueIdentifier = value;}
        }
        
        [MessageBodyMemberAttribute]
        public string RequestUniqueIdentifier 
        {
        	get {return _requestUniqueIdentifier;}
        	set {_requestUniqueIdentifier = value;}
        }
        
        [MessageBodyMemberAttribute]
        public int NumberOfResultsToShow 
        {
        	get {return _numberOfResultsToShow;}
        	set {_numberOfResultsToShow = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
