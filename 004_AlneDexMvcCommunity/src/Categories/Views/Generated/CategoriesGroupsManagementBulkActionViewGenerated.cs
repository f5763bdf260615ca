/*
 * Binds the bulk-action page to a CategoriesGroupsManagementBulkActionModel and, during OnInit,
 * reads its form and main table from ViewData into protected fields. InitControls runs only after
 * the base OnInit has finished.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using AlneDex.Mvc.Community.Categories.Models;

namespace AlneDex.Mvc.Community.Categories.Views.Generated
{
    public abstract class CategoriesGroupsManagementBulkActionViewGenerated : MVCCommonViewPage<CategoriesGroupsManagementBulkActionModel>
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
            // The lookups use the keys "frmMainForm" and "tblMainTable"; an entry of another type
            // makes the cast throw.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
