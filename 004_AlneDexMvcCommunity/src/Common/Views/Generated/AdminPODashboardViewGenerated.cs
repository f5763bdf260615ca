/*
 * Base view page for AdminPODashboardModel that, on page initialization, calls base.OnInit and
 * then InitControls, which copies the tblMoreOptionsGlobalTable entry from ViewData into a
 * protected field for derived views.
 */
using System;
using System.Web;
using System.Web.UI;
using Mvc.Community.Properties;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HelperMethods;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChildrenControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericMenu;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.Mvc.Community.Common.Views.Generated
{
    public abstract class AdminPODashboardViewGenerated : MVCCommonViewPage<AdminPODashboardModel>
    {
        #region Controls
		protected MVCViewTable _tblMoreOptionsGlobalTable;
        #endregion Controls

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs after base.OnInit, so an InitControls override sees the page after base
            // initialization.
            InitControls();
        }

        /// <summary>
        /// Initializes the child controls of this View.
        /// </summary>
        protected virtual void InitControls()
        {
            // ViewData must hold an MVCViewTable under this exact key; an entry of any other type
            // makes the cast throw.
            _tblMoreOptionsGlobalTable = (MVCViewTable)ViewData["tblMoreOptionsGlobalTable"];
        }
    }
}
