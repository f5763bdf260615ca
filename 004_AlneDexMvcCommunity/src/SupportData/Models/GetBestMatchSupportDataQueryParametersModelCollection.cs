/*
 * Concrete collection for best-match query parameters models. Its public constructor is the way to
 * reach the protected generated base, which derives from NodeBase over the model type.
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
    public class GetBestMatchSupportDataQueryParametersModelCollection:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryParametersModelCollectionGenerated
    {
        public GetBestMatchSupportDataQueryParametersModelCollection()
            : base()
        {
        }
    }
}
