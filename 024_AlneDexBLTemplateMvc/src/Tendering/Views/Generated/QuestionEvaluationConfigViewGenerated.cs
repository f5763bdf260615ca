/*
 * Declares two abstract view pages that share QuestionEvaluationConfigModel and the same two
 * ViewData keys. In each page, OnInit calls the base initialisation and then InitControls.
 * InitControls casts the "frmMainForm" and "tblContainerTable" entries into a form field and a
 * table field. The table field is named _tblRenderElement, although its key is
 * "tblContainerTable". Two empty concrete classes at the end make each page instantiable with its
 * fields and order inherited.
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
	/// Abstract base for the configuration page. Its fields are null until OnInit runs.
	/// </summary>
	public abstract class QuestionEvaluationConfigViewGenerated : MVCCommonViewPage<QuestionEvaluationConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblRenderElement;

		/// <summary>
		/// Base initialisation is done before the controls are looked up.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// A missing key leaves a field null, and an entry of another type throws
		/// InvalidCastException during OnInit. An override that skips this body leaves both fields
		/// null.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._tblRenderElement = ((MVCViewTable)(ViewData["tblContainerTable"]));
		}
	}
	/// <summary>
	/// Same model, fields and keys as the page above. Only the class differs, so both pages expect
	/// identical ViewData entries.
	/// </summary>
	public abstract class EditAssociatedQuestionScaleSupportViewGenerated : MVCCommonViewPage<QuestionEvaluationConfigModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblRenderElement;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.InitControls();
		}

		/// <summary>
		/// An override that skips this body leaves both fields null.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._tblRenderElement = ((MVCViewTable)(ViewData["tblContainerTable"]));
		}
	}
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{	
	/// <summary>
	/// Both concrete classes are empty and only make their abstract bases creatable.
	/// </summary>
	public class QuestionEvaluationConfigView : Generated.QuestionEvaluationConfigViewGenerated
	{
	}	
	public class EditAssociatedQuestionScaleSupportView : Generated.EditAssociatedQuestionScaleSupportViewGenerated
	{
	}
}
