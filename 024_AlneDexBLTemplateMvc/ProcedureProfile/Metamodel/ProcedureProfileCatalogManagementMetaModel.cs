// Stand-in for the product's own generated code (not in the first commit): the procedure profile catalog management's meta model, of
// which its generated controller reads the screen code (the code its bread crumbs and links name the screen by).
namespace AlneDex.BLTemplate.Metamodel.Base.ProcedureProfile
{
    public static class ProcedureProfileCatalogManagementMetaModel
    {
        public const string ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement";
    }
}
