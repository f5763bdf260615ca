/*
 * Concrete value node that wraps a commercial agreement query parameters model, built on its
 * generated base.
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
    public class GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode:
    AlneDex.Mvc.Community.SupportData.Models.Generated.GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNodeGenerated
    {
        public GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode()
            : base()
        { 
        }
        /// <summary>
        /// Forwards the supplied model unchanged to the generated base, which passes it to
        /// MVCModelValueNodeBase; the parameterless overload above passes no model.
        /// </summary>
        public GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode(GetCommercialAgreementByUniqueIdentifiersQueryParametersModel value) :
            base(value)
        { 
        }
    }
}
