// Stand-in for the product's own code: a node of the model tree holding a ProcedureProfileInstanceModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileInstanceModelValueNode : MVCModelValueNodeBase<ProcedureProfileInstanceModel>
    {
        public ProcedureProfileInstanceModelValueNode()
        {
        }

        public ProcedureProfileInstanceModelValueNode(ProcedureProfileInstanceModel value)
            : base(value)
        {
        }

        // The held instance's identifier and catalogue name (none while the node holds none): part 024's buyer dossier work area reads them through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CatalogName
        {
            get { return Value == null ? null : Value.CatalogName; }
        }
    }
}
