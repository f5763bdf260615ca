/*
 * Binds a view page typed to SkinManagementBulkActionModel to a main form and a main table. OnInit
 * reads both from ViewData into protected fields, after the base initialization has run.
 */
using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the skin management bulk action view generated base class.
    /// </summary>
    public abstract class SkinManagementBulkActionViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            // A missing key leaves its field null, while an entry of another type throws.
            _tblMainTable = (MVCViewTable) ViewData["tblMainTable"];
        }
    }
}
