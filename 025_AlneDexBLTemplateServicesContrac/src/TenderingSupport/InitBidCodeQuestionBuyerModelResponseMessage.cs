/*
 * Subclasses the generated response contract under its own [MessageContract], adding only a public
 * parameterless constructor that calls the base, so it inherits the QuestionInEdition body member
 * unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidCodeQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidCodeQuestionBuyerModelResponseMessage : InitBidCodeQuestionBuyerModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidCodeQuestionBuyerModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
