/*
 * Concrete value node for one management model. Both constructors only forward to the generated
 * base, and the second passes the model along unchanged.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderManagementModelValueNode : TSAProviderManagementModelValueNodeGenerated
    {
        public TSAProviderManagementModelValueNode()
        {
        }

        public TSAProviderManagementModelValueNode(TSAProviderManagementModel value)
            : base(value)
        {
        }
    }
}
