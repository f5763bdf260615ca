using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Value Node Collection Type for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
