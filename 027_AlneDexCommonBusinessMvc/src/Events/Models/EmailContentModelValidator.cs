using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a validation class on AlneDex.CommonBusiness EmailContentModel model.
    /// </summary>
    [Serializable]
    public class EmailContentModelValidator : EmailContentModelValidatorGenerated
    {
    }
}
