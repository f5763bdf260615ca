// Stand-in for the maker's framework: a value node holding a SimpleQuestionnaireScopeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class SimpleQuestionnaireScopeValueNode : EnumValueNodeBase<SimpleQuestionnaireScopeDataContract>
    {
        public SimpleQuestionnaireScopeValueNode()
        {
        }

        public SimpleQuestionnaireScopeValueNode(SimpleQuestionnaireScopeDataContract? value)
            : base(value)
        {
        }
    }
}
