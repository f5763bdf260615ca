/*
 * Request body for a contract total: a contract data object and a procurement contract
 * modification object, sent as two unwrapped body parts on the shared request base. Callers build
 * it with a request caller or request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///Get Total Contract Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTotalContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract _contractData;
		
		/// <summary>
		/// ContractModification is a separate part from ContractData. Either may be null, because
		/// the setters store whatever they receive.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _contractModification;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The constructor is protected, so code outside the hierarchy must use a constructor that
		/// passes a caller or request info.
		/// </summary>
		protected GetTotalContractRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetTotalContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetTotalContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract ContractData
		{
			get
			{
				return this._contractData;
			}
			set
			{
				this._contractData = value;
			}
		}
		
		/// <summary>
		/// Order 1 places the modification after the contract data.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract ContractModification
		{
			get
			{
				return this._contractModification;
			}
			set
			{
				this._contractModification = value;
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
