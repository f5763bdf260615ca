/*
 * Subclasses the generated response contract under its own [MessageContract], inheriting
 * QuestionInEdition, SupplierBusinessCardName, CurrentCurrency and SaveToViewModel, and its public
 * parameterless constructor only calls the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidValueByBidderQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidValueByBidderQuestionSupplierModelResponseMessage : InitBidValueByBidderQuestionSupplierModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidValueByBidderQuestionSupplierModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
