using System;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Value Node Collection Type for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
