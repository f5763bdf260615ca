/*
 * Concrete validator that the ResourceModel constructor attaches; it adds no rules to the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    [Serializable]
    public class ResourceModelValidator : Generated.ResourceModelValidatorGenerated
    {
    }
}
