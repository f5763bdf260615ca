/*
 * Binds a view page for ProcurementContractAttachmentsAndObservationsPopUpModel to six controls
 * from ViewData: a form, two field sets, two break lines and a div. OnInit lets the base page
 * initialise and then calls InitControls, which casts each keyed entry into a protected field.
 * Several field names carry a prefix or a "Gen" suffix that their keys do not have. The lookup
 * uses only the key strings. All six fields are null until OnInit runs.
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
	/// Abstract, so a page is created from the empty derived view. Derived code reaches the
	/// controls through these fields.
	/// </summary>
	public abstract class ProcurementContractAttachmentsAndObservationsPopUpViewGenerated : MVCCommonViewPage<ProcurementContractAttachmentsAndObservationsPopUpModel>
	{
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Filled from "fdsCommentsFds"; the "Gen" suffix is part of the field name only.
		/// </summary>
		protected MVCViewFieldSet _fdsCommentsFdsGen;
		protected MVCViewBreakline _frmMainFormBrkBreaqklineComments;
		protected MVCViewFieldSet _fdsContractAttachmentsSection;
		protected MVCViewBreakline _frmMainFormBrkBreaqklineAttachments;
		/// <summary>
		/// Filled from "divCloseDiv", again without the suffix.
		/// </summary>
		protected MVCViewDiv _divCloseDivGen;

		/// <summary>
		/// The order keeps the base initialisation ahead of the control assignments.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// Entries are assigned one by one. A missing key leaves only its own field null. A wrong
		/// type throws InvalidCastException and leaves the later fields unassigned. An override
		/// that skips this body leaves all six fields null.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._fdsCommentsFdsGen = ((MVCViewFieldSet)(ViewData["fdsCommentsFds"]));
			// The key is spelled "brkBreaqklineComments", and ViewData must use that exact string.
			this._frmMainFormBrkBreaqklineComments = ((MVCViewBreakline)(ViewData["brkBreaqklineComments"]));
			this._fdsContractAttachmentsSection = ((MVCViewFieldSet)(ViewData["fdsContractAttachmentsSection"]));
			this._frmMainFormBrkBreaqklineAttachments = ((MVCViewBreakline)(ViewData["brkBreaqklineAttachments"]));
			this._divCloseDivGen = ((MVCViewDiv)(ViewData["divCloseDiv"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Declares no members and inherits all six fields and the initialisation order.
	/// </summary>
	public class ProcurementContractAttachmentsAndObservationsPopUpView : Generated.ProcurementContractAttachmentsAndObservationsPopUpViewGenerated
	{
	}
}
