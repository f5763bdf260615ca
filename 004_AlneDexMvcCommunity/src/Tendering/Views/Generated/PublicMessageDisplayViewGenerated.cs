/*
 * Provides a message display page base derived from MessageDisplayView rather than a model-typed
 * page. OnInit runs the base initialisation and then InitControls, which binds nothing, leaving a
 * hook for subclasses to override.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Messages.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonBusiness.MultiLang;
using TranslatorMVC;
using AlneDex.Mvc.Community.Tendering.Utility;
using AlneDex.Common.Services.Contracts.Generated;
using AlneDex.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Common.Mvc.Client;
namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
    #pragma warning disable 1591

    public abstract class PublicMessageDisplayViewGenerated : Fenlalio.CommonLibrary.MvcBase.Messages.Views.MessageDisplayView
    {

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Empty; overrides need not call it.
        /// </summary>
        protected virtual void InitControls()
        {
        }
    }


    #pragma warning restore 1591

}
