using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetPaymentTermsItemsByUniqueIdentifierQueryParametersGenerated value node objet.
	/// </summary>
	[Serializable]
	public abstract class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel>
	{
         public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base()
         {
         }
		
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel value)
            : base(value)
        {
        }
	}
}
