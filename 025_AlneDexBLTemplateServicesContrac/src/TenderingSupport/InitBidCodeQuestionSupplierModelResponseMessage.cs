/*
 * Subclasses the generated response contract under its own [MessageContract], inheriting
 * QuestionInEdition and SaveToViewModel, and its public parameterless constructor only calls the
 * base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	//class: InitBidCodeQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidCodeQuestionSupplierModelResponseMessage : InitBidCodeQuestionSupplierModelResponseMessageGenerated
	{
		#region Initialize //----------------------------
		
		public InitBidCodeQuestionSupplierModelResponseMessage() : base()
		{
		}

		#endregion		
	}
}
