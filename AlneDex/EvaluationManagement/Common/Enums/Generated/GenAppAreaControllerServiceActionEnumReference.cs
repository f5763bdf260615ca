// Stand-in for the product's own generated code: the service actions of the evaluation management screens that the
// screens name by an enumeration (the configuration of the services' actions is looked up by their code, see TF).
namespace AlneDex.EvaluationManagement.Common.Enums.Generated
{
    public static class GenAppAreaControllerServiceActionEnumReference
    {
        // The actions every generated screen has (showing and hiding the advanced search ...).
        public enum Generated
        {
            toggleadvancedsearch,
        }
    }
}
