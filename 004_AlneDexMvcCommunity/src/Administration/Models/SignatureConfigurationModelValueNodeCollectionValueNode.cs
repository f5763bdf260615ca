using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Model representing collection of SignatureConfigurationModel objects.
    /// </summary>    
    [Serializable()]
    public class SignatureConfigurationModelValueNodeCollectionValueNode : SignatureConfigurationModelValueNodeCollectionValueNodeGenerated
    {
    }
}
