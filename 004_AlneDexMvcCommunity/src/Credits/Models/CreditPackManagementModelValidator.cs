/*
 * Concrete validator for the management model; all of its checking comes from the generated base
 * class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackManagementModelValidator : CreditPackManagementModelValidatorGenerated
    {

    }
}
