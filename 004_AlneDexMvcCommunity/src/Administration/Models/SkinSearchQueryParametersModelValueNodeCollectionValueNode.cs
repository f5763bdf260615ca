/*
 * Concrete collection of SkinSearchQueryParametersModelValueNode items; all its behaviour comes
 * from the generated base class.
 */
using System;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchQueryParametersModelValueNodeCollectionValueNode : SkinSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
