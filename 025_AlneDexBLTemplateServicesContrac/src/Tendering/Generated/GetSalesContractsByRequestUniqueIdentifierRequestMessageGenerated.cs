/*
 * Request body asking for sales contracts: three strings sent as unwrapped body parts in the order
 * RequestUniqueIdentifier, CompanyCode, OpportunityDossierUniqueIdentifier, on top of the shared
 * request base. Callers construct it with a request caller or request info, because the
 * no-argument constructor is protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetSalesContractsByRequestUniqueIdentifier
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSalesContractsByRequestUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// The string fields default to null. The setters accept null or empty values without any
		/// check, so validation is left to whoever handles the request.
		/// </summary>
		private string _requestUniqueIdentifier;
		
		private string _companyCode;
		
		private string _opportunityDossierUniqueIdentifier;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected GetSalesContractsByRequestUniqueIdentifierRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetSalesContractsByRequestUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetSalesContractsByRequestUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Orders 0 to 2 set the element sequence in the SOAP body, and a peer expecting this order
		/// breaks if the numbers change.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public string RequestUniqueIdentifier
		{
			get
			{
				return this._requestUniqueIdentifier;
			}
			set
			{
				this._requestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public string OpportunityDossierUniqueIdentifier
		{
			get
			{
				return this._opportunityDossierUniqueIdentifier;
			}
			set
			{
				this._opportunityDossierUniqueIdentifier = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
