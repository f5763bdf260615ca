/*
 * Gives the procedure reply edit page handles on seven elements: the post-it container, the step
 * manager and its label, a general placeholder div, the main form with its main table, and the
 * approval area. OnInit initializes the base page, then InitControls fills them from ViewData.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ProcedureReplyEditViewGenerated : MVCCommonViewPage<ProcedureReplyEditModel>
    {
        protected MVCViewDiv _divPostItContainer;

        protected MVCViewLabel _lblStepManager;

        protected MVCViewStepManager _stpmStepManager;

        protected MVCViewDiv _divPostItDivGeneralPlaceHolderDiv;

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblMainTable;

        protected MVCViewDiv _divApprovalArea;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _divPostItContainer = (MVCViewDiv)ViewData["divPostItContainer"];
            _lblStepManager = (MVCViewLabel)ViewData["lblStepManager"];
            _stpmStepManager = (MVCViewStepManager)ViewData["stpmStepManager"];
            // The field name adds a post-it prefix, yet the element is read from the flat
            // "divGeneralPlaceHolderDiv" key, not from the post-it container.
            _divPostItDivGeneralPlaceHolderDiv = (MVCViewDiv)ViewData["divGeneralPlaceHolderDiv"];
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
            _divApprovalArea = (MVCViewDiv)ViewData["divApprovalArea"];
        }
    }
}
