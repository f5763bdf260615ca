/*
 * Request body for a timeline: a PPI identifier, a dossier identifier, a Buyer flag and a company
 * code, sent as four unwrapped body parts in that order on the shared request base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetTimeline Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTimelineRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _pPIUniqueIdentifier;
		
		private string _dossierUniqueIdentifier;
		
		/// <summary>
		/// This is a bool field, so a caller that never sets Buyer sends false.
		/// </summary>
		private bool _buyer;
		
		/// <summary>
		/// The strings here default to null and are stored without checks.
		/// </summary>
		private string _companyCode;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The constructor is protected, so requests are created through the caller or request-info
		/// constructor.
		/// </summary>
		protected GetTimelineRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetTimelineRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetTimelineRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public string PPIUniqueIdentifier
		{
			get
			{
				return this._pPIUniqueIdentifier;
			}
			set
			{
				this._pPIUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string DossierUniqueIdentifier
		{
			get
			{
				return this._dossierUniqueIdentifier;
			}
			set
			{
				this._dossierUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Buyer sits at Order 2, between the two identifier strings and the company code.
		/// Renumbering changes the body layout peers expect.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public bool Buyer
		{
			get
			{
				return this._buyer;
			}
			set
			{
				this._buyer = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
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
