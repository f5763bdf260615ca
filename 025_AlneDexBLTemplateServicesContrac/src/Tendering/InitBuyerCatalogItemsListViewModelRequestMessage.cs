using System.ServiceModel;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Community.Contracts.Commons;
using Fenlalio.CommonLibrary.Common.LocalizationSupport;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Init operation request container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: CatalogId, CatalogCompanyCreationCode and ControllerInitActionName 
	/// </summary>
	[MessageContract]
	public partial class InitBuyerCatalogItemsListViewModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerCatalogItemsListViewModelRequestMessageGenerated
	{
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogItemsListViewModelRequestMessage</c> instance with default values.
		/// </summary>
		/// <remarks>
		/// This constructor is protected in order to avoid users to call the constructor with 
		/// no arguments.
		/// </remarks>
		protected InitBuyerCatalogItemsListViewModelRequestMessage()
			: base()
		{ }

		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogItemsListViewModelRequestMessage</c> instance for the
		/// <c>RequestCaller</c> passed as an argument.
		/// </summary>
		/// <param name="reqCaller">The <c>RequestCaller</c> that calls the service request.</param>
		public InitBuyerCatalogItemsListViewModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogItemsListViewModelRequestMessage</c> instance for the
		/// <c>RequestMessageInfo</c> passed as an argument.
		/// </summary>
		/// <param name="reqInfo">The <c>RequestMessageInfo</c> that holds user credentials and other information relative to 
		/// the service request.</param>
		public InitBuyerCatalogItemsListViewModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }
	}
}
