/*
 * Declares enums naming the initial actions and perspectives of the evaluation system, math
 * function, simulation and weighting model screens. Most screens get an InitAction enum and a
 * matching Perspective enum. No member sets an explicit value, so each enum is numbered from zero
 * in declaration order, and reordering members changes their integer values.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    public enum EvaluationSystemManagementPerspectiveEnum
    {
        Default,
        LastModified,
        Active,
        Inactive,
        All
    }

    public enum MathFunctionEditInitActionEnum
    {
        Create,
        Update,
        View
    }

    /// <summary>
    /// Default takes 0 and shifts the rest, so Update is 2 here but 1 in
    /// MathFunctionEditInitActionEnum; converting between the two by integer value pairs mismatched
    /// names.
    /// </summary>
    public enum MathFunctionEditPerspectiveEnum
    {
        Default,
        Create,
        Update,
        View
    }

    public enum MathFunctionManagementInitActionEnum
    {
        Index
    }

    public enum MathFunctionManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All
    }

    public enum SelectEvaluationSystemInitActionEnum
    {
        Select
    }

    public enum SelectEvaluationSystemPerspectiveEnum
    {
        Default, Select_Screen_In_Modal
    }

    public enum SelectMathFunctionInitActionEnum
    {
        Select
    }

    public enum SelectMathFunctionPerspectiveEnum
    {
        Default
    }

    public enum SimulateEvaluationInitActionEnum
    {
        Index
    }

    public enum SimulateEvaluationPerspectiveEnum
    {
        Default,
        Simulate
    }

    public enum WeightingModelEditInitActionEnum
    {
        Create,
        Update
    }

    public enum WeightingModelEditPerspectiveEnum
    {
        Default,
        CreateWeightingModel,
        UpdateWeightingModel,
        SubmitRequesterProposalsCalculation
    }

    public enum WeightingModelManagementInitActionEnum
    {
        Index,
        OpenManagement
    }

    public enum WeightingModelManagementPerspectiveEnum
    {
        Default,
        LastModified
    }
}
