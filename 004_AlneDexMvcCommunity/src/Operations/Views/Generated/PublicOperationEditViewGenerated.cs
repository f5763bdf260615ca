/*
 * A base view page for PublicOperationEditModel. During OnInit it reads the form and table
 * elements from ViewData into protected fields, after the base page has initialised.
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
    public abstract class PublicOperationEditViewGenerated : MVCCommonViewPage<PublicOperationEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// The table field is named _frmMainFormTblMainTable, but it reads the key "tblMainTable",
        /// the same key the other views use for their table. A wrongly typed entry makes the cast
        /// throw InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];

            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
