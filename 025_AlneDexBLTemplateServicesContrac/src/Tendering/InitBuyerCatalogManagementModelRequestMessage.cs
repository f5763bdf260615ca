using System.ServiceModel;

using Fenlalio.CommonLibrary.Common.LocalizationSupport;
using AlneDex.Services.Community.Contracts.Commons;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;



using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Init operation request container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: InitialSearchParameters, PerpectiveName, LoggedUserCode, ControllerScreenCode and ControllerInitActionName 
	/// </summary>
	[MessageContract]
	public partial class InitBuyerCatalogManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerCatalogManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogManagementModelRequestMessage</c> instance with default values.
		/// </summary>
		/// <remarks>
		/// This constructor is protected in order to avoid users to call the constructor with 
		/// no arguments.
		/// </remarks>
		protected InitBuyerCatalogManagementModelRequestMessage()
			: base()
		{ }

		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogManagementModelRequestMessage</c> instance for the
		/// <c>RequestCaller</c> passed as an argument.
		/// </summary>
		/// <param name="reqCaller">The <c>RequestCaller</c> that calls the service request.</param>
		public InitBuyerCatalogManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogManagementModelRequestMessage</c> instance for the
		/// <c>RequestMessageInfo</c> passed as an argument.
		/// </summary>
		/// <param name="reqInfo">The <c>RequestMessageInfo</c> that holds user credentials and other information relative to 
		/// the service request.</param>
		public InitBuyerCatalogManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }
	}
}
