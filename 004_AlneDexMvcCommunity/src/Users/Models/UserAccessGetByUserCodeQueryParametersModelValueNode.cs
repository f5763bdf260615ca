/*
 * A concrete value node wrapping one UserAccessGetByUserCodeQueryParametersModel. The
 * parameterless constructor and the one taking a model both just forward to the generated base,
 * and the latter passes the model on.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessGetByUserCodeQueryParametersModelValueNode : UserAccessGetByUserCodeQueryParametersModelValueNodeGenerated
    {
        public UserAccessGetByUserCodeQueryParametersModelValueNode()
        {
        }
        public UserAccessGetByUserCodeQueryParametersModelValueNode(UserAccessGetByUserCodeQueryParametersModel value)
            : base(value)
        {

        }
    }

}
