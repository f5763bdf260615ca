/*
 * Gives the ProcedureEdit cancel-request include a concrete creator that adds nothing yet to the
 * generated base. LoadModel and the empty InitIncludeModel hook therefore behave exactly as they
 * do in the base.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditCancelProcedureRequestBeforePublishModelCreator : ProcedureEditCancelProcedureRequestBeforePublishModelCreatorGenerated
	{
		/// <summary>
		/// Only passes the parent model to the base, which stores it in ParentModel for LoadModel
		/// to use.
		/// </summary>
		public ProcedureEditCancelProcedureRequestBeforePublishModelCreator(ProcedureEditModel parentModel) : base(parentModel)
		{
		} // end of ProcedureEditCancelProcedureRequestBeforePublishModelCreator
	} // end of ProcedureEditCancelProcedureRequestBeforePublishModelCreator
} // end of namespace
