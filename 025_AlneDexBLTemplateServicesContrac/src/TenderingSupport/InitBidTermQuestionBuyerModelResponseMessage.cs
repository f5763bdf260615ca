/*
 * Subclasses the generated response contract under its own [MessageContract], keeping its
 * QuestionInEdition and TimeUnits body members, and the public parameterless constructor only
 * calls the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidTermQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidTermQuestionBuyerModelResponseMessage : InitBidTermQuestionBuyerModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidTermQuestionBuyerModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
