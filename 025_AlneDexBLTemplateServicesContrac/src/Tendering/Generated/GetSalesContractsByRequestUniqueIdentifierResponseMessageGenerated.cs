/*
 * Response body for the sales contracts lookup: a list of sales contract data contracts followed
 * by a profile name string, each a separate unwrapped body part. The compiler-supplied public
 * constructor leaves both null until the service sets them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///Get Sales Contracts by Profile, Request or Quote
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSalesContractsByRequestUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null and an empty list are distinct values here, and a client reading SalesContracts
		/// sees whichever one the service assigned.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract> _salesContracts;
		private string _profileName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract> SalesContracts
		{
			get
			{
				return this._salesContracts;
			}
			set
			{
				this._salesContracts = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string ProfileName
		{
			get
			{
				return this._profileName;
			}
			set
			{
				this._profileName = value;
			}
		}
		
		/// <summary>
		/// ExtensionData carries elements outside this contract through deserialization and back
		/// out.
		/// </summary>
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
