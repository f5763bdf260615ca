/*
 * Response body for the comparative map: a Success flag, then a buyer total line and a list of
 * supplier total lines, then a buyer analysis line and a list of supplier analysis lines. All
 * lines share one element type and all are unwrapped body parts. Buyer lines are single objects
 * and supplier lines are lists, so one response can hold several suppliers against one buyer line.
 * The implicit public constructor leaves Success false and every line null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetTotalAndAnalysisLinesForComparativeMap Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTotalAndAnalysisLinesForComparativeMapResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Success defaults to false, so a response built without setting it reports false.
		/// </summary>
		private bool _success;
		/// <summary>
		/// Buyer and supplier lines share one type, and nothing here pairs an entry in one supplier
		/// list with a position in the other.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract _buyerTotalLine;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract> _suppliersTotalLines;
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract _buyerAnalysisLine;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract> _suppliersAnalysisLines;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Body order alternates single norlaren then supplier list: Success, BuyerTotalLine,
		/// SuppliersTotalLines, BuyerAnalysisLine, SuppliersAnalysisLines.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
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
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract BuyerTotalLine
		{
			get
			{
				return this._buyerTotalLine;
			}
			set
			{
				this._buyerTotalLine = value;
			}
		}
		
		/// <summary>
		/// The supplier list may be null or empty independently of the buyer line, and the setter
		/// checks neither.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract> SuppliersTotalLines
		{
			get
			{
				return this._suppliersTotalLines;
			}
			set
			{
				this._suppliersTotalLines = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract BuyerAnalysisLine
		{
			get
			{
				return this._buyerAnalysisLine;
			}
			set
			{
				this._buyerAnalysisLine = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract> SuppliersAnalysisLines
		{
			get
			{
				return this._suppliersAnalysisLines;
			}
			set
			{
				this._suppliersAnalysisLines = value;
			}
		}
		
		/// <summary>
		/// ExtensionData passes unknown elements through, and NonSerialized on its field keeps
		/// field-based formatters from writing it.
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
