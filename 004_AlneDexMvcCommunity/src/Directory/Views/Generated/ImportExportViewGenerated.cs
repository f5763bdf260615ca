/*
 * Abstract typed view page for ImportExportModel that, during page initialisation, copies the
 * prebuilt main form and its table out of ViewData into protected fields for derived views. The
 * controller has to store both elements under the keys read here before the view runs.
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
    public abstract class ImportExportViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Directory.Models.ImportExportModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;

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
            _frmMainForm                                             = (MVCViewForm)this.ViewData["frmMainForm"];
            // The table comes from the plain tblMainTable key, not one matching the field name; a
            // missing key gives null, a wrong type throws.
            _frmMainFormTblMainTable                                 = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
