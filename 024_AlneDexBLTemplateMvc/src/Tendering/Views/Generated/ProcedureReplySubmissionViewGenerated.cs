/*
 * Binds a view page for ProcedureReplySubmissionModel to nine controls taken from ViewData: one
 * form, two divs, four tables and two break lines. OnInit lets the base page initialise and then
 * calls InitControls, which casts each entry into its protected field. Every field name carries a
 * _frmContent prefix that the keys do not have. The key, not the field name, must match the entry
 * placed in ViewData. Until OnInit has run, all nine fields are null.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.AJAX;
using Fenlalio.CommonLibrary.MvcLib.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controls.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controls.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Filters.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Identification;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Binding;
using Fenlalio.CommonLibrary.MvcLib.Models.Components;
using Fenlalio.CommonLibrary.MvcLib.Models.Html;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.EventHandler;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CollectionSupport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels.Base;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	/// <summary>
	/// Abstract base whose fields are the only typed handles to the controls. The concrete view
	/// below adds nothing.
	/// </summary>
	public abstract class ProcedureReplySubmissionViewGenerated : MVCCommonViewPage<ProcedureReplySubmissionModel>
	{
		protected MVCViewForm _frmContent;
		/// <summary>
		/// Filled from the key "divToolBarDiv", while the prefix exists only in the field name.
		/// </summary>
		protected MVCViewDiv _frmContentDivToolBarDiv;
		protected MVCViewTable _frmContentTblReadyForSubmission;
		protected MVCViewTable _frmContentTblNotReadyForSubmission;
		protected MVCViewBreakline _frmContentBrkBreak1;
		protected MVCViewTable _frmContentTblDisclaimer;
		protected MVCViewBreakline _frmContentBrkBreak2;
		protected MVCViewTable _frmContentTblAgreement;
		protected MVCViewDiv _frmContentDivToolBarPlaceHolderDiv;

		/// <summary>
		/// Initialisation order matters: the base runs before InitControls, so the fields are set
		/// only after the base page has initialised.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Each entry is read on its own. A missing key leaves just that field null and the others
		/// are still assigned. A wrong type throws InvalidCastException and stops the assignments
		/// after it. An override that does not call this body leaves every field null.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmContent = ((MVCViewForm)(ViewData["frmContent"]));
			this._frmContentDivToolBarDiv = ((MVCViewDiv)(ViewData["divToolBarDiv"]));
			// The ready and not-ready tables come from two separate keys, so either can be absent
			// without affecting the other.
			this._frmContentTblReadyForSubmission = ((MVCViewTable)(ViewData["tblReadyForSubmission"]));
			this._frmContentTblNotReadyForSubmission = ((MVCViewTable)(ViewData["tblNotReadyForSubmission"]));
			this._frmContentBrkBreak1 = ((MVCViewBreakline)(ViewData["brkBreak1"]));
			this._frmContentTblDisclaimer = ((MVCViewTable)(ViewData["tblDisclaimer"]));
			this._frmContentBrkBreak2 = ((MVCViewBreakline)(ViewData["brkBreak2"]));
			this._frmContentTblAgreement = ((MVCViewTable)(ViewData["tblAgreement"]));
			this._frmContentDivToolBarPlaceHolderDiv = ((MVCViewDiv)(ViewData["divToolBarPlaceHolderDiv"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Empty subclass that gives the page a concrete type and inherits all nine fields and the init
	/// order.
	/// </summary>
	public class ProcedureReplySubmissionView : Generated.ProcedureReplySubmissionViewGenerated
	{
	}
}
