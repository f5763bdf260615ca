// Stand-in for the product's own generated code: the procedure profile catalog (its name, unique name, state, version, build, configuration
// file, current revision, the version of the documents catalog it uses and its previous builds), with the members its callers read
// (part 024's procedure profile catalog edit).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureProfileCatalogModelGenerated : MVCEntityModelBase
    {
        protected ProcedureProfileCatalogModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(UniqueName = new StringValueNode());
            AddChildNode(State = new ProcedureProfileCatalogStateDataContractValueNode());
            AddChildNode(CatalogVersion = new Int32ValueNode());
            AddChildNode(BuildNumber = new Int32ValueNode());
            AddChildNode(ConfigurationFileId = new Int64ValueNode());
            AddChildNode(CurrentRevisionDateTime = new DateTimeValueNode());
            AddChildNode(CurrentRevisionAuthorCode = new StringValueNode());
            AddChildNode(DocumentsCatalogVersion = new Int32ValueNode());
            AddChildNode(PreviousBuilds = new ProcedureProfileBuildModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        // The catalog's name as a list of catalogs shows it (part 024's admin team management offers them by it).
        public StringValueNode Label { get; set; }

        public StringValueNode UniqueName { get; set; }

        public ProcedureProfileCatalogStateDataContractValueNode State { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        public Int32ValueNode BuildNumber { get; set; }

        public Int64ValueNode ConfigurationFileId { get; set; }

        public DateTimeValueNode CurrentRevisionDateTime { get; set; }

        public StringValueNode CurrentRevisionAuthorCode { get; set; }

        public Int32ValueNode DocumentsCatalogVersion { get; set; }

        public ProcedureProfileBuildModelValueNodeCollectionValueNode PreviousBuilds { get; set; }
    }
}
