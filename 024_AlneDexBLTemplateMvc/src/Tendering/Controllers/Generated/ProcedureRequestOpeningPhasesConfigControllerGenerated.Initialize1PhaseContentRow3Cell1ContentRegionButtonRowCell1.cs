/*
 * Builds part of the view tree for a page that configures the opening phases of a procedure
 * request, and handles its GET Update action. Update assembles the model in a fixed order, checks
 * credits and before/after meta actions, then renders the view, whose elements InitializeElements
 * builds. For each phase row, a table cell holds a div that holds a button; the button opens a
 * modal for adding envelopes to that phase. A single "Add Phase" button is built once, cached in a
 * field and registered with the page; CleanElements clears the cached element fields so they can
 * be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using OpeningPhaseConfigModelGenerated=AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestOpeningPhasesConfigModel>
	{
		/// <summary>
		/// Builds the button-row cell of one phase item and nests the remove div inside it;
		/// rowIdxPhases makes the Ids unique per phase, e.g. row 2 gives
		/// "tblPhaseItem_2_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionButtonRowCell1Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
		{
			MVCViewTableCell tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1;

			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1 = new MVCViewTableCell()
			{
				Controller = this
				,
				Id = string.Format("tblPhaseItem_{0}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1", rowIdxPhases)
				,
				ParentElement = parent
			};
			// The child collection is created before the child is built and added, because the
			// child builder only gets this cell as its parent.
			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewDiv tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove;
			// The same item and row index are passed down so the button can read the phase's Id
			// and Index when its modal trigger is built.
			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove = InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionButtonRowCell1RemoveElement(tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1, item, rowIdxPhases);
			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1.ChildElements.Add(tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove);
			return tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1;
		}
		/// <summary>
		/// Builds the div styled as a button line that holds the envelope-selection button; the
		/// cell passed in becomes its parent, and its Id adds "_divRemove" to the cell's
		/// row-specific Id.
		/// </summary>
		public virtual MVCViewDiv InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionButtonRowCell1RemoveElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
		{
			MVCViewDiv tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove;

			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove = new MVCViewDiv()
			{
				Controller = this
				,
				Id = string.Format("tblPhaseItem_{0}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove", rowIdxPhases)
				,
				CssClass = "FenlalioButtonLine"
				,
				ParentElement = parent
			};
			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewButton btnSelectEnvelopesToPhaseGen;
			btnSelectEnvelopesToPhaseGen = InitializeSelectEnvelopesToPhaseGenElement(tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove, item, rowIdxPhases);
			tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove.ChildElements.Add(btnSelectEnvelopesToPhaseGen);
			return tblPhaseItem_rowIdxPhases_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove;
		}
		/// <summary>
		/// Builds the per-phase button that opens the AddEnvelopeToPhase/Add modal; its Id is
		/// "btnSelectEnvelopesToPhaseGen_" plus the row index, e.g.
		/// "btnSelectEnvelopesToPhaseGen_0" for the first row.
		/// </summary>
		public virtual MVCViewButton InitializeSelectEnvelopesToPhaseGenElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
		{
			StringValueWrapper Select_envelopes_to_phase;
			// The same wrapper instance supplies the help text, the title and the caption.
			Select_envelopes_to_phase = new StringValueWrapper("Select envelopes to phase");
			MVCViewButton btnSelectEnvelopesToPhaseGen;
			// The string passed to the constructor is a resource-style key for the button; the
			// trailing '@' is kept as it stands.
			btnSelectEnvelopesToPhaseGen = new MVCViewButton("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.btnSelectEnvelopesToPhaseGen@")
			{
				Controller = this
				,
				Id = string.Format("btnSelectEnvelopesToPhaseGen_{0}", rowIdxPhases)
				,
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.Phases.IsEnabled)
				,
				ParentElement = parent
				,
				HelpText = Select_envelopes_to_phase
				,
				Title = Select_envelopes_to_phase
				,
				Text = Select_envelopes_to_phase
			};
			// Sentence Arguments (if any)
			if (btnSelectEnvelopesToPhaseGen.Text is StringFormatValueWrapper)
			{
				// Runs only when Text is a StringFormatValueWrapper; each format value becomes an
				// entry with an empty name and its value, or an empty string when it has none, and
				// the list is serialized into the data-sentencevalues attribute.
				var json4btnSelectEnvelopesToPhaseGen = new List<object>();
				var iValWrapper4btnSelectEnvelopesToPhaseGen = btnSelectEnvelopesToPhaseGen.Text as StringFormatValueWrapper;
				foreach (var value17 in iValWrapper4btnSelectEnvelopesToPhaseGen.Values)
				{
					json4btnSelectEnvelopesToPhaseGen.Add(new { nm = string.Empty, vl = value17.HasValue ? value17.Value : string.Empty });
				}
				btnSelectEnvelopesToPhaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(json4btnSelectEnvelopesToPhaseGen);
			}
			MVCViewElementTriggerCollection onClickOfbtnSelectEnvelopesToPhaseGen;
			// Triggers are added to the button's own OnClick collection, so whatever is added here
			// fires when the button is clicked.
			onClickOfbtnSelectEnvelopesToPhaseGen = btnSelectEnvelopesToPhaseGen.OnClick;
			#region OpenModal (AddEnvelopeToPhase/Add) integration
			{
				var openmodalsupportviewtrgr = new MVCViewElementOpenNewModalSupportViewTrigger();
				// Opens a 750 by 500 modal that Esc does not close, with a title and with
				// scrolling inside the iframe only.
				openmodalsupportviewtrgr.ModalDialogId = "AddEnvelopeToPhaseModal";
				// Dynamic arguments (if any)
				openmodalsupportviewtrgr.DialogHeight = 500;
				openmodalsupportviewtrgr.DialogWidth = 750;
				openmodalsupportviewtrgr.ScrollBar = false;
				openmodalsupportviewtrgr.EscClose = false;
				openmodalsupportviewtrgr.ModalClose = true;
				openmodalsupportviewtrgr.ShowTitle = true;
				openmodalsupportviewtrgr.IframeScrollBar = true;
				openmodalsupportviewtrgr.AreaName = "Support";
				openmodalsupportviewtrgr.ControllerName = "AddEnvelopeToPhase";
				openmodalsupportviewtrgr.ActionName = "Add";
				// Passes the phase's Id and its Index so the modal works on this row's phase; the
				// cast goes through the OpeningPhaseConfigModelGenerated alias, which names
				// OpeningPhaseConfigModel.
				openmodalsupportviewtrgr.Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() {Name = "phaseId", Value = item.Value.Id}, new MVCViewArgument() {Name = "phaseIndex", Value = ((OpeningPhaseConfigModelGenerated)item.Value).Index}});
				onClickOfbtnSelectEnvelopesToPhaseGen.Add(openmodalsupportviewtrgr);
			}
			#endregion
			return btnSelectEnvelopesToPhaseGen;
		}
		/// <summary>
		/// Builds the Add Phase button only while _btnAddPhaseGen is null, so repeated calls reuse
		/// one instance until CleanElements resets the field.
		/// </summary>
		public virtual void InitializeAddPhaseGenElement()
		{
			if (_btnAddPhaseGen == null)
			{
				StringValueWrapper Add_Phase;
				Add_Phase = new StringValueWrapper("Add Phase");
				// The button is shown only when phases are enabled and CanAddOrRemovePhases holds
				// a value whose inner value is true.
				_btnAddPhaseGen = new MVCViewButton("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.btnAddPhaseGen")
				{
					Controller = this
					,
					Id = "btnAddPhaseGen"
					,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Phases.IsEnabled && Model.CanAddOrRemovePhases.HasValue && Model.CanAddOrRemovePhases.Value.Value)
					,
					ParentElement = _tblRenderElementTrRow1TdCell1SumMainRegion
					,
					HelpText = Add_Phase
					,
					Title = Add_Phase
					,
					Text = Add_Phase
				};
				// Sentence Arguments (if any)
				if (this._btnAddPhaseGen.Text is StringFormatValueWrapper)
				{
					var json4btnAddPhaseGen = new List<object>();
					var iValWrapper4btnAddPhaseGen = this._btnAddPhaseGen.Text as StringFormatValueWrapper;
					foreach (var value18 in iValWrapper4btnAddPhaseGen.Values)
					{
						json4btnAddPhaseGen.Add(new { nm = string.Empty, vl = value18.HasValue ? value18.Value : string.Empty });
					}
					this._btnAddPhaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(json4btnAddPhaseGen);
				}
				MVCViewElementTriggerCollection onClickOfbtnAddPhaseGen;
				onClickOfbtnAddPhaseGen = this._btnAddPhaseGen.OnClick;
				#region OpenModal (AddPhaseToRequest/Create) integration
				{
					var openmodalsupportviewtrgr19 = new MVCViewElementOpenNewModalSupportViewTrigger();
					openmodalsupportviewtrgr19.ModalDialogId = "AddPhaseToRequestModal";
					// Dynamic arguments (if any)
					openmodalsupportviewtrgr19.DialogHeight = 400;
					openmodalsupportviewtrgr19.DialogWidth = 600;
					openmodalsupportviewtrgr19.ScrollBar = false;
					openmodalsupportviewtrgr19.EscClose = false;
					openmodalsupportviewtrgr19.ModalClose = true;
					openmodalsupportviewtrgr19.ShowTitle = true;
					openmodalsupportviewtrgr19.IframeScrollBar = true;
					openmodalsupportviewtrgr19.AreaName = "Support";
					openmodalsupportviewtrgr19.ControllerName = "AddPhaseToRequest";
					openmodalsupportviewtrgr19.ActionName = "Create";
					onClickOfbtnAddPhaseGen.Add(openmodalsupportviewtrgr19);
				}
				#endregion
				// Add control to the page
				AddViewElementInstance("AddPhaseGen", this._btnAddPhaseGen);
			}
		}

		/// <summary>
		/// Base elements come first, then the main form, then the after-initialization hook, so the
		/// hook sees all elements built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			// UI Components Initialization
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Returns null for every key and element, so callers get no perspective-specific
		/// placeholder from this level; overrides can supply one.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> _PerspectivePlaceholderValue;
			_PerspectivePlaceholderValue = null;
			var selectedPerspective = Model.CurrentPerspective;
			return _PerspectivePlaceholderValue;
		}
		/// <summary>
		/// Like the placeholder value, returns null for every key and only reads the current
		/// perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> _PerspectivePlaceholderHelpText;
			_PerspectivePlaceholderHelpText = null;
			var selectedPerspective_ = Model.CurrentPerspective;
			return _PerspectivePlaceholderHelpText;
		}
		/// <summary>
		/// Returns null for every key; reading the current perspective does not affect the result.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> _PerspectivePlaceholderToolTip;
			_PerspectivePlaceholderToolTip = null;
			var selectedPerspective0_ = Model.CurrentPerspective;
			return _PerspectivePlaceholderToolTip;
		}
		/// <summary>
		/// Nulls every cached element field so the next initialization builds new elements,
		/// including the lazily created Add Phase button.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._tblRenderElement = null;
			this._tblRenderElementTrRow1 = null;
			this._tblRenderElementTrRow1TdCell1 = null;
			this._tblRenderElementTrRow1TdCell1SumMainRegion = null;
			this._tblRenderElementTrRow1TdCell1SumMainRegionHdnCanAddOrRemovePhases = null;
			this._tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhases = null;
			this._tblRenderElementTrRow1TdCell1SumMainRegionTblTablePhasesTrRow1 = null;
			this._tdPhasesRepeaterContainer = null;
			this._btnAddPhaseGen = null;
		}
		
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Gives the model empty trees for phases and envelopes and a blank phase under edition, so
		/// later steps can fill them without null checks; the phase tree also gets its child nodes
		/// initialized.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.Phases.Value = new NodeBase<OpeningPhaseConfigModelValueNode>();
			this.Model.Phases.Value.InitializeChildNodes();
			Model.PhaseInEdition.Value = new OpeningPhaseConfigModel();
			Model.EnvelopesList.Value = new NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>();
		}

		
		#region Main Formulary Form
		/// <summary>
		/// No form fields are mapped from the posted data at this level.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			// Nothing defined
		}
		void MainFormUpdateReferenceDataVersionNorm()
		{

		}
		void MainFormExtensibleAttributesUpdate()
		{

		}
		#endregion
		protected override ProcedureRequestOpeningPhasesConfigModel CreateModel()
		{
			// Always creates the model for the Update init action with the current perspective.
			return new ProcedureRequestOpeningPhasesConfigModel(ProcedureRequestOpeningPhasesConfigInitActionEnum.Update,  _currentPerspective);
		}

		/// <summary>
		/// The request id is kept in a field because ProcessUpdateBoundArguments copies it into the
		/// model after the model attributes have been initialized.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? requestId)
		{
			_updateRequestId = requestId;
			// With model storage enabled, the model is rebuilt in this order: instance,
			// attributes, bound arguments, defaults, context URL; RequestId has to be set after
			// InitializeModelAttributes and before the context URL is built from it.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// Falls back to MainPerspective when no perspective was supplied.
				this.Model = new ProcedureRequestOpeningPhasesConfigModel(ProcedureRequestOpeningPhasesConfigInitActionEnum.Update,  _currentPerspective.HasValue ? _currentPerspective.Value : ProcedureRequestOpeningPhasesConfigPerspectiveEnum.MainPerspective);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessUpdateBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// An AJAX request that fails the credit check or the before-action check gets this
			// EmptyResult; other requests get the view re-rendered with the message added.
			ActionResult returnValue = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureRequestOpeningPhasesConfig.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					returnValue = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					// The view action is charged only when the action succeeded, under a key made
					// of the screen code plus ".ProcedureRequestOpeningPhasesConfig.Update".
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestOpeningPhasesConfig.Update", "ProcedureRequestOpeningPhasesConfig", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(this.ViewName, Model);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// A redirect issued while the model is being initialized ends the action with no output;
		/// the flags can skip element building or rendering, in which case an EmptyResult is
		/// returned.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			this.InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			if (!AvoidRender)
			{
				return View(this.ViewName, Model);
			}
			return new EmptyResult();
		}
		protected virtual void ProcessUpdateBoundArguments()
		{
			this.Model.RequestId.Value = _updateRequestId;
		}

		/// <summary>
		/// Builds a relative URL; with Perspective first and RequestId 42 it gives
		/// "Tendering/ProcedureRequestOpeningPhasesConfig/Update?Perspective=MainPerspective&amp;RequestId=42".
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			var hyperlink = new StringBuilder();
			hyperlink.Append("Tendering/ProcedureRequestOpeningPhasesConfig/Update");
			hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			var hasArgument = false;
			if (this.Model.RequestId.HasValue)
			{
				// hasArgument is false here, so the separator written is '&', which follows the
				// Perspective argument that already opened the query with '?'.
				hyperlink.Append(hasArgument ? '?' : '&');
				hyperlink.AppendFormat("RequestId={0}", this.Model.RequestId);
				hasArgument = false;
			}
			return hyperlink.ToString();
		}
		/// <summary>
		/// Gives a URL only for a model whose init action is Update; with no model, or any other
		/// action, it returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string url = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == ProcedureRequestOpeningPhasesConfigInitActionEnum.Update)
				{
					url = GetUpdateHyperLink();
				}
			}
			return url;
		}
		/// <summary>
		/// Returns the page id when no model exists or the model is in MainPerspective; any other
		/// perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string id = null;

			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == ProcedureRequestOpeningPhasesConfigPerspectiveEnum.MainPerspective)
				{
					id = "10006368";
				}
			}
			else
			{
				id = "10006368";
			}
			return id;
		}
		/// <summary>
		/// Unlike GetPageId, returns null when there is no model; it returns the package id only in
		/// MainPerspective.
		/// </summary>
		protected override string GetPackageId()
		{
			string id = null;

			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == ProcedureRequestOpeningPhasesConfigPerspectiveEnum.MainPerspective)
				{
					id = "tendering.10006368";
				}
			}
			return id;
		}
	}
}
