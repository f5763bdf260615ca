// Stand-in for the product's own code: a node of the model tree holding a CompanyRefSearchQueryQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRefSearchQueryQueryResultSetModelValueNode : MVCModelValueNodeBase<CompanyRefSearchQueryQueryResultSetModel>
    {
        public CompanyRefSearchQueryQueryResultSetModelValueNode()
        {
        }

        public CompanyRefSearchQueryQueryResultSetModelValueNode(CompanyRefSearchQueryQueryResultSetModel value)
            : base(value)
        {
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get { return Value == null ? null : Value.Code; }
        }
    }
}
