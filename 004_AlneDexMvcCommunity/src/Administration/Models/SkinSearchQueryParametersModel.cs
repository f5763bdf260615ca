/*
 * Concrete search parameters model; all its value nodes, dirty tracking and validator come from
 * the generated base constructor, and it adds none.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchQueryParametersModel : AlneDex.Mvc.Community.Administration.Models.Generated.SkinSearchQueryParametersModelGenerated
    {
    }
}
