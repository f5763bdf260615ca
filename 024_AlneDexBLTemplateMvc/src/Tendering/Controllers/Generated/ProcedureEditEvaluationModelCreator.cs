/*
 * Adds no members of its own: the constructor passes the parent model straight to the base class,
 * so loading follows ProcedureEditEvaluationModelCreatorGenerated unless a virtual method is
 * overridden here.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public class ProcedureEditEvaluationModelCreator : ProcedureEditEvaluationModelCreatorGenerated 
    {   
    	public ProcedureEditEvaluationModelCreator(ProcedureEditModel parentModel) : base(parentModel) { }
    }
}
