/*
 * Request body for supplier report additional info: an award identifier string followed by a list
 * of award supplier reports, both as unwrapped body parts on the shared request base. The list
 * element type is the same one the matching response returns, so reports can travel both ways.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetSupplierReportsAditionalInfoByAwardUniqueidentifier
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _awardUniqueidentifier;
		/// <summary>
		/// The request carries supplier reports itself, not only a key. A null list is sent as
		/// null, since the setter does no check.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> _supplierReports;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The constructor is protected, so code outside the class hierarchy must supply a request
		/// caller or request info.
		/// </summary>
		protected GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public string AwardUniqueidentifier
		{
			get
			{
				return this._awardUniqueidentifier;
			}
			set
			{
				this._awardUniqueidentifier = value;
			}
		}
		
		/// <summary>
		/// Order 1 follows the award identifier in the body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> SupplierReports
		{
			get
			{
				return this._supplierReports;
			}
			set
			{
				this._supplierReports = value;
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
