/*
 * Binds a view page typed to SkinEditionContentItemModel to a main form and two container divs.
 * OnInit runs the base initialization, then InitControls copies the three ViewData entries into
 * protected fields.
 */
using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the skin edit content item view generated base class.
    /// </summary>
    public abstract class SkinEditionContentItemViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewDiv _divSkinContentItemLanguage_Container;

        protected MVCViewDiv _divSkinContentItemHtmlCode_Container;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            // Both container keys match their field names without the underscore, including the
            // inner underscore before "Container". A key missing from ViewData leaves its field
            // null.
            _divSkinContentItemLanguage_Container = (MVCViewDiv) ViewData["divSkinContentItemLanguage_Container"];
            _divSkinContentItemHtmlCode_Container = (MVCViewDiv) ViewData["divSkinContentItemHtmlCode_Container"];
        }
    }
}
