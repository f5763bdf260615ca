/*
 * Serializable concrete list model validator that adds nothing to its generated base.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class FiduciaryEntityListModelValidator : FiduciaryEntityListModelValidatorGenerated
    { }
}
