/*
 * Lists error and warning kinds for variables and scales, valued from zero in declaration order.
 */
namespace AlneDex.EvaluationManagement.Mvc.Helpers
{
    public enum ErrorTypes
    {
        RepeatedVariable,
        InvalidScaleLeftInfinityIntervalScoreLinear,
        InvalidScaleRightInfinityIntervalScoreLinear
    }

    public enum WarningTypes
    {
        NoUsedVariable,
        NoUsedScale,
    }
}
