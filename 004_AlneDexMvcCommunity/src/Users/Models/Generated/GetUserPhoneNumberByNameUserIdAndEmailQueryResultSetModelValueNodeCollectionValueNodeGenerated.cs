/*
 * Declares an empty abstract base that binds the phone-number result-set value node and model as
 * the generic arguments of MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode, GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel>
    {
    }
}
