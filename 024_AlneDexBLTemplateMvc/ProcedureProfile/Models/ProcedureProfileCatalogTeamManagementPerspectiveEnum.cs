// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureProfileCatalogTeamManagement screen, as its
// generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    public enum ProcedureProfileCatalogTeamManagementPerspectiveEnum
    {
        Undefined,
        Default,
        LastModified,
        All,
        Active,
        Inactive,
        BuyerSide,
        SupplierSide
    }
}
