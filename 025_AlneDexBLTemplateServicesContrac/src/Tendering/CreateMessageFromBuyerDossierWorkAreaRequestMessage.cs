/*
 * Request message contract that adds no members; it mirrors the base type's constructors because
 * C# doesn't inherit them.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateMessageFromBuyerDossierWorkAreaRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated
	{
		protected CreateMessageFromBuyerDossierWorkAreaRequestMessage()
		{
		}

		/// <summary>
		/// Passes the caller straight to the base constructor; this type adds nothing to how the
		/// caller is stored or used.
		/// </summary>
		public CreateMessageFromBuyerDossierWorkAreaRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateMessageFromBuyerDossierWorkAreaRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
