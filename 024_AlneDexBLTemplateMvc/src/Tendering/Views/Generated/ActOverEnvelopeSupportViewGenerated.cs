/*
 * Gives the ActOverEnvelope support page its model type, ProcedureInboxEditModel, and after base
 * initialization pulls the main form and the container table out of ViewData into protected
 * fields.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ActOverEnvelopeSupportViewGenerated : MVCCommonViewPage<ProcedureInboxEditModel>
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
            // A null entry leaves the field null, while a non-null entry of another type throws
            // InvalidCastException during init.
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
