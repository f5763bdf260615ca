using System;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Value Node Collection Type for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode, GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel>
    {
    }
}
