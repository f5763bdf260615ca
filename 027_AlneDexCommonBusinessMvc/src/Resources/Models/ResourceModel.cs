/*
 * Concrete, serializable resource entity that gets its code, name and resource type nodes from the
 * generated base. Clone builds instances of it, and the search view wraps them in
 * ResourceModelValueNode.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Mvc.Client.Models.Perspectives.Selectors;
using Fenlalio.CommonLibrary.Common.Handlers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Resources;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    [Serializable]
    public class ResourceModel : Generated.ResourceModelGenerated
    {
    }
}
