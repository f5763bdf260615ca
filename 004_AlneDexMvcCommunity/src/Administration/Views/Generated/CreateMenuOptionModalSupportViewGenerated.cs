/*
 * Binds a view page typed to SkinEditionModel to a main form and a div taken from ViewData. OnInit
 * runs the base initialization first and then copies both entries into protected fields.
 */
using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the create menu option modal support view generated base class.
    /// </summary>
    public abstract class CreateMenuOptionModalSupportViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewDiv _frmMainFormDivMainDiv;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            // The key "divMainDiv" differs from the field name; an entry of another type makes
            // this cast throw and stops page initialization.
            _frmMainFormDivMainDiv = (MVCViewDiv) ViewData["divMainDiv"];
        }
    }
}
