/*
 * Abstract, memberless, serializable base that binds NodeBase to the by-user-and-company
 * membership detail model; the concrete collection class derives from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserAndCompanyQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel>
    {
    }
}
