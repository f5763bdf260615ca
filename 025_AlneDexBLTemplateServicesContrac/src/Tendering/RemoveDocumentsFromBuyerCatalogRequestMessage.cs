#region Using Directives

using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

#endregion Using Directives


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[MessageContract]
	public class RemoveDocumentsFromBuyerCatalogRequestMessage : RemoveDocumentsFromBuyerCatalogRequestMessageGenerated
	{
		#region Constructors

		/// <summary>
		/// Protected so only serialization and derived types build an uninitialised message.
		/// </summary>
		protected RemoveDocumentsFromBuyerCatalogRequestMessage()
		{
		}
		/// <summary>
		/// Forwards the caller to the generated base unchanged.
		/// </summary>
		public RemoveDocumentsFromBuyerCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Forwards request info to the generated base unchanged.
		/// </summary>
		public RemoveDocumentsFromBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors
	}
}
