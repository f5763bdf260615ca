/*
 * Subclasses the generated response contract under its own [MessageContract] and inherits its four
 * body members, QuestionInEdition, TimeUnits, SaveToViewModel and QuestionPimId, while the
 * constructor only calls the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidTermQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidTermQuestionSupplierModelResponseMessage : InitBidTermQuestionSupplierModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidTermQuestionSupplierModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
