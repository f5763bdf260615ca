using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the terms of use display view generated base class.
    /// </summary>
    public abstract class TermsOfUseDisplayViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.TermsOfUseDisplayModel>
    {
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Main table for the form.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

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
            // The field name is prefixed with the form, but the ViewData key is plain
            // tblMainTable.
            _frmMainFormTblMainTable = (MVCViewTable) ViewData["tblMainTable"];
        }
    }
}
