// Stand-in for the maker's framework: what an action under a credits rule costs and the credits the signed-in company holds
// (CreditManagementHelper.GetCreditDetailsByAction).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class CreditInfo
    {
        // The company's credits.
        public int Balance { get; set; }

        // The credits one use of the action costs (none under no rule).
        public int Credit { get; set; }
    }
}
