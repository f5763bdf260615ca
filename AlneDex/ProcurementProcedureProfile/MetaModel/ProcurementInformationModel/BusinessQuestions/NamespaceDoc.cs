// Stand-in for the product's procedure profile meta model: the namespace AlneDex.ProcurementProcedureProfile.MetaModel.ProcurementInformationModel.BusinessQuestions, which the first commit imports; none of its types is called yet.
namespace AlneDex.ProcurementProcedureProfile.MetaModel.ProcurementInformationModel.BusinessQuestions
{
    internal static class NamespaceDoc
    {
    }
}
