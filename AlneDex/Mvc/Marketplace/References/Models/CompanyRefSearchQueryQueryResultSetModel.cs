// Stand-in for the product's own code: a company found by the search of companies, with the members that part 024's qualified entity
// dialog of the buyer catalogue edit reads (its id, code and name; no part holds it).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyRefSearchQueryQueryResultSetModel : MVCModelBase
    {
        public CompanyRefSearchQueryQueryResultSetModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode Code { get; set; }

        public StringValueNode Name { get; set; }
    }
}
