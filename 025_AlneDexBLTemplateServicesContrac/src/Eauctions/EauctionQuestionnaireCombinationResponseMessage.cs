/*
 * Declares the e-auction questionnaire combination response as a message contract; it adds no
 * members, so its shape comes from its base class.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
	public class EauctionQuestionnaireCombinationResponseMessage : EauctionQuestionnaireCombinationResponseMessageGenerated
	{
	}
}
