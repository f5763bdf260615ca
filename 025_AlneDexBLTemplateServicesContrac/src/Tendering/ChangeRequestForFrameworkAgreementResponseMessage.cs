using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service allows to change a request for a framework agreement; 
	/// - if FA is constituted by a framework-related catalog, the buyer must select catalog content;
	/// </summary>
	[MessageContract]
	public class ChangeRequestForFrameworkAgreementResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeRequestForFrameworkAgreementResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor lets the service create the reply, which carries only
		/// a bool Success.
		/// </summary>
		public ChangeRequestForFrameworkAgreementResponseMessage() : base()
		{
		}
	} // ChangeRequestForFrameworkAgreementResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
