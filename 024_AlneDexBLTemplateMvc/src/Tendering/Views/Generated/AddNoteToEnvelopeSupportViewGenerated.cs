/*
 * Prepares the AddNoteToEnvelope support page over ProcedureInboxEditModel by copying its form and
 * container table from ViewData once base initialization is done.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class AddNoteToEnvelopeSupportViewGenerated : MVCCommonViewPage<ProcedureInboxEditModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblContainerTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The field name carries the form prefix, but its value comes from a separate flat
            // ViewData lookup, not from the form.
            _frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
