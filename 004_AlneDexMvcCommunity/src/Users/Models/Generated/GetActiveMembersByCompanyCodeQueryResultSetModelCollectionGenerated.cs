using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Default collection type for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersByCompanyCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveMembersByCompanyCodeQueryResultSetModel>
    {
    }
}
