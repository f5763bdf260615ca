/*
 * Concrete, serializable collection of ResourceModel nodes with no members beyond its generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    [Serializable]
    public class ResourceModelCollection : Generated.ResourceModelCollectionGenerated
    {
    }
}
