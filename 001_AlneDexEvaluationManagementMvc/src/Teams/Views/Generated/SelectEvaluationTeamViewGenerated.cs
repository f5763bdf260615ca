/*
 * Base page for the team selection view; during init it reads the main form and a container table
 * from ViewData into protected fields.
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
    using AlneDex.EvaluationManagement.Mvc.Teams.Models;
    using AlneDex.EvaluationManagement.Mvc.Teams.Controllers;

    public abstract class SelectEvaluationTeamViewGenerated :
        MVCCommonViewPage<SelectEvaluationTeamModel>
    {

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        /// <summary>
        /// InitControls runs after the base OnInit, so the fields are set when OnInit returns.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual; an override should call it to keep both fields set, and a ViewData value of the
        /// wrong type makes a cast throw.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The table stored under tblContainerTable is kept in _tblRenderElement; the key and
            // the field name differ, so match on the key string.
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
