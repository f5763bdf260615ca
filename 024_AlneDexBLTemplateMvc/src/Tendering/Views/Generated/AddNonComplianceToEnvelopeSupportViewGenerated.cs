/*
 * Sets up the AddNonComplianceToEnvelope support page over ProcedureInboxEditModel; OnInit runs
 * the base page first, then InitControls fills the form and table fields from ViewData.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class AddNonComplianceToEnvelopeSupportViewGenerated : MVCCommonViewPage<ProcedureInboxEditModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblRenderElement;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// The method is virtual, so a subclass can bind more elements; an override that skips
        /// base.InitControls leaves both fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
