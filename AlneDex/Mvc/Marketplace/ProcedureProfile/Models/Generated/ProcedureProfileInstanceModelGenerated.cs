// Stand-in for the product's own code: the generated base of a procedure profile instance, as part 024's award edit model holds it
// (its unique identifier, the process code of the award edit's dialogs' document links; the opportunity work area's widgets read it
// through this base).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureProfileInstanceModelGenerated : MVCModelBase
    {
        protected ProcedureProfileInstanceModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            CatalogName = new StringValueNode();
            AddChildNode(CatalogName);
            CatalogVersion = new Int32ValueNode();
            AddChildNode(CatalogVersion);
            Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
            AddChildNode(Team);
            Id = new Int64ValueNode();
            AddChildNode(Id);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The procedure profile catalog the instance is of, and its version (part 024's team change dialog asks for the teams available
        // to it).
        public StringValueNode CatalogName { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        // The instance's team (part 024's supplier replies widget creates a reply only for an instance with a team).
        public AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team { get; set; }

        // The instance's id (part 024's interested list publication dialog loads and saves the list of the instance by it).
        public Int64ValueNode Id { get; set; }
    }
}
