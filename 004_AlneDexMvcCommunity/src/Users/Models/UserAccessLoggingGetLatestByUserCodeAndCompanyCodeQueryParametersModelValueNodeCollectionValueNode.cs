/*
 * Declares the concrete, serializable collection value node for the query-parameters model value
 * nodes, adding no members to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeCollectionValueNode : UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
