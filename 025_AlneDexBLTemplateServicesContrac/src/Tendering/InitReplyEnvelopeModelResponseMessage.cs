/*
 * Exposes the InitReplyEnvelopeModelResponseMessageGenerated contract under its own name. It
 * declares its own MessageContract and adds no members, so its body parts are exactly the
 * inherited ones.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Community.Contracts.Administrativedocuments;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	[System.ServiceModel.MessageContract]
	public class InitReplyEnvelopeModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyEnvelopeModelResponseMessageGenerated
	{
	}
}
