// Stand-in for the maker's framework: a company's business card (its code and name), as the business cards screen shows it and
// part 024's invitation configuration edit gives it for each invited company.
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyBusinessCardModel : MVCModelBase
    {
        public CompanyBusinessCardModel()
        {
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public StringValueNode Code { get; set; }

        public StringValueNode Name { get; set; }
    }
}
