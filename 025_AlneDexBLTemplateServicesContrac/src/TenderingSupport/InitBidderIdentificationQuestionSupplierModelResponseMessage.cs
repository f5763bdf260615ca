/*
 * Subclasses the generated response contract under its own [MessageContract], inheriting
 * QuestionInEdition, SupplierBusinessCardName and SaveToViewModel, and the public parameterless
 * constructor only calls the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidderIdentificationQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidderIdentificationQuestionSupplierModelResponseMessage : InitBidderIdentificationQuestionSupplierModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidderIdentificationQuestionSupplierModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
