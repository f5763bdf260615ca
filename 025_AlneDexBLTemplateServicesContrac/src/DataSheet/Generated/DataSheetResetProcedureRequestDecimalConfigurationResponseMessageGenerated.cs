/*
 * Generated procedure-request decimal-configuration reset response. It extends the document reset
 * response with two ordered, unwrapped body parts, a nullable base price and a list of lots, and
 * adds the IExtensibleDataObject slot.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetResetProcedureRequestDecimalConfigurationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetResetDocumentDecimalConfigurationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Nullable, so the response can show that no base price was given; null is distinct from a
		/// price of 0.
		/// </summary>
		private System.Nullable<decimal> _basePrice;
		
		/// <summary>
		/// Starts null, and no constructor creates the list, so readers must handle null as well as
		/// empty.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lots;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public System.Nullable<decimal> BasePrice
		{
			get
			{
				return this._basePrice;
			}
			set
			{
				this._basePrice = value;
			}
		}
		
		/// <summary>
		/// Order 1 places the lots after BasePrice (Order 0).
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> Lots
		{
			get
			{
				return this._lots;
			}
			set
			{
				this._lots = value;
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
		
		public DataSheetResetProcedureRequestDecimalConfigurationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
