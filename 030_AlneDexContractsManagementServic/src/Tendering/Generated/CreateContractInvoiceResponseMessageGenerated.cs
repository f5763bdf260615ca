/*
 * Carries the result of a create-contract-invoice call as a WCF message contract with three body
 * parts: an error message, a success flag and the created invoice. The derived
 * CreateContractInvoiceResponseMessage adds only a public parameterless constructor, so either
 * class can be created empty and filled in by the service.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO response data contract class for Create Contract Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateContractInvoiceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		private string _errorMessage;
		/// <summary>
		/// A plain bool defaults to false, so a response whose Success is never set reads as a
		/// failure.
		/// </summary>
		private bool _success;
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _createdInvoice;
		[MessageBodyMember()]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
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
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract CreatedInvoice
		{
			get
			{
				return this._createdInvoice;
			}
			set
			{
				this._createdInvoice = value;
			}
		}
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		/// <summary>
		/// Unlike the request types, this constructor is public and parameterless. The response can
		/// therefore be built empty and its properties set afterwards.
		/// </summary>
		public CreateContractInvoiceResponseMessageGenerated()
		{
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO response data contract class for Create Contract Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateContractInvoiceResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateContractInvoiceResponseMessageGenerated
    {
		public CreateContractInvoiceResponseMessage() : base()
		{
		}
	}
}
