/*
 * Declares the initial actions and perspectives for creating, updating, viewing, including and
 * selecting relative evaluation scales, each enum numbered implicitly from zero.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
    public enum EvaluationScaleEditInitActionEnum
    {
        Create,
        Update,
        View
    }

    /// <summary>
    /// Default is 0, so an unset field of this type reads as Default, and
    /// ViewRelativeEvaluationScale is 3 while View is 2 in the init action enum.
    /// </summary>
    public enum EvaluationScaleEditPerspectiveEnum
    {
        Default,
        CreateRelativeEvaluationScale,
        UpdateRelativeEvaluationScale,
        ViewRelativeEvaluationScale
    }

    public enum EvaluationScaleIncludeInitActionEnum
    {
        Index
    }

    public enum EvaluationScaleIncludePerspectiveEnum
    {
        Default
    }

    public enum RelativeEvaluationScaleManagementInitActionEnum
    {
        Index
    }

    public enum RelativeEvaluationScaleManagementPerspectiveEnum
    {
        Default,
        LastModified
    }

    public enum SelectEvaluationScaleInitActionEnum
    {
        Select
    }

    public enum SelectEvaluationScalePerspectiveEnum
    {
        Default, SelectEvaluationScale
    }
}
