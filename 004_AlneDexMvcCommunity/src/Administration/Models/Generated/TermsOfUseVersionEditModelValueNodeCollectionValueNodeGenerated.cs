/*
 * Declares an empty abstract base for a value node holding a collection of edit model value nodes,
 * typed by MVCModelValueNodeCollectionBase on both types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseVersionEditModelValueNode, TermsOfUseVersionEditModel>
    {
    }
}
