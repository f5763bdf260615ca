/*
 * Abstract value node that wraps one SpecificLegalFrameworkListModel and adds nothing to
 * MVCEntityModelValueNodeBase; both constructors pass straight to the base, one leaving the node
 * empty and one holding the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SpecificLegalFrameworkListModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModel>
    {
        public SpecificLegalFrameworkListModelValueNodeGenerated()
            : base()
        {
        }

        public SpecificLegalFrameworkListModelValueNodeGenerated(AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModel value)
            : base(value)
        {
        }
    }
}
