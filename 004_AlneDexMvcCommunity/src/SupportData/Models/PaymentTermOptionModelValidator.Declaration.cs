/*
 * Concrete payment-term-option validator with no rules of its own; every check comes from the
 * generated base.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class PaymentTermOptionModelValidator : PaymentTermOptionModelValidatorGenerated
    {
    }
}
