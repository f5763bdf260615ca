/*
 * Binds the Help manager quick-preview page, typed on HelpManagerQuickPreviewModel, to elements
 * read from ViewData under fixed keys. These are a form, a close image and three label and
 * text-box pairs named CustomerUrl, SuppleirUrl and PublicUrl. OnInit runs the base initialisation
 * first and then InitControls, which copies each entry into a protected field by explicit cast.
 */
using System;

using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Requirements.Actions;

namespace AlneDex.Mvc.Community.Help.Views.Generated
{
    public abstract class HelpManagerQuickPreviewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<HelpManagerQuickPreviewModel>
    {

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _frmMainFormImgClose;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCustomerUrl;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCustomerUrl;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSuppleirUrl;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSuppleirUrl;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPublicUrl;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPublicUrl;


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Assignments run in order. A null entry leaves only its own field null, but an entry of
        /// the wrong element type throws InvalidCastException, and every field after it stays
        /// unassigned.
        /// </summary>
        protected virtual void InitControls()
        {

            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);

            // The key is "imgClose", even though the field carries the frmMainForm prefix. Keys
            // and field names do not always match, so renaming one side alone breaks the binding.
            _frmMainFormImgClose = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)this.ViewData["imgClose"]);

            _lblCustomerUrl = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblCustomerUrl"]);

            _txtCustomerUrl = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtCustomerUrl"]);

            // The key keeps the spelling "lblSuppleirUrl" and must equal the key the element was
            // stored under. Changing only this string would leave the field null.
            _lblSuppleirUrl = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblSuppleirUrl"]);

            _txtSuppleirUrl = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtSuppleirUrl"]);

            _lblPublicUrl = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblPublicUrl"]);

            _txtPublicUrl = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)this.ViewData["txtPublicUrl"]);

        }
    }
}
