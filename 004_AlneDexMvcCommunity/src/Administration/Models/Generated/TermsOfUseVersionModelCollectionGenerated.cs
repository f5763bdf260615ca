using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Implements a collection of <see cref="AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModel"/> model objects.
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseVersionModelCollectionGenerated : NodeBase<TermsOfUseVersionModel>
    {
    }
}
