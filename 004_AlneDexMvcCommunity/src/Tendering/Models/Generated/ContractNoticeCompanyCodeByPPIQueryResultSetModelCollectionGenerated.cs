/*
 * Abstract generated base for the company-code result-set collection. It derives from NodeBase
 * typed on the concrete model and declares no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCompanyCodeByPPIQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeCompanyCodeByPPIQueryResultSetModel>
    { }
}
