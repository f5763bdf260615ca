/*
 * Carries the result of a create-order-contract call as a WCF message contract with two string
 * body parts, CreatedOrderUniqueIdentifier and ErrorMessage. The derived
 * CreateOrderContractResponseMessage adds only a public parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO response data contract class for Create Order Contract
	/// </summary>
    [MessageContract()]
    public partial class CreateOrderContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// There is no Success flag, so callers can tell the outcome only from these two strings.
		/// Both start null, and nothing here keeps them mutually exclusive.
		/// </summary>
		private string _createdOrderUniqueIdentifier;
		private string _errorMessage;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		[MessageBodyMember()]
		public string CreatedOrderUniqueIdentifier
		{
			get
			{
				return this._createdOrderUniqueIdentifier;
			}
			set
			{
				this._createdOrderUniqueIdentifier = value;
			}
		}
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
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		/// <summary>
		/// This constructor is parameterless so the service can create the response empty and set
		/// one or both strings.
		/// </summary>
		public CreateOrderContractResponseMessageGenerated()
		{
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO response data contract class for Create Order Contract
	/// </summary>
    [MessageContract()]
    public partial class CreateOrderContractResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrderContractResponseMessageGenerated
    {
		public CreateOrderContractResponseMessage() : base()
		{
		}
	}
}
