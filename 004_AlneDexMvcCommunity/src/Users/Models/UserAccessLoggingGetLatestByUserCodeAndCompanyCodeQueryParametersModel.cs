/*
 * Declares the concrete, serializable query-parameters model class; it adds nothing, so all its
 * members come from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel : UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated
    {
    }
}
