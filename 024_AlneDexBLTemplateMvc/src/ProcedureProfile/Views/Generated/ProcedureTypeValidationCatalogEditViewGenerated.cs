/*
 * Abstract page base, typed to ProcedureTypeValidationCatalogEditModel, that reads a form and a
 * table from ViewData into protected fields. OnInit runs the inherited initialization first and
 * then InitControls, so both fields are null before that.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;

using Fenlalio.BI.MvcLib.ViewElements;

using Fenlalio.ReferenceData.Services.Exchange;

using AlneDex.CommonBusiness.Services.Exchange;
using AlneDex.Mvc.Marketplace.Helpers;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    public abstract class ProcedureTypeValidationCatalogEditViewGenerated : MVCCommonViewPage<ProcedureTypeValidationCatalogEditModel>
    {

        /// <summary>
        /// Filled from the ViewData entry "frmMainForm".
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Read from the key "tblContainer", not "tblTableContainer", so the key differs from the
        /// field name without its underscore.
        /// </summary>
        protected MVCViewTable _tblTableContainer;

        protected override void OnInit(EventArgs e)
        {

            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// An override that adds lookups must call this base version to keep both fields filled. A
        /// value of another type throws InvalidCastException.
        /// </summary>
        protected virtual void InitControls() {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblTableContainer = (MVCViewTable)ViewData["tblContainer"];
        }
    }
}
