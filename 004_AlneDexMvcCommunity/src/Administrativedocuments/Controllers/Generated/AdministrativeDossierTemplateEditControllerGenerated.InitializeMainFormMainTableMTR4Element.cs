/*
 * Builds, on demand, the fourth row of the main form's table for the administrative dossier
 * template edit page: one cell holding a toolbar with a Cancel link on the left and Save and Close
 * buttons on the right. Each Initialize method creates its element only while the backing field is
 * null, links it to its parent and controller, then calls the initializers of its children before
 * adding them. The toolbar copies its selection state from the toolbar in the first row, so that
 * one must be built first. Perspective lookups turn the model's current create or update
 * perspective into button text, help text and tooltips. CleanElements resets every cached element
 * field, so the next pass rebuilds the whole tree.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Common.Controllers;
    
    
    /// <summary>
    /// Página de criação ou edição a um template de Processo Administrativo.
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel>
    {
		#region ViewElementsDefinition
		
		/// <summary>
		/// Inicializar a linha 'frmMainForm_tblMainTable_trMTR4' da tabela principal.
		/// </summary>
		public virtual void InitializeMainFormMainTableMTR4Element()
		{
			// The null check makes the method idempotent: once the row exists, later calls return
			// at once and keep the existing row, cells and child elements.
			if (this._frmMainFormTblMainTableTrMTR4 == null)
			{
				// The row is created with a null argument, and identity comes from the Id set
				// below, which names the row for rendering and lookups.
				this._frmMainFormTblMainTableTrMTR4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._frmMainFormTblMainTableTrMTR4.Controller = this;
				this._frmMainFormTblMainTableTrMTR4.Id = "frmMainForm_tblMainTable_trMTR4";
				// Only the row's ParentElement link is set here, pointing at the main table field.
				// That field is read as it stands, so if the table has not been initialized yet
				// the parent link stays null.
				this._frmMainFormTblMainTableTrMTR4.ParentElement = this._frmMainFormTblMainTable;
				
				// Inicializa a coleção de células
				this._frmMainFormTblMainTableTrMTR4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				//  células dentro da linha.
				this.InitializeMTC4Element();
				// InitializeMTC4Element runs first so that _tdMTC4 holds the built cell when it is
				// added. Swapping the two lines would add the field while it is still null.
				this._frmMainFormTblMainTableTrMTR4.Cells.Add(this._tdMTC4);
			}
		}
		
		/// <summary>
		/// Inicializar a célula 'tdMTC4'.
		/// </summary>
		public virtual void InitializeMTC4Element()
		{
			// Same lazy pattern as the row: a second call keeps the existing cell and does not add
			// the toolbar again.
			if (this._tdMTC4 == null)
			{
				this._tdMTC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tdMTC4.Controller = this;
				this._tdMTC4.Id = "tdMTC4";
				// The parent is read from the row field, which is already assigned when this runs
				// from the row initializer. If this method is called on its own first,
				// ParentElement is left null.
				this._tdMTC4.ParentElement = this._frmMainFormTblMainTableTrMTR4;
				
				// Inicializa a coleção de elementos filhos
				this._tdMTC4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				//  elementos dentro da célula.
				this.InitializeMTC4ToolbarPlaceholderElement();
				// The toolbar initializer runs before the Add so that the placeholder field is
				// populated. The cell has this single child.
				this._tdMTC4.ChildElements.Add(this._tdMTC4TbToolbarPlaceholder);
			}
		}
		
		/// <summary>
		/// Inicializar o toolbar da página.
		/// </summary>
		public virtual void InitializeMTC4ToolbarPlaceholderElement()
		{
			// Builds the toolbar and all three of its controls in one pass. Because of the null
			// guard, the child initializers it calls only run while the toolbar is first created.
			if (this._tdMTC4TbToolbarPlaceholder == null)
			{
				// The generic argument ties the toolbar to ToolBarEnum, the type of its selection
				// values. The constructor gets an empty string, unlike the buttons, which get null
				// or a sentence key.
				this._tdMTC4TbToolbarPlaceholder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
				this._tdMTC4TbToolbarPlaceholder.Controller = this;
				this._tdMTC4TbToolbarPlaceholder.Id = "tdMTC4_tbToolbarPlaceholder";
				this._tdMTC4TbToolbarPlaceholder.CssClass = "ToolBarPlaceHolder";
				this._tdMTC4TbToolbarPlaceholder.ParentElement = this._tdMTC4;
				// Selection state comes from the first-row toolbar _tdMTC1TbToolBar, so both
				// toolbars start with the same DefaultSelected and Selected. That field is
				// dereferenced here, so it must already be initialized or a NullReferenceException
				// is thrown.
				this._tdMTC4TbToolbarPlaceholder.DefaultSelected = this._tdMTC1TbToolBar.DefaultSelected;
				this._tdMTC4TbToolbarPlaceholder.Selected = this._tdMTC1TbToolBar.Selected;

				this._tdMTC4TbToolbarPlaceholder.ReleaseName = "Community";
				// The translation function ignores folderName and wraps folderLabel as it is, so
				// folder text shows untranslated. For example, ("x", "Drafts") gives "Drafts".
				this._tdMTC4TbToolbarPlaceholder.TranslatedTextFunction = ((String folderName, String folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel));

				// Inicializa a coleção de elementos à esquerda.
				this._tdMTC4TbToolbarPlaceholder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				
				//  elementos dentro da célula.
				this.InitializeMTC4ToolbarPlaceholderBackElement();
				// The left side holds only the Cancel link. Its initializer runs just before, so
				// the field is set when added.
				this._tdMTC4TbToolbarPlaceholder.LeftElements.Add(this._tdMTC4TbToolbarPlaceholderLnkBack);

				// Inicializa a coleção de elementos à direita.
				this._tdMTC4TbToolbarPlaceholder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				// The right side order is Save first, then Close, and follows the order of these
				// Add calls.
				this.InitializeMTC4ToolbarPlaceholderSaveDocumentElement();
				this._tdMTC4TbToolbarPlaceholder.RightElements.Add(this._tdMTC4TbToolbarPlaceholderBtnSaveDocument);
				this.InitializeMTC4ToolbarPlaceholderClosePopUpElement();
				this._tdMTC4TbToolbarPlaceholder.RightElements.Add(this._tdMTC4TbToolbarPlaceholderBtnClosePopUp);
				
				// The hook runs only after both element collections are filled, so an override
				// sees the complete toolbar and can change or reorder its children.
				OnPageToolBarInitialize(this._tdMTC4TbToolbarPlaceholder);
			}
		}
		
		/// <summary>
		/// Inicializar o elemento 'tdMTC4_tbToolbarPlaceholder_btnSaveDocument' referente ao contexto Save.
		/// </summary>
		public virtual void InitializeMTC4ToolbarPlaceholderSaveDocumentElement()
		{
			// The Save button's labels depend on Model.CurrentPerspective, which must be set
			// before this first runs, because the lookups below read it.
			if (this._tdMTC4TbToolbarPlaceholderBtnSaveDocument == null)
			{
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.Controller = this;
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.Id = "tdMTC4_tbToolbarPlaceholder_btnSaveDocument";
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.CssClass = "btn btn-secondary btn-sm";
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.ParentElement = this._tdMTC4TbToolbarPlaceholder;
				// Help text and tooltip both use key "Save". For either known perspective they
				// give an empty-string wrapper, and otherwise null.
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.HelpText = this.InitializePerspectivePlaceholderHelpText("Save");
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.Title = this.InitializePerspectivePlaceholderToolTip("Save");
				// Passing the button lets the lookup also set the button's sentence code. For
				// example, in the create perspective the text is "Create" with the
				// CreateAdministrativeDossierTemplate_Save code, and in the update perspective it
				// is "Save" with the Update code.
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.Text = this.InitializePerspectivePlaceholderValue("Save", this._tdMTC4TbToolbarPlaceholderBtnSaveDocument);
				this.InitializePerspectivePlaceholderValue("Save", this._tdMTC4TbToolbarPlaceholderBtnSaveDocument);
				
				// A click posts back to this controller's "Save" action in its area. The request
				// uses Ajax, sends the form (BypassFormSubmit is false) and blocks the form while
				// it runs.
				this._tdMTC4TbToolbarPlaceholderBtnSaveDocument.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName= this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName= "Save", UseAjax = true, BlockForm = true});				
				
				// The single key "AdministrativeDossierTemplateEdit.Save" is passed with the
				// button so that the service action configuration for that action can be applied
				// to it.
				var params_actionGetServiceActionConfigurations = new string[] { "AdministrativeDossierTemplateEdit.Save"};
				
				GetServiceActionConfiguration(params_actionGetServiceActionConfigurations, this._tdMTC4TbToolbarPlaceholderBtnSaveDocument);
			}
		}
		
		
		/// <summary>
		/// Inicializar o elemento 'tdMTC4_tbToolbarPlaceholder_btnClosePopUp' referente ao contexto ClosePopUp.
		/// </summary>
		public virtual void InitializeMTC4ToolbarPlaceholderClosePopUpElement()
		{
			if (this._tdMTC4TbToolbarPlaceholderBtnClosePopUp == null)
			{
				// One wrapper instance is assigned to both HelpText and Text below, so both show
				// "Close".
				StringValueWrapper close_button_tempValueHolder_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.tdMTC1_tbToolBar_btnClosePopUp");
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.Controller = this;
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.Id = "tdMTC4_tbToolbarPlaceholder_btnClosePopUp";
				// Visibility is held as a delegate rather than computed here. It is true when the
				// model asks for popup display or the controller is a support controller.
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.ParentElement = this._tdMTC4TbToolbarPlaceholder;
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.HelpText = close_button_tempValueHolder_2;
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.Text = close_button_tempValueHolder_2;
				// This branch runs only if Text is a StringFormatValueWrapper. Each format value
				// becomes a tuple of an empty string and the value, with an empty string for a
				// missing value. For example, values "A" and none give ("", "A"), ("", ""),
				// serialized into the data-sentencevalues attribute.
				if (this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<Object> tempStringFormatList = new List<Object>();
					var tempStringValue = this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in tempStringValue.Values)
					{
						tempStringFormatList.Add(new Tuple<String, String>(String.Empty, sentenceValue.HasValue ? sentenceValue.Value : String.Empty));
					}

					this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempStringFormatList);
				}
				
				// The click runs no server action. It calls the client-side JavaScript method
				// CloseModalSupportView.
				this._tdMTC4TbToolbarPlaceholderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView"});					
			}
		}
		
		/// <summary>
		/// Inicializar o elemento 'tdMTC4_tbToolbarPlaceholder_lnkBack' referente ao contexto Cancel.
		/// </summary>
		public virtual void InitializeMTC4ToolbarPlaceholderBackElement()
		{
			// Builds the Cancel link that goes back to the page the user came from.
			if (this._tdMTC4TbToolbarPlaceholderLnkBack == null)
			{
				this._tdMTC4TbToolbarPlaceholderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.nullCancel");
				this._tdMTC4TbToolbarPlaceholderLnkBack.Controller = this;
				this._tdMTC4TbToolbarPlaceholderLnkBack.Id = "tdMTC4_tbToolbarPlaceholder_lnkBack";
				this._tdMTC4TbToolbarPlaceholderLnkBack.CssClass = "LinkBack";
				this._tdMTC4TbToolbarPlaceholderLnkBack.ParentElement = this._tdMTC4TbToolbarPlaceholder;
				this._tdMTC4TbToolbarPlaceholderLnkBack.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				// The delegate always yields false, so the link never opens a new window.
				this._tdMTC4TbToolbarPlaceholderLnkBack.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false);

				// Same sentence-values serialization as the Close button, applied only when the
				// link text is a format wrapper.
				if (this._tdMTC4TbToolbarPlaceholderLnkBack.Text is StringFormatValueWrapper)
				{
					List<Object> tempStringFormatList = new List<Object>();
					var tempStringValue = this._tdMTC4TbToolbarPlaceholderLnkBack.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in tempStringValue.Values)
					{
						tempStringFormatList.Add(new Tuple<String, String>(String.Empty, sentenceValue.HasValue ? sentenceValue.Value : String.Empty));
					}

					this._tdMTC4TbToolbarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempStringFormatList);
				}
				
				// The referer is a delegate over Model.PreviousContextUrl, so the redirect target
				// is read from the model through the delegate, not fixed when the link is built.
				this._tdMTC4TbToolbarPlaceholderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl});
			}
		}
		
		
		/// <summary>
		/// Inicializar os elementos.
		/// </summary>
		public override void InitializeElements() 
		{
			// The base elements are initialized first, then the main form tree, and
			// OnAfterInitializeElements runs last so it can rely on every element existing.
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		#endregion

		
		/// <summary>
		/// Initialize the value of the elements that belongs to a perspective.
		/// </summary>
	 	protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			// Stays null for any key other than Title, SaveConfirmation or Save, or for a
			// perspective other than create or update. Callers then get no text.
			IValueWrapper<String> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate: 
				{
					if (key == "Title")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Administrative Dossier Template");
						// The sentence code is set only when an element is passed. With a null
						// element, only the text wrapper is returned.
						if(element != null) {element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.CreateAdministrativeDossierTemplate_Title");}
					}
					else if (key == "SaveConfirmation")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You are about to create a new Administrative Dossier Template. Do you confirm?");
						if(element != null) {element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.CreateAdministrativeDossierTemplate_SaveConfirmation");}
					}
					else if (key == "Save")
					{
						// In the create perspective, the Save key gives the label "Create", which
						// is different from the key name.
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
						if(element != null) {element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.CreateAdministrativeDossierTemplate_Save");}
					}
				}
				break;
				case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate: 
				{
					if (key == "Title")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit Administrative Dossier Template");
						if(element != null) {element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.UpdateAdministrativeDossierTemplate_Title");}
					}
					else if (key == "SaveConfirmation")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You are about to change the Administrative Dossier Template data information. Do you confirm?");
						if(element != null) {element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.UpdateAdministrativeDossierTemplate_SaveConfirmation");}
					}
					else if (key == "Save")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save");
						if(element != null) {element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.UpdateAdministrativeDossierTemplate_Save");}
					}
				}
				break;
			}
			
			return result;
		}
		
		/// <summary>
		/// Initialize the value of the help text of the elements that belongs to a perspective.
		/// </summary>
	 	protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			// Help text is an empty string for all three known keys in both perspectives, and null
			// otherwise. Only the presence of a key changes the result, not the perspective.
			IValueWrapper<String> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate: 
				{
					if (key == "Title")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "SaveConfirmation")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "Save")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
				}
				break;
				case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate: 
				{
					if (key == "Title")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "SaveConfirmation")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "Save")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
				}
				break;
			}
				
			return result;
		}
		
		/// <summary>
		/// Initialize the value of the tool tip of the elements that belongs to a perspective.
		/// </summary>
	 	protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			// The tooltip lookup follows the same shape as the help text: empty strings for known
			// keys, and null for unknown keys or perspectives.
			IValueWrapper<String> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate: 
				{
					if (key == "Title")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "SaveConfirmation")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "Save")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
				}
				break;
				case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate: 
				{
					if (key == "Title")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "SaveConfirmation")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "Save")
					{
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
				}
				break;
			}
				
			return result;
		}
		
		/// <summary>
		/// Limpar os elementos.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Setting every cached element to null reverses the lazy guards. The next
			// InitializeElements pass rebuilds each element and its parent links from scratch
			// instead of reusing stale instances.
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._trMTR1 = null;
			this._tdMTC1 = null;
			this._tdMTC1TbToolBar = null;
			this._btnSaveDocument = null;
			this._tdMTC1TbToolBarBtnClosePopUp = null;
			this._tdMTC1TbToolBarLnkBack = null;
			this._frmMainFormTblMainTableTrMTR3 = null;
			this._tdMTC3 = null;
			this._tblContentTable = null;
			this._trCTR1 = null;
			this._tdCTC1 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSet = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 = null;
			this._lblDossierCodeLabel = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 = null;
			this._txtDossierCode = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 = null;
			this._lblDossierNameLabel = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 = null;
			this._txtDossierName = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1 = null;
			this._lblDossierDescriptionLabel = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 = null;
			this._txtDossierDescription = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 = null;
			this._lblCountryLabel = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 = null;
			this._selCountry = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1 = null;
			this._lblImageLabel = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2 = null;
			this._ctzImage = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5 = null;
			this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1 = null;
			this._divDiv1 = null;
			this._tblImageTable = null;
			this._trRow1 = null;
			this._tdCell1 = null;
			this._btnButtonAddImage = null;
			this._tdCell1LitLiteral1 = null;
			this._trRow1TdCell2 = null;
			// These fields are the elements created in this part. Clearing the row here also makes
			// InitializeMainFormMainTableMTR4Element build it again.
			this._frmMainFormTblMainTableTrMTR4 = null;
			this._tdMTC4 = null;
			this._tdMTC4TbToolbarPlaceholder = null;
			this._tdMTC4TbToolbarPlaceholderBtnSaveDocument = null;
			this._tdMTC4TbToolbarPlaceholderBtnClosePopUp = null;
			this._tdMTC4TbToolbarPlaceholderLnkBack = null;
		}
		
		/// <summary>
		/// Definir os valores por defeito do model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Inicializar os atributos do model.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
    }
}
