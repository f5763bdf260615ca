/*
 * Prepares the procedure profile page over ProcedureProfileModel; after base initialization,
 * InitControls reads the profile span and the approval area div from ViewData.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ProcedureProfileViewGenerated : MVCCommonViewPage<ProcedureProfileModel>
    {
        protected MVCViewSpan _spnProcedureProfile;

        protected MVCViewDiv _divApprovalArea;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _spnProcedureProfile = (MVCViewSpan)ViewData["spnProcedureProfile"];
            // A null entry leaves _divApprovalArea null, while a non-null entry of another type
            // throws during init.
            _divApprovalArea = (MVCViewDiv)ViewData["divApprovalArea"];
        }
    }
}
