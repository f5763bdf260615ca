/*
 * Defines init-action and perspective enums for editing evaluation systems, their variables and
 * bulk actions. Each perspective enum lists Default first, so Default is its zero value; bulk
 * perspectives add Search to the three bulk actions.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
  public enum EvaluationSystemEditInitActionEnum
  {
    Create, Update, View
  };

  public enum EvaluationSystemEditPerspectiveEnum
  {
    Default,
    CreateEvalSystem,
    UpdateEvalSystem,
    ViewEvalSystem
  };

  public enum EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum
  {
    Default, CreateVariable, UpdateVariable, ViewVariable
  };


  public enum EvaluationSystemManagementBulkActionInitActionEnum
  {
    Activate, Deactivate, Delete
  };

  public enum EvaluationSystemManagementBulkActionPerspectiveEnum
  {
    Default, Activate, Deactivate, Delete, Search
  };

  public enum EvaluationSystemManagementInitActionEnum
  {
    Index
  };

}
