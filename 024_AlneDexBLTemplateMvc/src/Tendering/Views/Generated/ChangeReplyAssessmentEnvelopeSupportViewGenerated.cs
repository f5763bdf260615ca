/*
 * Prepares the ChangeReplyAssessmentEnvelope support page over ProcedureInboxEditModel; after base
 * init, it reads the form and an include element from ViewData.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ChangeReplyAssessmentEnvelopeSupportViewGenerated : MVCCommonViewPage<ProcedureInboxEditModel>
    {
        protected MVCViewForm _frmMainForm;

        protected IMVCViewInclude _incChangeReplyAssessment;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The cast is to the IMVCViewInclude interface, so any stored object that implements
            // it is accepted, whatever its concrete class.
            _incChangeReplyAssessment = (IMVCViewInclude)ViewData["incChangeReplyAssessment"];
        }
    }
}
