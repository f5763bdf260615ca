using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Model representing collection of SignatureConfigurationSearchQueryParametersModel objects.
    /// </summary>    
    [Serializable()]
    public class SignatureConfigurationSearchQueryParametersModelCollection : SignatureConfigurationSearchQueryParametersModelCollectionGenerated
    {
    }
}
