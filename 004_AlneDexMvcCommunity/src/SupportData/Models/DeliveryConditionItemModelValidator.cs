using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents a validator for the DeliveryConditionItemModel entity.
    /// </summary>
    [Serializable]
    public class DeliveryConditionItemModelValidator : DeliveryConditionItemModelValidatorGenerated
    {
    }
}
