/*
 * Defines init-action and perspective enums for editing and for managing evaluation matrices;
 * editing starts as Create or Update, and management starts only as Index.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
  public enum EvaluationMatrixEditInitActionEnum
  {
    Create, Update
  };

  public enum EvaluationMatrixEditPerspectiveEnum
  {
    Default,
    CreateEvaluationMatrix,
    UpdateEvaluationMatrix
  };

  public enum EvaluationMatrixManagementInitActionEnum
  {
    Index
  };

  public enum EvaluationMatrixManagementPerspectiveEnum
  {
    Default,
    LastModified
  };
}
