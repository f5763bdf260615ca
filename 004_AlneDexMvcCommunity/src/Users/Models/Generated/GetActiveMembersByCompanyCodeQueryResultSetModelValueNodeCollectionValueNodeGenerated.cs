using System;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Value Node Collection Type for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode, GetActiveMembersByCompanyCodeQueryResultSetModel>
    {
    }
}
