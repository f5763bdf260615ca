using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Value Node Collection Type for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
