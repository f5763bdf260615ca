// Stand-in for the part's own generated resources (App_GlobalResources, not in the first commit): the texts of the scale management
// screen; its controller names the class in a using alias and reads no text from it yet.
namespace App_GlobalResources.EvaluationManagement.Mvc.EvaluationScale
{
    internal static class Scope_RelativeEvaluationScaleManagement
    {
    }
}
