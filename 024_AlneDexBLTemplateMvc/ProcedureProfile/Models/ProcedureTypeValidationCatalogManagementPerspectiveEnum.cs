// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureTypeValidationCatalogManagement screen, as its
// generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    public enum ProcedureTypeValidationCatalogManagementPerspectiveEnum
    {
        Default,
        AllProcedureTypeValidationCatalogs,
        LastModifiedProcedureTypeValidationCatalogs,
        Active,
        Draft
    }
}
