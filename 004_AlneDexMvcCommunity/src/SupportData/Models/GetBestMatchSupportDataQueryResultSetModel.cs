/*
 * Concrete best-match result set model. It chains to the generated base, whose constructor creates
 * the single identifier node and attaches the result set validator.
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
    public class GetBestMatchSupportDataQueryResultSetModel:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryResultSetModelGenerated
    {
        public GetBestMatchSupportDataQueryResultSetModel()
            : base()
        {
        }
    }
}
