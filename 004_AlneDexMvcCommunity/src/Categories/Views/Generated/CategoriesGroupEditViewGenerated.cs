/*
 * Binds the category group edit page to a CategoriesGroupEditModel and, during OnInit, reads its
 * form and container table from ViewData into protected fields. The base OnInit runs first, then
 * InitControls does the lookups.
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
    public abstract class CategoriesGroupEditViewGenerated : MVCCommonViewPage<CategoriesGroupEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()
        {
            // The ViewData keys are "frmMainForm" and "tblContainer"; the second feeds
            // _frmMainFormTblContainer. Each entry must be of the cast type or the cast throws.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
        }
    }
}
