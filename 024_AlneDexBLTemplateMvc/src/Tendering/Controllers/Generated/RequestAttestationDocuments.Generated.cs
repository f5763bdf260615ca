using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Unit = System.Web.UI.WebControls.Unit;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.AddOtherDocumentTypeSupportController"/>.
	/// </summary>
	public abstract class AddOtherDocumentTypeSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
	{
		/// <summary>
		/// Current area name.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Current controller name.
		/// </summary>
		private const string CONTROLLER_NAME = "AddOtherDocumentTypeSupport";
		/// <summary>
		/// Current view name.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/RequestAttestationDocuments/AddOtherDocumentTypeSupportView.aspx";
		/// <summary>
		/// Main Form control.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Create New Document Type Field Set control.
		/// </summary>
		protected MVCViewFieldSet _fdsCreateNewDocSection;
		/// <summary>
		/// Section Table control.
		/// </summary>
		protected MVCViewTable _fdsCreateNewDocSectionTblTableNewDoc;
		/// <summary>
		/// Row1 of Section Table control.
		/// </summary>
		protected MVCViewTableRow _fdsCreateNewDocSectionTblTableNewDocTrRow1;
		/// <summary>
		/// Row1 Cell1 of Section Table control.
		/// </summary>
		protected MVCViewTableCell _fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1;
		/// <summary>
		/// Description (Name) control.
		/// </summary>
		protected MVCViewLabel _lblDescriptionGen;
		/// <summary>
		/// Row1 Cell2 of Section Table control.
		/// </summary>
		protected MVCViewTableCell _fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2;
		/// <summary>
		/// Description control.
		/// </summary>
		protected MVCViewTextBox _txttxtDescription;
		/// <summary>
		/// OK and Cancel Buttons control.
		/// </summary>
		protected MVCViewDiv _fdsCreateNewDocSectionDivButtons;
		/// <summary>
		/// Confirm control.
		/// </summary>
		protected MVCViewButton _btnConfirmNewDocumentButton;
		/// <summary>
		/// Cancel control.
		/// </summary>
		protected MVCViewButton _btnCancelGen;
		/// <summary>
		/// Available screen codes for the breadcrumbs.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Gets the release name to which this class belongs.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "BusinessLine";
			}
		}
		/// <summary>
		/// Gets the area name assigned to this controller.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		/// <summary>
		/// Gets the controller name.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		/// <summary>
		/// Gets the view name to render.
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		/// <summary>
		/// Screen code.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// This code is also the prefix used when credits are charged for this screen's
				// actions.
				return "BusinessLine.Tendering.AddOtherDocumentType";
			}
		}
		/// <summary>
		/// Specifies the available screen codes for the controller breadcrumbs where it can be visualized.
		/// </summary>
		/// <returns>
		/// List of available screen codes.
		/// </returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on first call and the same instance is returned afterwards, so
			// callers that change it affect later calls.
			if((availableScreenCodes == null)) {
				availableScreenCodes = new List<string>() { "BusinessLine.Tendering.RequestAttestationDocuments" };
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Initializes the Main Form control.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if((_frmMainForm == null))
			{
				// Built only once per controller instance; CleanElements must reset these fields
				// before a second call can rebuild the tree with fresh model values.
				this._frmMainForm = new MVCViewForm(null) {
					Controller = this,
					Id = "frmMainForm"
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field set must exist before it is added, so initialization runs before the
				// Add; reversing the two lines would add a null child.
				this.InitializeCreateNewDocSectionElement();
				this._frmMainForm.ChildElements.Add(this._fdsCreateNewDocSection);
				// The view reads the form tree from ViewData under this key, so the key and the
				// element Id are kept identical.
				this.ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter anywhere in the form is routed to the confirm button by its id,
				// so renaming that button's Id must be matched here or Enter stops confirming.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnConfirmNewDocumentButton")));
			}
		}
		/// <summary>
		/// Initializes the Create New Document Type Field Set control.
		/// </summary>
		public virtual void InitializeCreateNewDocSectionElement()
		{
			if((_fdsCreateNewDocSection == null))
			{
				// definition of the element sentence
				StringValueWrapper sentenceWrapper = new StringValueWrapper("Create new document type");
				this._fdsCreateNewDocSection = new MVCViewFieldSet("BusinessLine.Tendering.AddOtherDocumentType.fdsCreateNewDocSection") {
					Controller = this,
					Id = "fdsCreateNewDocSection",
					ParentElement = this._frmMainForm,
					HelpText = sentenceWrapper,
					Title = sentenceWrapper,
					Legend = sentenceWrapper,
					SentenceCode = "BusinessLine.Tendering.AddOtherDocumentType.fdsCreateNewDocSection.ScreenElementHelpText"
				};
				this._fdsCreateNewDocSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order, which is also their render order: the table
				// with the description first, then the button row.
				this.InitializeCreateNewDocSectionTableNewDocElement();
				this._fdsCreateNewDocSection.ChildElements.Add(this._fdsCreateNewDocSectionTblTableNewDoc);
				this.InitializeCreateNewDocSectionButtonsElement();
				this._fdsCreateNewDocSection.ChildElements.Add(this._fdsCreateNewDocSectionDivButtons);
			}
		}

		/// <summary>
		/// Initializes the Section Table control.
		/// </summary>
		public virtual void InitializeCreateNewDocSectionTableNewDocElement()
		{
			if((_fdsCreateNewDocSectionTblTableNewDoc == null))
			{
				this._fdsCreateNewDocSectionTblTableNewDoc = new MVCViewTable(null) {
					Controller = this,
					Id = "fdsCreateNewDocSection_tblTableNewDoc",
					Width = Unit.Parse("100%"),
					ParentElement = this._fdsCreateNewDocSection
				};
				this._fdsCreateNewDocSectionTblTableNewDoc.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCreateNewDocSectionTableNewDocRow1Element();
				this._fdsCreateNewDocSectionTblTableNewDoc.ChildElements.Add(this._fdsCreateNewDocSectionTblTableNewDocTrRow1);
			}
		}
		
		/// <summary>
		/// Initializes the Row1 of Section Table control.
		/// </summary>
		public virtual void InitializeCreateNewDocSectionTableNewDocRow1Element()
		{
			if((_fdsCreateNewDocSectionTblTableNewDocTrRow1 == null))
			{
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "fdsCreateNewDocSection_tblTableNewDoc_trRow1",
					ParentElement = this._fdsCreateNewDocSectionTblTableNewDoc
				};
				_fdsCreateNewDocSectionTblTableNewDocTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeCreateNewDocSectionTableNewDocRow1Cell1Element();
				_fdsCreateNewDocSectionTblTableNewDocTrRow1.Cells.Add(this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1);
				this.InitializeCreateNewDocSectionTableNewDocRow1Cell2Element();
				_fdsCreateNewDocSectionTblTableNewDocTrRow1.Cells.Add(this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2);
			}
		}
		
		/// <summary>
		/// Initializes the Row1 Cell1 of Section Table control.
		/// </summary>
		public virtual void InitializeCreateNewDocSectionTableNewDocRow1Cell1Element()
		{
			if((_fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1 == null))
			{
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCreateNewDocSection_tblTableNewDoc_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsCreateNewDocSectionTblTableNewDocTrRow1
				};
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDescriptionGenElement();
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1.ChildElements.Add(this._lblDescriptionGen);
			}
		}
		
		/// <summary>
		/// Initializes the Description (Name)  control.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{
			if((_lblDescriptionGen == null))
			{
				// definition of the element sentence
				StringValueWrapper sentenceWrapper = new StringValueWrapper("Description");
				this._lblDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.AddOtherDocumentType.lblDescriptionGen") {
					Controller = this,
					Id = "lblDescriptionGen",
					ParentElement = this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1,
					HelpText = sentenceWrapper,
					Title = sentenceWrapper,
					Text = sentenceWrapper
				};
				// The sentence is built as a plain StringValueWrapper above, so this branch only
				// runs if an override or the base class swaps in a formatted wrapper. Each format
				// value is then passed to the client as a JSON attribute, with missing values sent
				// as empty strings.
				if((_lblDescriptionGen.Text is StringFormatValueWrapper))
				{
					List<object> lblDescriptionGenSentenceValuesList = new List<object>();
					StringFormatValueWrapper lblDescriptionGenSentenceValue = (_lblDescriptionGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in lblDescriptionGenSentenceValue.Values)
					{
						lblDescriptionGenSentenceValuesList.Add(new { SentenceCode = "", Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
					}
					_lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDescriptionGenSentenceValuesList);
				}
			}
		}
		
		/// <summary>
		/// Initializes the Row1 Cell2 of Section Table control.
		/// </summary>
		public virtual void InitializeCreateNewDocSectionTableNewDocRow1Cell2Element()
		{
			if((_fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2 == null))
			{
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCreateNewDocSection_tblTableNewDoc_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsCreateNewDocSectionTblTableNewDocTrRow1
				};
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializetxtDescriptionElement();
				this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2.ChildElements.Add(this._txttxtDescription);
			}
		}
		
		/// <summary>
		/// Initializes the Description  control.
		/// </summary>
		public virtual void InitializetxtDescriptionElement()
		{
			if((_txttxtDescription == null))
			{
				// definition of the element sentence
				StringValueWrapper sentenceWrapper = new StringValueWrapper("");
				this._txttxtDescription = new MVCViewTextBox("BusinessLine.Tendering.AddOtherDocumentType.txttxtDescription") {
					Controller = this,
					Id = "txttxtDescription",
					ValueNode = () => Model.DocumentToAddDescription,
					Name = "txttxtDescription",
					Width = Unit.Parse("100%"),
					ParentElement = this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2,
					HelpText = sentenceWrapper,
					Title = sentenceWrapper,
					Value = Model.DocumentToAddDescription
				};
				// No node id is assigned when the model attribute is null or disabled, so such a
				// box is not tied to a model node.
				if((Model.DocumentToAddDescription != null))
				{
					if(Model.DocumentToAddDescription.IsEnabled)
					{
						// The node id carries the input name, which must match the Name given to
						// the text box for posted values to find their node.
						MVCViewElementNodeIdentifier txttxtDescriptionNodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToAddDescription);
						txttxtDescriptionNodeIdentifier.Name = "txttxtDescription";
						Model.DocumentToAddDescription.NodeId = txttxtDescriptionNodeIdentifier;
					}
				}
			}
		}
		
		/// <summary>
		/// Initializes the OK and Cancel Buttons control.
		/// </summary>
		public virtual void InitializeCreateNewDocSectionButtonsElement()
		{
			if((_fdsCreateNewDocSectionDivButtons == null))
			{
				this._fdsCreateNewDocSectionDivButtons = new MVCViewDiv(null) {
					Controller = this,
					Id = "fdsCreateNewDocSection_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = this._fdsCreateNewDocSection
				};
				this._fdsCreateNewDocSectionDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeConfirmNewDocumentButtonElement();
				this._fdsCreateNewDocSectionDivButtons.ChildElements.Add(this._btnConfirmNewDocumentButton);
				this.InitializeCancelGenElement();
				this._fdsCreateNewDocSectionDivButtons.ChildElements.Add(this._btnCancelGen);
			}
		}
		
		/// <summary>
		/// Initializes the Confirm  control.
		/// </summary>
		public virtual void InitializeConfirmNewDocumentButtonElement()
		{
			if((_btnConfirmNewDocumentButton == null))
			{
				// definition of the element sentence
				StringValueWrapper sentenceWrapper = new StringValueWrapper("Confirm");
				this._btnConfirmNewDocumentButton = new MVCViewButton("BusinessLine.Tendering.AddOtherDocumentType.btnConfirmNewDocumentButton") {
					Controller = this,
					Id = "btnConfirmNewDocumentButton",
					ParentElement = this._fdsCreateNewDocSectionDivButtons,
					HelpText = sentenceWrapper,
					Title = sentenceWrapper,
					Text = sentenceWrapper
				};
				if((_btnConfirmNewDocumentButton.Text is StringFormatValueWrapper))
				{
					List<object> btnConfirmNewDocumentButtonSentenceValuesList = new List<object>();
					StringFormatValueWrapper btnConfirmNewDocumentButtonSentenceValue = (_btnConfirmNewDocumentButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in btnConfirmNewDocumentButtonSentenceValue.Values)
					{
						btnConfirmNewDocumentButtonSentenceValuesList.Add(new { SentenceCode = "", Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
					}
					_btnConfirmNewDocumentButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnConfirmNewDocumentButtonSentenceValuesList);
				}
				// Confirm posts the whole form over Ajax and blocks the form while the request
				// runs, so the description typed by the user reaches ConfirmNewDocument.
				this._btnConfirmNewDocumentButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "ConfirmNewDocument",
					UseAjax = true,
					BlockForm = true
				});
				// Action configuration is looked up by the same key that ConfirmNewDocument checks
				// credits for; both strings must stay in step.
				this.GetServiceActionConfiguration(new string[] { 
						"AddOtherDocumentTypeSupport.ConfirmNewDocument"}, this._btnConfirmNewDocumentButton);
			}
		}
		
		/// <summary>
		/// Initializes the Cancel  control.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if((_btnCancelGen == null))
			{
				// definition of the element sentence
				StringValueWrapper sentenceWrapper = new StringValueWrapper("Cancel");
				this._btnCancelGen = new MVCViewButton("BusinessLine.Tendering.AddOtherDocumentType.btnCancelGen") {
					Controller = this,
					Id = "btnCancelGen",
					ParentElement = this._fdsCreateNewDocSectionDivButtons,
					HelpText = sentenceWrapper,
					Title = sentenceWrapper,
					Text = sentenceWrapper
				};
				if((_btnCancelGen.Text is StringFormatValueWrapper))
				{
					List<object> btnCancelGenSentenceValuesList = new List<object>();
					StringFormatValueWrapper btnCancelGenSentenceValue = (_btnCancelGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in btnCancelGenSentenceValue.Values)
					{
						btnCancelGenSentenceValuesList.Add(new { SentenceCode = "", Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCancelGenSentenceValuesList);
				}
				// Cancel is a GET call with no form submission, so anything typed in the
				// description box is not sent.
				this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				this.GetServiceActionConfiguration(new string[] { 
						"AddOtherDocumentTypeSupport.Cancel"}, this._btnCancelGen);
			}
		}

		/// <summary>
		/// Initializes the elements of the controller view.
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are set up first, then this screen's form, and only after both
			// does the after-initialize hook run, so the hook sees the complete tree.
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Cleanup the variables holding the elements values.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Every element field is reset so that the null checks in the Initialize methods build
			// new elements instead of reusing old ones.
			this._frmMainForm = null;
			this._fdsCreateNewDocSection = null;
			this._fdsCreateNewDocSectionTblTableNewDoc = null;
			this._fdsCreateNewDocSectionTblTableNewDocTrRow1 = null;
			this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell1 = null;
			this._lblDescriptionGen = null;
			this._fdsCreateNewDocSectionTblTableNewDocTrRow1TdCell2 = null;
			this._txttxtDescription = null;
			this._fdsCreateNewDocSectionDivButtons = null;
			this._btnConfirmNewDocumentButton = null;
			this._btnCancelGen = null;
		}
		/// <summary>
		/// Set model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is applied only when the attribute has no value, so values already
			// carried by the model are never overwritten.
			if((Model.IsAttestationPhaseOtherDocumentsSelectedAll.HasValue == false))
			{
				Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
			}
		
			if((Model.PrefixIncludePeriodSelection.HasValue == false))
			{
				// This prefix is stored on the model as given and is not used anywhere else in
				// this class.
				Model.PrefixIncludePeriodSelection.Value = "incAttestationDocumentsIncludeincDocumentPeriodSelection_";
			}
		
			if((Model.IsContractPhaseDocumentsSelectedAll.HasValue == false))
			{
				Model.IsContractPhaseDocumentsSelectedAll.Value = false;
			
			}

			if((Model.IsAttestationPhaseDocumentsSelectedAll.HasValue == false))
			{
				Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
			}
		
			if((Model.IsContractPhaseOtherDocumentsSelectedAll.HasValue == false))
			{
				Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
			}
		}
		/// <summary>
		/// Initializes the model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Both collections are replaced with new empty nodes every time this runs, dropping
			// any entries they held before.
			Model.OtherDocumentsToRemove.Value = new NodeBase<Int64ValueNode>();
			Model.OtherDocumentsToRemove.Value.InitializeChildNodes();
			Model.Result.Value = new NodeBase<RequestAttestationModelValueNode>();
			Model.Result.Value.InitializeChildNodes();
		}
		#region "AddOtherDocumentTypeSupport"
		/// <summary>
		/// Action for handling the confirmation of the newly added document type name.
		/// </summary>
		/// <param name="frmData">Form submitted data.</param>
		/// <returns>Specification of a view, URL, action or some other response.</returns>
		public ActionResult ConfirmNewDocument(FormCollection frmData)
		{
			// When model storage is off, a request may arrive with no model, so one is created
			// before the posted form data is applied to it.
			if((this.ModelStorageEnabled == false)) {
				if(((this.Model == null) == true)) {
					this.InitializeModel();
				}
			}
			// Posted values must be written into the value nodes before the credit check and hooks
			// run, so both see the user's input.
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult returnView = new EmptyResult();
			// Order of steps: credit check, before-hook, the action itself, after-hook, then
			// credit use only if the action succeeded. A failed before-hook skips the action and
			// the after-hook entirely.
			if(this.HasCreditsToPerformAction("AddOtherDocumentTypeSupport.ConfirmNewDocument")) {
				if(((bool)(this.ExecuteBeforeActionMetaAction("ConfirmNewDocument")))) {
					returnView = this.ConfirmNewDocumentInternal(frmData);
					this.ExecuteAfterActionMetaAction("ConfirmNewDocument");
					// Credits are charged only after a successful run; a failed check or hook
					// charges nothing.
					if(((bool)(this.IsActionSuccesful()))) {
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddOtherDocumentTypeSupport.ConfirmNewDocument"), AddOtherDocumentTypeSupportControllerGenerated.CONTROLLER_NAME, "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("ConfirmNewDocument");
					// Ajax callers get an empty result plus the queued message; only full-page
					// requests rebuild the view.
					if(((bool)(this.Request.IsAjaxRequest() == false))) {
						this.InitializeElements();
						returnView = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if(((bool)(this.Request.IsAjaxRequest() == false))) {
					this.InitializeElements();
					returnView = this.View(this.ViewName, this.Model);
				}
			}
			return returnView;
		}
		/// <summary>
		/// Internal representation of the action to handle the confirmation of the newly added document type name.
		/// </summary>
		/// <param name="frmData">Form submitted data.</param>
		/// <returns>Specification of a view, URL, action or some other response.</returns>
		protected virtual ActionResult ConfirmNewDocumentInternal(FormCollection frmData)
		{
			// The screen is simply re-rendered with the updated model; derived controllers
			// override this to carry out the confirmation.
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Fill this.Model with the form data from the control '_frmMainForm';
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		/// <summary>
		/// Callback function to update the value node from a reference data element.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		/// <summary>
		/// Update the FenlalioValuesNode from the specified form elements
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		
		/// <summary>
		/// Execute the 'Create'  action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			// Without a model there is nothing to show, so the modal is closed instead of
			// rendering an empty form.
			if((this.Model == null))
			{
				return this.CloseModal();
			}
			ActionResult returnView = new EmptyResult();
			// Same sequence as ConfirmNewDocument, but keyed on the Create action and with no
			// posted data to apply.
			if(this.HasCreditsToPerformAction("AddOtherDocumentTypeSupport.Create")) {
				if(((bool)(this.ExecuteBeforeActionMetaAction("Create")))) {
					returnView = this.CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if(((bool)(this.IsActionSuccesful()))) {
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddOtherDocumentTypeSupport.Create"), AddOtherDocumentTypeSupportControllerGenerated.CONTROLLER_NAME, "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("Create");
					if(((bool)(this.Request.IsAjaxRequest() == false))) {
						this.InitializeElements();
						returnView = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if(((bool)(this.Request.IsAjaxRequest() == false))) {
					this.InitializeElements();
					returnView = this.View(this.ViewName, this.Model);
				}
			}
			return returnView;
		}

		/// <summary>
		/// Internal representation of the 'Create'  action.
		/// </summary>
		/// <returns>Action result to be returned to the Client.</returns>
		protected virtual ActionResult CreateInternal()
		{
			this.InitializeElements();
			// View actions are set up only when the screen is first opened, not on re-render after
			// a confirm.
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		
		/// <summary>
		/// Execute the 'Cancel'  action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			// A missing model closes the modal directly, bypassing credits and hooks.
			if((this.Model == null))
			{
				return this.CloseModal();
			}
			ActionResult returnView = new EmptyResult();
			if(this.HasCreditsToPerformAction("AddOtherDocumentTypeSupport.Cancel")) {
				if(((bool)(this.ExecuteBeforeActionMetaAction("Cancel")))) {
					returnView = this.CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if(((bool)(this.IsActionSuccesful()))) {
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddOtherDocumentTypeSupport.Cancel"), AddOtherDocumentTypeSupportControllerGenerated.CONTROLLER_NAME, "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if(((bool)(this.Request.IsAjaxRequest() == false))) {
						this.InitializeElements();
						returnView = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if(((bool)(this.Request.IsAjaxRequest() == false))) {
					this.InitializeElements();
					returnView = this.View(this.ViewName, this.Model);
				}
			}
			return returnView;
		}

		/// <summary>
		/// Internal representation of the 'Cancel'  action.
		/// </summary>
		/// <returns>Action result to be returned to the Client.</returns>
		protected virtual ActionResult CancelInternal()
		{
			// Cancelling only closes the modal; nothing is saved and the model is left as it is.
			return this.CloseModal();
		}
		#endregion
		/// <summary>
		/// Specifies if the controller is of type support controller.
		/// </summary>
		public override bool IsSupportController {
			get {
				return true;
			}
		}
		/// <summary>
		/// Retrieves a model attribute by its path.
		/// </summary>
		/// <param name="modelAttributePath">Model attribute path.</param>
		/// <param name="searchInsideIncludes">Specifies whether the find should be performed in the includes.</param>
		/// <returns>The model attribute if it was found, otherwise, null.</returns>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object returnValue = null;
			// Only the description attribute can be resolved by path; any other path returns null,
			// and searchInsideIncludes has no effect here.
			switch (modelAttributePath)
			{
				case "Model_DocumentToAddDescription":
					returnValue = Model.DocumentToAddDescription;
					break;
				default:
					break;
			}
			// A value that is not an INode, including null, gives null rather than an exception.
			if((returnValue is INode)) {
				return returnValue as INode;
			}
			return null;
		}
	}
}
