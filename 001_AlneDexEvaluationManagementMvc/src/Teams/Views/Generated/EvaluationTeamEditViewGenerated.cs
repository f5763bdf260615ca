/*
 * Base page for the team edit view that, during init, pulls the main form and its container table
 * out of ViewData into protected fields for derived views to use.
 */
namespace AlneDex.EvaluationManagement.Mvc.Teams.Views.Generated
{
    using AlneDex.EvaluationManagement.Mvc.Teams.Views;
    using System;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.AOP.Impl.MethodInterception;
    using Fenlalio.CommonLibrary.AOP.Impl.MethodInterception.Interceptors;
    using Fenlalio.CommonLibrary.AOP.Impl.MethodInterception.ProxyChains;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using MK_BU = AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.EvaluationManagement.Mvc.Teams.Models;
    using AlneDex.EvaluationManagement.Mvc.Teams.Controllers;

    public abstract class EvaluationTeamEditViewGenerated :
        MVCCommonViewPage<EvaluationTeamEditModel>
    {

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        /// <summary>
        /// Calls the base OnInit before InitControls, so the controls are fetched only after the
        /// page base has run its own init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual so a derived view can fetch more elements; an override should call this one to
        /// keep both fields set. A ViewData entry of another type makes its cast throw.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
        }
    }
}
