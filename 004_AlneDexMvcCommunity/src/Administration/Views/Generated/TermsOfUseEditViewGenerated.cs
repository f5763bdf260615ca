using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the terms of use edit view generated base class.
    /// </summary>
    public abstract class TermsOfUseEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditModel>
    {
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Main table for the form.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Hidden fields Div.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivHiddenDiv;

        /// <summary>
        /// Base initialisation first, then the controls are read from ViewData.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// A missing key leaves its field null. A wrong type throws InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            // Field names carry the form prefix, while the keys tblMainTable and divHiddenDiv do
            // not. Both sides must stay in step.
            _frmMainFormTblMainTable = (MVCViewTable) ViewData["tblMainTable"];
            _frmMainFormDivHiddenDiv = (MVCViewDiv) ViewData["divHiddenDiv"];
        }
    }
}
