/*
 * Adds an init step to MessageEditView: OnInit calls the base first, then InitControls, which does
 * nothing here and can be overridden by subclasses to bind elements.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{

    public abstract class ProcedureMessageViewGenerated : MessageEditView
    {
        #region UI Components section

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
        }

        #endregion
    }
}
