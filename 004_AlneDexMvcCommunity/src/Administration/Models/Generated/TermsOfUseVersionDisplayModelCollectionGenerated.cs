/*
 * Declares an empty abstract base for the collection of display models; it adds nothing to
 * NodeBase typed on TermsOfUseVersionDisplayModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionDisplayModelCollectionGenerated : NodeBase<TermsOfUseVersionDisplayModel>
    {
    }
}
