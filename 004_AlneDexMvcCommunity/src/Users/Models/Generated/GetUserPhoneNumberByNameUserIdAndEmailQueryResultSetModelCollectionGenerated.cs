/*
 * Declares an empty abstract base for the phone-number result-set collection, taking all of its
 * behavior from NodeBase.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelCollectionGenerated : NodeBase<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel>
    {
    }
}
