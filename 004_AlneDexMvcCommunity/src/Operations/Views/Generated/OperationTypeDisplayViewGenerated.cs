/*
 * A base view page for OperationTypeDisplayModel. During OnInit it copies four view elements, a
 * form, a table, a label and a step manager, out of ViewData by key into protected fields for the
 * page to use.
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
    public abstract class OperationTypeDisplayViewGenerated : MVCCommonViewPage<OperationTypeDisplayModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewLabel _lblStepManager;
        protected MVCViewStepManager _stpmStepManager;

        /// <summary>
        /// base.OnInit runs before InitControls, so the page's own initialization is complete
        /// before the fields are read from ViewData.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Each key must match the one used when ViewData was filled. A null entry leaves its field
        /// null, and a value of another type makes the cast throw InvalidCastException. The method
        /// is virtual so a subclass can read further keys.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];

            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];

            _lblStepManager = (MVCViewLabel)ViewData["lblStepManager"];

            _stpmStepManager = (MVCViewStepManager)ViewData["stpmStepManager"];
        }
    }
}
