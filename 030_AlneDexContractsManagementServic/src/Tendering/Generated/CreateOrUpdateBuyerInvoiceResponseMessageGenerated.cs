/*
 * Carries the result of a create-or-update-buyer-invoice call as a WCF message contract. Its
 * single body part is the resulting ContractInvoiceDataContract, and the derived
 * CreateOrUpdateBuyerInvoiceResponseMessage adds only a public parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO response data contract class for Create Or Update Buyer Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerInvoiceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// This response has no success flag or error text, so a null CreatedInvoice is the only
		/// signal here that a caller can check.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _createdInvoice;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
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
		/// <summary>
		/// This is the IExtensibleDataObject member. It stores and returns the object unchanged and
		/// has no body attribute, so it is not sent.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		public CreateOrUpdateBuyerInvoiceResponseMessageGenerated()
		{
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO response data contract class for Create Or Update Buyer Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerInvoiceResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateBuyerInvoiceResponseMessageGenerated
    {
		public CreateOrUpdateBuyerInvoiceResponseMessage() : base()
		{
		}
	}
}
