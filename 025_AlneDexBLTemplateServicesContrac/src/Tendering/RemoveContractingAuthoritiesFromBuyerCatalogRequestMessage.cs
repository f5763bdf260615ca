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
	public class RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage : RemoveContractingAuthoritiesFromBuyerCatalogRequestMessageGenerated
	{
		#region Constructors

		/// <summary>
		/// Protected so that serialization can build the derived message while callers must supply
		/// caller or request info.
		/// </summary>
		protected RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage()
		{
		}
		/// <summary>
		/// Forwards to the generated base so that the custom class adds no state of its own.
		/// </summary>
		public RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Forwards request info unchanged to the generated base constructor.
		/// </summary>
		public RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors
	}
}
