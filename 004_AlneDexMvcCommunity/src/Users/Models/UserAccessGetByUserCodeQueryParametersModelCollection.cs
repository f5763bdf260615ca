/*
 * A concrete, serializable collection of user code query parameter models that adds nothing to
 * UserAccessGetByUserCodeQueryParametersModelCollectionGenerated. Every member it has comes from
 * that base and from NodeBase closed over the parameters model type.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.HelperServices;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.MvcHelpers;
using Fenlalio.CommonLibrary.MvcLib.Popup;
using Fenlalio.CommonLibrary.MvcLib.RestWsClients;
using Fenlalio.CommonLibrary.MvcLib.TreeModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionBase;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessGetByUserCodeQueryParametersModelCollection : UserAccessGetByUserCodeQueryParametersModelCollectionGenerated
    {
        
    }

}
