/*
 * Adds no members of its own: the constructor hands the parent procedure edit model straight to
 * ProcedureEditQuestionnaireModelCreatorGenerated, which supplies the rest of the behavior.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public class ProcedureEditQuestionnaireModelCreator : ProcedureEditQuestionnaireModelCreatorGenerated 
    {
    	public ProcedureEditQuestionnaireModelCreator(ProcedureEditModel parentModel) : base(parentModel) { }
    }
}
