/*
 * Concrete collection value node for management models; every member is inherited from the
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderManagementModelValueNodeCollectionValueNode : TSAProviderManagementModelValueNodeCollectionValueNodeGenerated
    {
    }
}
