/*
 * A base view page for OperationTypeManagementBulkActionModel. During OnInit it reads the form and
 * table elements from ViewData by key into protected fields. Unlike the display and edit views, it
 * has no label or step manager.
 */
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using System.Web.SessionState;

using System;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;

namespace AlneDex.Mvc.Community.Operations.Views.Generated
{
    public abstract class OperationTypeManagementBulkActionViewGenerated : MVCCommonViewPage<OperationTypeManagementBulkActionModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Both keys must match the ones used when ViewData was filled. A null entry gives a null
        /// field, and a value of the wrong type makes the cast throw InvalidCastException. The
        /// method is virtual for subclasses.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];

            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
