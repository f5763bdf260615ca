/*
 * Carries the result of a create-lead-and-contract-company-register call as a WCF message contract
 * with two boolean body parts, Success and RedirectToStore. The derived
 * CreateLeadAndContractCompanyRegisterResponseMessage only adds a public parameterless
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO response data contract class for Create Lead And Contract Company Register
	/// </summary>
    [MessageContract()]
    public partial class CreateLeadAndContractCompanyRegisterResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// Both flags are plain bools and start false, so a response left unset reports neither
		/// success nor a redirect. There is no null state to signal that a flag was never decided.
		/// </summary>
		private bool _success;
		private bool _redirectToStore;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		[MessageBodyMember()]
		public bool Success
		{
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
			}
		}
		[MessageBodyMember()]
		public bool RedirectToStore
		{
			get
			{
				return this._redirectToStore;
			}
			set
			{
				this._redirectToStore = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		/// <summary>
		/// This constructor is parameterless so the service can build the response empty and set
		/// the flags afterwards.
		/// </summary>
		public CreateLeadAndContractCompanyRegisterResponseMessageGenerated()
		{
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO response data contract class for Create Lead And Contract Company Register
	/// </summary>
    [MessageContract()]
    public partial class CreateLeadAndContractCompanyRegisterResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateLeadAndContractCompanyRegisterResponseMessageGenerated
    {
		public CreateLeadAndContractCompanyRegisterResponseMessage() : base()
		{
		}
	}
}
