/*
 * Presents the InitReplyEvaluationEditModelResponseMessageGenerated contract unchanged: it adds no
 * members, so every body part comes from the base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	[System.ServiceModel.MessageContract]
	public class InitReplyEvaluationEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyEvaluationEditModelResponseMessageGenerated
	{
	}
}
