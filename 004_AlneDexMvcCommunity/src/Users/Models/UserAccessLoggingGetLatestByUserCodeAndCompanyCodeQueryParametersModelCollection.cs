/*
 * Declares the concrete, serializable collection type for the query-parameters models, with no
 * members beyond its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelCollection : UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelCollectionGenerated
    {
    }
}
