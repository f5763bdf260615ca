/*
 * Holds the values shown for one awarded contract in the award detail tree. GetFlatTreeUniqueCode
 * gives each row its key, combining the award and contract identifiers.
 */
using System;
using System.Web.Routing;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RowHeaderCreators;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
    [Serializable]
    public class AwardDetailContentEntityBaseTag : IMVCViewFlatTreeNode
    {  
        public string AwardUniqueIdentifier { get; set; }

        public string ContractCode { get; set; }

        public string CurrencyCode { get; set; }


        public string SupplierCode { get; set; }


        public Decimal? ContractValue { get; set; }


        public bool? WasCeded { get; set; }


        public string LotName { get; set; }

        public List<long> ContractDocumentsIds { get; set; }


        public long AwardContractDetailId { get; set; }


        public string BuyerEvaluationUniqueIdentifier { get; set; }


        public string SupplierEvaluationUniqueIdentifier { get; set; }



        /// <summary>
        /// Dots in either part become underscores. Example: award "A.1" and contract "C.2" give
        /// "A_1_C_2". Both identifiers must be non-null, or Replace throws NullReferenceException.
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            return this.AwardUniqueIdentifier.Replace(".", "_") + "_" + this.ContractCode.Replace(".", "_");
        }
    }
    
  
}
