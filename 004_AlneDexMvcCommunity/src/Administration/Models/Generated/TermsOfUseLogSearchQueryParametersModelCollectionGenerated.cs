using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents a collection of values that are handled by one type of
    /// member (it is the next parent to <see cref="T:AlneDex.Mvc.Community.Administration.Models.TermsOfUseLogSearchQueryParametersModelValueNode"/>).
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseLogSearchQueryParametersModelCollectionGenerated : NodeBase<TermsOfUseLogSearchQueryParametersModel>
    {
    }
}
