/*
 * Binds a view page typed to LoginModel to seven view elements: a form, a hidden field, four divs
 * and a literal. Each is read from ViewData by key during OnInit and stored in a typed protected
 * field. LoginView derives from this class and adds theme selection in PreInit and script
 * registration in PreRender on top of it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.ExtensionMethods;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Views.Generated
{
    /// <summary>
    /// Class representing generated part of View.
    /// </summary>
    public abstract class LoginViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.LoginModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Every one of these fields stays null until OnInit has run, so code in the earlier
        /// PreInit stage cannot use them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnAtLoginPage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMainLogin;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divNextLogin;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtonRegister;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral _litContentZone;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divLogoContainer;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // LoginView's OnPreInit runs before this method, so the theme is already chosen when
            // the elements are bound.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each cast is explicit. A null entry yields a null field, and an entry of a different
            // element type throws InvalidCastException during OnInit, ending the request before
            // anything renders.
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _hdnAtLoginPage = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden)ViewData["hdnAtLoginPage"];
            _divMainLogin = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divMainLogin"];
            _divNextLogin = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divNextLogin"];
            _divButtonRegister = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divButtonRegister"];
            _litContentZone = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral)ViewData["litContentZone"];
            _divLogoContainer = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divLogoContainer"];
        }
    }
}
