/*
 * Binds the AccepEnvelopeAfterOpening support page to ProcedureInboxEditModel and, once the base
 * page has initialized, copies its form and table from ViewData into protected fields.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Rendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class AccepEnvelopeAfterOpeningSupportViewGenerated : MVCCommonViewPage<ProcedureInboxEditModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblRenderElement;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // This key is "tblContainer", not the "tblContainerTable" the sibling envelope views
            // read, so ViewData must hold the table under exactly this name.
            _tblRenderElement = (MVCViewTable)ViewData["tblContainer"];
        }
    }
}
