/*
 * Binds a view page typed to SkinLogoUploaderModel to its form and two divs. After base
 * initialization, they are copied from ViewData into protected fields.
 */
using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the skin logo uploader view generated base class.
    /// </summary>
    public abstract class SkinLogoUploaderViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.SkinLogoUploaderModel>
    {
        protected MVCViewForm _frmSkinLogoUploader;

        protected MVCViewDiv _divContent;

        protected MVCViewDiv _divBottomButtons;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            // The form key here is "frmSkinLogoUploader" rather than "frmMainForm", so the
            // controller must store the form under that name.
            _frmSkinLogoUploader = (MVCViewForm) ViewData["frmSkinLogoUploader"];
            _divContent = (MVCViewDiv) ViewData["divContent"];
            _divBottomButtons = (MVCViewDiv) ViewData["divBottomButtons"];
        }
    }
}
