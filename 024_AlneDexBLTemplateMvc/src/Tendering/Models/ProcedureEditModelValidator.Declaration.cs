using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// AlnedexTemplate Solution - ProcedureEditModelValidator(PresentationModel, e.g. model to validate for Edit and New procedure). - description: 
    /// Model validator
    /// </summary>
    public partial class ProcedureEditModelValidator : ProcedureEditModelValidatorGenerated
    {
    }
}
