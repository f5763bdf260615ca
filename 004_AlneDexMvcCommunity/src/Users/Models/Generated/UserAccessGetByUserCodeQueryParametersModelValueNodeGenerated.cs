/*
 * An abstract value node that wraps one UserAccessGetByUserCodeQueryParametersModel, so a
 * parameter set can be stored as a child value in another tree. It declares only a parameterless
 * constructor and one that hands the given model to the MVCModelValueNodeBase constructor.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ExtendedTreeModel;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessGetByUserCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UserAccessGetByUserCodeQueryParametersModel>
    {
        public UserAccessGetByUserCodeQueryParametersModelValueNodeGenerated()
        {
        }
        public UserAccessGetByUserCodeQueryParametersModelValueNodeGenerated(UserAccessGetByUserCodeQueryParametersModel value)
            : base(value)
        {
        }
    }
}
