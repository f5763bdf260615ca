// Stand-in for the product's own generated code: the procedure documents catalog (its version, build, configuration file, current
// revision and previous builds), with the members its callers read (part 024's procedure documents catalog edit).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureDocumentsCatalogModelGenerated : MVCEntityModelBase
    {
        protected ProcedureDocumentsCatalogModelGenerated()
        {
            AddChildNode(CatalogVersion = new Int32ValueNode());
            AddChildNode(BuildNumber = new Int32ValueNode());
            AddChildNode(ConfigurationFileId = new Int64ValueNode());
            AddChildNode(CurrentRevisionDateTime = new DateTimeValueNode());
            AddChildNode(CurrentRevisionAuthorCode = new StringValueNode());
            AddChildNode(PreviousBuilds = new ProcedureDocumentsBuildModelValueNodeCollectionValueNode());
        }

        public Int32ValueNode CatalogVersion { get; set; }

        public Int32ValueNode BuildNumber { get; set; }

        public Int64ValueNode ConfigurationFileId { get; set; }

        public DateTimeValueNode CurrentRevisionDateTime { get; set; }

        public StringValueNode CurrentRevisionAuthorCode { get; set; }

        public ProcedureDocumentsBuildModelValueNodeCollectionValueNode PreviousBuilds { get; set; }
    }
}
