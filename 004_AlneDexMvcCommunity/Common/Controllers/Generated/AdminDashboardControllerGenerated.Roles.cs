// Stand-in for the product's own code: the role codes that the generated admin dashboard controller lists as the roles that may
// open the screen (its availableScreenCodes, checked by name against the role codes in scope), which no piece declares; each
// code is its name.
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class AdminDashboardControllerGenerated
    {
        private const string SystemAdministration = "SystemAdministration";
        private const string FenlalioAdministratorSuperUser = "FenlalioAdministratorSuperUser";
        private const string Developer = "Developer";
        private const string FenlalioTrainee = "FenlalioTrainee";
        private const string Supplier = "Supplier";
        private const string SupplierAdministrator = "SupplierAdministrator";
        private const string PublicEntityBuyer = "PublicEntityBuyer";
        private const string PublicEntityAdministrator = "PublicEntityAdministrator";
        private const string FenlalioAdministrator = "FenlalioAdministrator";
        private const string PublicityAmendmentOperator = "PublicityAmendmentOperator";
    }
}
