/*
 * Binds the Help management page, typed on HelpManagerManagementModel, to a form and a table that
 * ViewData holds under fixed keys. OnInit calls the base first, and then InitControls copies each
 * entry into a protected field by explicit cast.
 */
using System;

using AlneDex.Mvc.Community.Help.ViewModels;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.Metamodel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Requirements.Actions;

namespace AlneDex.Mvc.Community.Help.Views.Generated
{
    public abstract class HelpManagerManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<HelpManagerManagementModel>
    {

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {

            // A null entry leaves the field null. An entry of a different element type makes the
            // cast throw InvalidCastException, and the table field is then never assigned.
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);

            _tblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"]);

        }
    }
}
