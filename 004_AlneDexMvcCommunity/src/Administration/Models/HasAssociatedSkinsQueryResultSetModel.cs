/*
 * Concrete, instantiable row type over the abstract generated base; it adds nothing, so fields,
 * dirty tracking and validator all come from the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class HasAssociatedSkinsQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.HasAssociatedSkinsQueryResultSetModelGenerated
    {
    }
}
