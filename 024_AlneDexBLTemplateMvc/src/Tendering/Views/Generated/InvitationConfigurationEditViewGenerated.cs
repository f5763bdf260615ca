/*
 * Typed view base over InvitationConfigurationEditModel that, once the page initialises, fetches
 * the invitation configuration form and its invitation table from ViewData into protected fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.CommonBusiness.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class InvitationConfigurationEditViewGenerated : MVCCommonViewPage<InvitationConfigurationEditModel>
    {
        /// <summary>
        /// ID: frmInvitationConfiguration
        /// </summary>
        protected MVCViewForm _frmInvitationConfiguration;
        /// <summary>
        /// ID: tblInvitationTable
        /// </summary>
        protected MVCViewTable _frmInvitationConfigurationTblInvitationTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual hook run from OnInit; an override should call this version to keep both fields
        /// bound.
        /// </summary>
        protected virtual void InitControls()
        {
            // The form key is frmInvitationConfiguration rather than the frmMainForm used by many
            // sibling views.
            _frmInvitationConfiguration = (MVCViewForm)this.ViewData["frmInvitationConfiguration"];
            // Each cast throws InvalidCastException on a wrongly typed entry and yields null for a
            // null one.
            _frmInvitationConfigurationTblInvitationTable = (MVCViewTable)this.ViewData["tblInvitationTable"];
        }
    }
}
