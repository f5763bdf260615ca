/*
 * Concrete validator installed by the model constructor; it inherits the always-true check.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderManagementModelValidator : TSAProviderManagementModelValidatorGenerated
    {
    }
}
