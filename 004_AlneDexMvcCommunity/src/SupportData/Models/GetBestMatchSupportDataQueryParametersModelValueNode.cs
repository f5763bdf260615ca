/*
 * Concrete value node that wraps a best-match query parameters model through its generated base,
 * adding nothing beyond its two constructors.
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
    public class GetBestMatchSupportDataQueryParametersModelValueNode:
    AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryParametersModelValueNodeGenerated
    {
        public GetBestMatchSupportDataQueryParametersModelValueNode()
            : base()
        { 
        }
        /// <summary>
        /// Forwards the wrapped model unchanged to the generated base, which passes it on to
        /// MVCModelValueNodeBase; the parameterless overload above passes none.
        /// </summary>
        public GetBestMatchSupportDataQueryParametersModelValueNode(GetBestMatchSupportDataQueryParametersModel value) :
            base(value)
        { 
        }
    }
}
