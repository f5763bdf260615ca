/*
 * Abstract page base, typed to ProcedureProfileCatalogManagementModel, that copies a form and a
 * table from ViewData into protected fields when the page initializes. Derived pages such as
 * ProcedureProfileCatalogManagementView read them from there. Because InitControls runs only after
 * base.OnInit, the inherited initialization cannot see these fields; they are still null at that
 * point.
 */
using System;
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;
using AlneDex.CommonBusiness.Services.Exchange;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Mvc.Marketplace.Widgets;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Draggable;
using Fenlalio.CommonLibrary.MvcLib.Validation.Permissions;
using Fenlalio.CommonLibrary.Startup;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataClasses;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.ReferenceData.Services.Exchange;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    public abstract class ProcedureProfileCatalogManagementViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogManagementModel>
    {

        /// <summary>
        /// Holds the ViewData entry "frmMainForm", cast to MVCViewForm. It is null if the entry is
        /// null.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Holds the ViewData entry "tblMainTable", cast to MVCViewTable.
        /// </summary>
        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {

            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// An override can extend the set of lookups, but it must call base.InitControls to keep
        /// both fields populated. A key whose value is of another type makes the cast throw
        /// InvalidCastException, which aborts page initialization.
        /// </summary>
        protected virtual void InitControls() {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
