/*
 * Concrete best-match support data query parameters model. It only chains to the generated base,
 * whose constructor creates the company code, portal code and support data type nodes and attaches
 * the validator.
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
    public class GetBestMatchSupportDataQueryParametersModel:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryParametersModelGenerated
    {
        public GetBestMatchSupportDataQueryParametersModel()
            : base()
        {
        }
    }
}
