using System;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Value Node Collection Type for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode, GetActiveUsersByCompanyCodeQueryResultSetModel>
    {
    }
}
