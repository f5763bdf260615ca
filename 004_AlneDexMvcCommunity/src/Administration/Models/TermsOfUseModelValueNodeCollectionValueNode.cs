/*
 * A concrete, serializable value node holding a collection of terms-of-use model value nodes. Its
 * empty constructor adds nothing, so all of its behavior comes from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseModelValueNodeCollectionValueNode : TermsOfUseModelValueNodeCollectionValueNodeGenerated
    {
        public TermsOfUseModelValueNodeCollectionValueNode()
        {
        }
    }
}
