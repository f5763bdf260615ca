/*
 * Answers a finish-edit request by initializing elements, then rendering the view named by
 * ViewName with the current Model; a virtual validation hook sits alongside.
 */
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        protected virtual ActionResult FinishEditRequestInternal(FormCollection frmData)
        {
            InitializeElements();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Derived controllers can override this to supply validation nodes for this request.
        /// </summary>
        protected virtual void AddValidationNodesForFinishEditRequest()
        {

        }
    }
}
