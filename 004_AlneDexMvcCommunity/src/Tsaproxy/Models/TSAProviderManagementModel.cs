/*
 * Concrete, instantiable top-level model. Its only member forwards the optional init action and
 * perspective to the generated base, which builds the child nodes.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// Top level model for a TSA instantiation
    /// </summary>
    [Serializable]
    public class TSAProviderManagementModel : TSAProviderManagementModelGenerated
    {
        public TSAProviderManagementModel(TSAProviderManagementInitActionEnum? initAction, TSAProviderManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
