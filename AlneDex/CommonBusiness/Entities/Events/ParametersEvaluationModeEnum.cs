// Stand-in for the product's own code: ParametersEvaluationModeEnum, the entity twin of the contract's ParametersEvaluationModeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum ParametersEvaluationModeEnum
    {
        AND = 0,
        OR = 1,
    }
}
