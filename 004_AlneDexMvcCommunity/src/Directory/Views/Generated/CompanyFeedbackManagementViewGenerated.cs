/*
 * Abstract typed view page for CompanyFeedbackManagementModel that, during page initialisation,
 * copies the prebuilt main form and main table out of ViewData into protected fields for derived
 * views. The controller has to store both elements under the keys read here before the view runs.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Results;

using AlneDex.Mvc.Community.Directory.Models;


using Fenlalio.CommonLibrary.MvcLib.HelperClasses;


namespace AlneDex.Mvc.Community.Directory.Views.Generated
{
    public abstract class CompanyFeedbackManagementViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            // Base initialisation runs first, and only then are the fields bound.
            base.OnInit(e);
            InitControls();
        }


        /// <summary>
        /// Virtual so a derived view can bind more elements; an override that skips this base call
        /// leaves both fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing key gives null, while an entry of another type makes the cast throw
            // InvalidCastException.
            _frmMainForm                                             = (MVCViewForm)this.ViewData["frmMainForm"];
            _tblMainTable                                            = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
