using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Views;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Views.Generated
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// </summary>
    public abstract class AlertGroupAssociationSupportViewGenerated : MVCCommonViewPage<AlertManagementModel>
    {
        /// <summary>
        /// Same layout as the alert management view, over the same model type.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _frmMainFormDivMainDiv;

        /// <summary>
        /// Description: Raises the <see cref="E:System.Web.UI.Control.Init" /> event. 
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The base init runs before reading ViewData.
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
            // The keys must match those the controller sets. An entry of the wrong type throws on
            // the cast.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormDivMainDiv = (MVCViewDiv)ViewData["divMainDiv"];
        }
    }
}
