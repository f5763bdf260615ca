// Stand-in for the product's own code: a node of the model tree holding a QualifiedCntAuthModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QualifiedCntAuthModelValueNode : MVCModelValueNodeBase<QualifiedCntAuthModel>
    {
        public QualifiedCntAuthModelValueNode()
        {
        }

        public QualifiedCntAuthModelValueNode(QualifiedCntAuthModel value)
            : base(value)
        {
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get { return Value == null ? null : Value.CompanyCode; }
        }
    }
}
