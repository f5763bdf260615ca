// Stand-in for the product's own generated code: a previous build of the procedure type validation catalog (its number, revision date and
// author, configuration file), with the members its callers read (part 024's procedure type validation catalog edit).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTypeValidationBuildModelGenerated : MVCEntityModelBase
    {
        protected ProcedureTypeValidationBuildModelGenerated()
        {
            AddChildNode(BuildNumber = new Int32ValueNode());
            AddChildNode(RevisionDateTime = new DateTimeValueNode());
            AddChildNode(RevisionAuthorCode = new StringValueNode());
            AddChildNode(ConfigurationFileId = new Int64ValueNode());
        }

        public Int32ValueNode BuildNumber { get; set; }

        public DateTimeValueNode RevisionDateTime { get; set; }

        public StringValueNode RevisionAuthorCode { get; set; }

        public Int64ValueNode ConfigurationFileId { get; set; }
    }
}
