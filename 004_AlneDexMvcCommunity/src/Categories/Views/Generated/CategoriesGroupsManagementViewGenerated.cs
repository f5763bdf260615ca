/*
 * Binds the category group management page to a CategoriesGroupsManagementModel and, during
 * OnInit, reads its form and main table from ViewData into protected fields. The base OnInit is
 * called before InitControls.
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
    public abstract class CategoriesGroupsManagementViewGenerated : MVCCommonViewPage<CategoriesGroupsManagementModel>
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
            // The keys "frmMainForm" and "tblMainTable" must hold an MVCViewForm and an
            // MVCViewTable, or the casts throw.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
