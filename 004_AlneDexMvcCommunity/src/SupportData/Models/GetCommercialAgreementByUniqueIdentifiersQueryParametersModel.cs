/*
 * Concrete commercial agreement query parameters model. It only chains to the generated base,
 * whose constructor creates the identifier collection and audit-fields nodes and attaches the
 * validator.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    [Serializable()]
    public class GetCommercialAgreementByUniqueIdentifiersQueryParametersModel:AlneDex.Mvc.Community.SupportData.Models.Generated.GetCommercialAgreementByUniqueIdentifiersQueryParametersModelGenerated
    {
        public GetCommercialAgreementByUniqueIdentifiersQueryParametersModel()
            : base()
        {
        }
    }
}
