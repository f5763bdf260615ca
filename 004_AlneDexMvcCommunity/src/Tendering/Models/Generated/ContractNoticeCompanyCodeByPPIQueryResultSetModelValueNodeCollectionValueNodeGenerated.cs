/*
 * Generated base for a collection of company-code result-set value nodes. It only supplies the
 * node and model type arguments to MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNode, ContractNoticeCompanyCodeByPPIQueryResultSetModel>
    { }
}
