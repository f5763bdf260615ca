using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service allows to change a request for a framework agreement; 
	/// - if FA is constituted by a framework-related catalog, the buyer must select catalog content;
	/// </summary>
	[MessageContract]
	public class ChangeRequestForFrameworkAgreementRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeRequestForFrameworkAgreementRequestMessageGenerated
	{
		/// <summary>
		/// Protected for the serializer only. Requests are built from a caller or request info,
		/// which the base class takes.
		/// </summary>
		protected ChangeRequestForFrameworkAgreementRequestMessage(): base()
		{
		}
		
		public ChangeRequestForFrameworkAgreementRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeRequestForFrameworkAgreementRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeRequestForFrameworkAgreementRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
