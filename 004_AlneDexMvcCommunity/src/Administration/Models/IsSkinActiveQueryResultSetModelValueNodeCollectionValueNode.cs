/*
 * Concrete value-node collection over the abstract generated base; all behaviour comes from
 * MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class IsSkinActiveQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.IsSkinActiveQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
