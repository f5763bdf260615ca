/*
 * Typed view base over DefineRequestIdModel that, at page init, fetches its form and table
 * elements out of ViewData into protected fields; DefineRequestIdView derives from it and adds
 * nothing.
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
    public abstract partial class DefineRequestIdViewGenerated : MVCCommonViewPage<DefineRequestIdModel>
    {
        /// <summary>
        /// ID: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// ID: tbltable1
        /// </summary>
        protected MVCViewTable _frmMainFormTbltable1;

        protected override void OnInit(EventArgs e)
        {
            // Runs the base init, which raises the Init event, before the fields are filled, so
            // Init handlers still see them null.
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The key is the bare element ID tbltable1, not the prefixed field name.
            _frmMainFormTbltable1 = (MVCViewTable)this.ViewData["tbltable1"];
        }
    }
}
