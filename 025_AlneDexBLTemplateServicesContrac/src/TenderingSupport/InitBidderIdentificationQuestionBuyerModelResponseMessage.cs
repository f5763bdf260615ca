/*
 * Subclasses the generated response contract under its own [MessageContract], inheriting its
 * QuestionInEdition body member, a BidderIdentificationQuestionDataContract, and the public
 * constructor only calls the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidderIdentificationQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidderIdentificationQuestionBuyerModelResponseMessage : InitBidderIdentificationQuestionBuyerModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidderIdentificationQuestionBuyerModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
