/*
 * Subclasses the generated response contract under its own [MessageContract]. QuestionInEdition, a
 * BidValueByBidderQuestionDataContract, is inherited, and the public constructor only calls the
 * base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidValueByBidderQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidValueByBidderQuestionBuyerModelResponseMessage : InitBidValueByBidderQuestionBuyerModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidValueByBidderQuestionBuyerModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
