/*
 * Binds the Help manager edit page, typed on HelpManagerEditModel, to a form and a table that
 * ViewData holds under fixed keys. OnInit runs the base initialisation first and then
 * InitControls, which copies each entry into a protected field by explicit cast.
 */
using System;
using AlneDex.Mvc.Community.Help.ViewModels;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.Metamodel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Requirements.Actions;

namespace AlneDex.Mvc.Community.Help.Views.Generated
{
    public abstract class HelpManagerEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<HelpManagerEditModel>
    {

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain;


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {

            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);

            // The key here is "tblMain", not the field name. A null entry leaves the field null,
            // and an entry of another element type makes the cast throw InvalidCastException.
            _frmMainFormTblMain = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMain"]);

        }
    }
}
