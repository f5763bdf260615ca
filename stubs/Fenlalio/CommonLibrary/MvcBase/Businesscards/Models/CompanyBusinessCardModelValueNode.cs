// Stand-in for the maker's framework: a node of the model tree holding a CompanyBusinessCardModel.
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyBusinessCardModelValueNode : MVCModelValueNodeBase<CompanyBusinessCardModel>
    {
        public CompanyBusinessCardModelValueNode()
        {
        }

        public CompanyBusinessCardModelValueNode(CompanyBusinessCardModel value)
            : base(value)
        {
        }
    }
}
