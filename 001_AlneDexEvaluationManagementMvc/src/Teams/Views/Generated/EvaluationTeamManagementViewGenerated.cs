/*
 * Base page for the team management view: during init it takes the main form and the main table
 * from ViewData and keeps them in protected fields for derived views to use.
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
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Filters.Impl.ReportColumnFilters.Models;
    using Fenlalio.CommonLibrary.Querybuilder.Common;
    using AlneDex.EvaluationManagement.Mvc.Teams.Models;
    using AlneDex.EvaluationManagement.Mvc.Teams.Controllers;

    public abstract class EvaluationTeamManagementViewGenerated :
        MVCCommonViewPage<EvaluationTeamManagementModel>
    {

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        /// <summary>
        /// The base OnInit runs first, then InitControls, so both fields are set by the time OnInit
        /// returns.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual for derived views that need more elements; an override should call it so both
        /// fields stay set. Each cast throws if the ViewData entry under that key holds another
        /// type.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The table is read from the key tblMainTable, which matches its field name.
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
