/*
 * Abstract, memberless, serializable base binding MVCModelValueNodeCollectionBase to two type
 * arguments: the by-user-and-company value-node wrapper first, and the detail model it wraps
 * second.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel>
    {
    }
}
