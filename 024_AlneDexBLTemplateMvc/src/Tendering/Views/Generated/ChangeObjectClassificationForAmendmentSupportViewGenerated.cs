/*
 * Wires the ChangeObjectClassificationForAmendment support page, which is typed on
 * ProcedureEditModel rather than the inbox model its envelope siblings use. After the base page
 * initializes, InitControls fetches three elements from ViewData: the form, the amendment fieldset
 * and the buttons div.
 */
using System;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Imaging;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Rendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract class ChangeObjectClassificationForAmendmentSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
    {

        protected MVCViewForm _frmChangeObjectClassification;

        protected MVCViewFieldSet _fdsObjectClassificationAmendment;

        protected MVCViewDiv _frmChangeObjectClassificationDivButtons;
        #region UI Components section

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// The casts run in order; if one throws InvalidCastException, the later fields keep their
        /// default of null.
        /// </summary>
        protected virtual void InitControls()
        {
            // The field is named for this page but is read from the shared "frmMainForm" key, the
            // same key the other generated views read.
            _frmChangeObjectClassification = (MVCViewForm)ViewData["frmMainForm"];
            _fdsObjectClassificationAmendment = (MVCViewFieldSet)ViewData["fdsObjectClassificationAmendment"];
            _frmChangeObjectClassificationDivButtons = (MVCViewDiv)ViewData["divButtons"];
        }
        #endregion
    }
}
