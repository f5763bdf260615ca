/*
 * A concrete query parameter model for the user code lookup. Its parameterless constructor
 * implicitly runs the generated base, which creates the code, start index, end index and order
 * nodes and then sets the validator.
 */
using System;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ExtendedTreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionBase;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessGetByUserCodeQueryParametersModel : UserAccessGetByUserCodeQueryParametersModelGenerated
    {
        public UserAccessGetByUserCodeQueryParametersModel()
        {
        }
    }

}
