/*
 * Response body for supplier report additional info: one list of award supplier reports as its
 * single unwrapped body part, plus ExtensionData for unknown elements. The implicit public
 * constructor leaves the list null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetSupplierReportsAditionalInfoByAwardUniqueidentifier response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// It has the same element type as the request's SupplierReports list, so entries can pass
		/// between request and response without conversion.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> _awardSupplierReports;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> AwardSupplierReports
		{
			get
			{
				return this._awardSupplierReports;
			}
			set
			{
				this._awardSupplierReports = value;
			}
		}
		
		/// <summary>
		/// The property passes the stored extension object through unchanged.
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
