/*
 * An abstract value node that wraps a single UserAccessDetailModel, so the model can sit inside
 * another tree as a child value. It adds only two constructors: one passes nothing to the base,
 * and the other passes the given model straight to the base constructor.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessDetailModelValueNodeGenerated : MVCModelValueNodeBase<UserAccessDetailModel>
    {
        public UserAccessDetailModelValueNodeGenerated()
        {
        }
        public UserAccessDetailModelValueNodeGenerated(UserAccessDetailModel value)
            : base(value)
        {
        }
    }
}
