// Stand-in for the product's own generated code (not in the first commit): the init actions of the ProcedureEdit screen,
// as its generated model and controllers name them (the model's getter reports Update for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureEditInitActionEnum
    {
        Default,
        None,
        Normal,
        Init,
        Index,
        Create,
        CreateNew,
        Edit,
        Update,
        View,
        View_OnPageViewer,
        Amendment,
        ScheduleEdit
    }
}
