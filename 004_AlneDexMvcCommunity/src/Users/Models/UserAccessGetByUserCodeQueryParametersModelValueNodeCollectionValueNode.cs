/*
 * A concrete collection value node for user code query parameter value nodes, with a single
 * parameterless constructor and no behaviour beyond its generated base.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessGetByUserCodeQueryParametersModelValueNodeCollectionValueNode : UserAccessGetByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public UserAccessGetByUserCodeQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
