/*
 * Concrete, serializable result-set model for the company-code query. It inherits all of its state
 * and behaviour from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeCompanyCodeByPPIQueryResultSetModel : Generated.ContractNoticeCompanyCodeByPPIQueryResultSetModelGenerated
    {
    }
}
