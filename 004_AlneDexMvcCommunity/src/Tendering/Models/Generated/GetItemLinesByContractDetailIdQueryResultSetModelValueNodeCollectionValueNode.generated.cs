/*
 * Declares the abstract base for a collection of wrapped item-line rows. It binds
 * MVCModelValueNodeCollectionBase to the wrapper and row types. It has no members of its own.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetItemLinesByContractDetailIdQueryResultSetModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<GetItemLinesByContractDetailIdQueryResultSetModelValueNode, GetItemLinesByContractDetailIdQueryResultSetModel>
    {
    }
}
