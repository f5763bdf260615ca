/*
 * Concrete collection for best-match result set models. Its public constructor calls the protected
 * generated base, derived from NodeBase over the result set model, and it adds nothing else.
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
    public class GetBestMatchSupportDataQueryResultSetModelCollection:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryResultSetModelCollectionGenerated
    {
        public GetBestMatchSupportDataQueryResultSetModelCollection()
            : base()
        {
        }
    }
}
