// Stand-in for the product's own code: the generated base of a procedure team, holding the members that part 024's screens read
// through this type (its name).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTeamModelGenerated : MVCEntityModelBase
    {
        protected ProcedureTeamModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public StringValueNode Name { get; set; }
    }
}
