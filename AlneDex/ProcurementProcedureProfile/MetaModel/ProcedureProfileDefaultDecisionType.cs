// Stand-in for the product's procedure profile model: the decision a procedure profile takes by default on a late envelope.
namespace AlneDex.ProcurementProcedureProfile.MetaModel
{
    public enum ProcedureProfileDefaultDecisionType
    {
        Accepted,
        Regected,
        PendingDecision
    }
}
