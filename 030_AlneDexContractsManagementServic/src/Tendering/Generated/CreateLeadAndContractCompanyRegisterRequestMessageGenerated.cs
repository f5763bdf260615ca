/*
 * Carries the inputs of a create-lead-and-contract-company-register call as a WCF message
 * contract: a new CompanyDataContract plus portal, country and market codes as strings. Values are
 * stored as given, with no checks. Neither this class nor the derived
 * CreateLeadAndContractCompanyRegisterRequestMessage offers a public parameterless constructor. A
 * caller must therefore pass an IRequestCaller or a RequestMessageInfo, which goes to the
 * RequestMessageDataContract base.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Lead And Contract Company Register
	/// </summary>
    [MessageContract()]
    public partial class CreateLeadAndContractCompanyRegisterRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _newCompany;
		/// <summary>
		/// The three codes are free strings. No format, case or length is enforced here, and null
		/// or empty values pass through unchanged.
		/// </summary>
		private string _portalCode;
		private string _countryCode;
		private string _marketCode;
		/// <summary>
		/// This field is declared before the constructors but is used only through ExtensionData.
		/// NonSerialized keeps formatter-based serialization from writing it, and without a
		/// MessageBodyMember attribute it is not part of the body.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateLeadAndContractCompanyRegisterRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateLeadAndContractCompanyRegisterRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateLeadAndContractCompanyRegisterRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		/// <summary>
		/// This is the body part for the company. Like the code strings, it stays null until
		/// assigned, and the setter accepts null without complaint.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract NewCompany
		{
			get
			{
				return this._newCompany;
			}
			set
			{
				this._newCompany = value;
			}
		}
		[MessageBodyMember()]
		public string PortalCode
		{
			get
			{
				return this._portalCode;
			}
			set
			{
				this._portalCode = value;
			}
		}
		[MessageBodyMember()]
		public string CountryCode
		{
			get
			{
				return this._countryCode;
			}
			set
			{
				this._countryCode = value;
			}
		}
		[MessageBodyMember()]
		public string MarketCode
		{
			get
			{
				return this._marketCode;
			}
			set
			{
				this._marketCode = value;
			}
		}
		/// <summary>
		/// Implements IExtensibleDataObject by passing the stored object through unchanged. It is
		/// null until something assigns it.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO request data contract class for Create Lead And Contract Company Register
	/// </summary>
    [MessageContract()]
    public partial class CreateLeadAndContractCompanyRegisterRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateLeadAndContractCompanyRegisterRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateLeadAndContractCompanyRegisterRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateLeadAndContractCompanyRegisterRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateLeadAndContractCompanyRegisterRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
