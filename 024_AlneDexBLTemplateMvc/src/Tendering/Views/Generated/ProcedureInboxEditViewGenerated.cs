/*
 * Gives the procedure inbox edit page ten protected handles on its rendered elements: toolbar
 * divs, the main form, an alert table, the envelope area, two hidden fields, the summary, received
 * offers and the approval area. OnInit lets the base page initialize, then fills each handle from
 * ViewData by key.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ProcedureInboxEditViewGenerated : MVCCommonViewPage<ProcedureInboxEditModel>
    {
        /// <summary>
        /// The field is spelled DIv but reads the key "divToolbarDiv"; renaming the field does not
        /// change the lookup.
        /// </summary>
        protected MVCViewDiv _divToolbarDIv;

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblTableAlert;

        protected MVCViewDiv _frmMainFormDivEnvelopesArea;

        protected MVCViewHidden _frmMainFormHdnShowOpenEnvelopeHiddenField;

        protected MVCViewHidden _frmMainFormHdnShowEnvelopeCountdownHiddenField;

        protected MVCViewDiv _divProcedureInboxSummary;

        protected MVCViewDiv _divReceivedOffersView;

        protected MVCViewDiv _divApprovalArea;

        protected MVCViewDiv _divToolbarPlaceHolderDiv;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Assignments run top to bottom; an InvalidCastException on one stops the method, so every
        /// field after it stays null.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each line is an independent lookup; the _frmMainForm prefix on several fields is
            // naming only, since those elements are read straight from ViewData, not from the
            // form.
            _divToolbarDIv = (MVCViewDiv)ViewData["divToolbarDiv"];
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblTableAlert = (MVCViewTable)ViewData["tblTableAlert"];
            _frmMainFormDivEnvelopesArea = (MVCViewDiv)ViewData["divEnvelopesArea"];
            _frmMainFormHdnShowOpenEnvelopeHiddenField = (MVCViewHidden)ViewData["hdnShowOpenEnvelopeHiddenField"];
            _frmMainFormHdnShowEnvelopeCountdownHiddenField = (MVCViewHidden)ViewData["hdnShowEnvelopeCountdownHiddenField"];
            _divProcedureInboxSummary = (MVCViewDiv)ViewData["divProcedureInboxSummary"];
            _divReceivedOffersView = (MVCViewDiv)ViewData["divReceivedOffersView"];
            _divApprovalArea = (MVCViewDiv)ViewData["divApprovalArea"];
            _divToolbarPlaceHolderDiv = (MVCViewDiv)ViewData["divToolbarPlaceHolderDiv"];
        }
    }
}
