// Stand-in for the product's own generated code: a previous build of the procedure profile catalog, with the same members as
// a build of the documents catalog (part 024's procedure profile catalog edit lists them).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;

    [Serializable]
    public abstract class ProcedureProfileBuildModelGenerated : ProcedureDocumentsBuildModelGenerated
    {
    }
}
