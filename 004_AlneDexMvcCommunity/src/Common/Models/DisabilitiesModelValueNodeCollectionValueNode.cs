/*
 * Collection value node holding DisabilitiesModelValueNode items over DisabilitiesModel; it adds
 * nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class DisabilitiesModelValueNodeCollectionValueNode : DisabilitiesModelValueNodeCollectionValueNodeGenerated
    {
    }
}
