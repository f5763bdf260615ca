/*
 * Concrete, instantiable collection of management models; all of its behaviour comes from
 * NodeBase.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderManagementModelCollection : TSAProviderManagementModelCollectionGenerated
    {
    }
}
