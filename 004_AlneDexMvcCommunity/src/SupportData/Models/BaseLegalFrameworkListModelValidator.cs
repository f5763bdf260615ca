using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Validator for BaseLegalFrameworkListModel
    /// </summary>
    [Serializable]
    public class BaseLegalFrameworkListModelValidator : BaseLegalFrameworkListModelValidatorGenerated
    {
    }
}
