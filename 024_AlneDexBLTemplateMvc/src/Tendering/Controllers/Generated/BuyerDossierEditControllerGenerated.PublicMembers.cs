using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Attributes;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Entities;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.BLTemplate.Common;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ReferenceData.Client;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Archive.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// BuyerDossierEdit controller.
    /// </summary>
    public abstract partial class BuyerDossierEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>
    {
        #region Public members.

		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRow1TdCell1TbToolBar view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			// If the view element was not previously initialized.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// Instantiate and configure view element _frmMainFormTblMainTableTrRow1TdCell1TbToolBar properties and event handlers.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.SaveCurrentDossierTop,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				// Instantiate and configure left side toolbar elements properties and event handlers.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();

				// The back link must be created before the script literal below is added, because
				// that script targets its rendered Id.
				this.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// The back link is hidden in the browser when the history holds a single entry,
				// since there is no earlier page in the tab to return to. The selector must match
				// the link Id set in InitializeMainFormMainTableRow1Cell1ToolBarBackElement;
				// renaming either breaks the hiding silently.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"});

				// Instantiate and configure right side toolbar elements properties and event handlers.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();

				// Right-side elements render in the order they are added: save, then approve, then
				// close. Reordering these calls changes the toolbar layout.
				this.InitializeSaveCurrentDossierTopElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnSaveCurrentDossierTop);

				this.InitializeApproveDossierElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnApproveDossier);
				// The close button is always added to the toolbar; whether it shows is decided
				// later by its IsVisible delegate, not here.
				this.InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);

				// Allow page controller to alter instance properties or event handlers.
				this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

				// Add this instance to cache if required.
				base.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		/// <summary>
		/// Initializes the _btnSaveCurrentDossierTop view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeSaveCurrentDossierTopElement()
		{
			// If the view element was not previously initialized.
			if (_btnSaveCurrentDossierTop == null)
			{
				// Instantiate and configure view element _btnSaveCurrentDossierTop properties and event handlers.
				_btnSaveCurrentDossierTop = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnSaveCurrentDossierTop",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
				};

				// The placeholder value is resolved twice with the same key and element; the
				// second result is kept in a local that is not read afterwards in this method.
				this._btnSaveCurrentDossierTop.Text = this.InitializePerspectivePlaceholderValue("SaveButton", _btnSaveCurrentDossierTop);
				var placeholderValue = this.InitializePerspectivePlaceholderValue("SaveButton", _btnSaveCurrentDossierTop);

				// Link event(s) triggers and javascript methods calls (including dynamic redirect).
				this._btnSaveCurrentDossierTop.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
				
				// Service action configuration is keyed by "BuyerDossierEdit.Save", which matches
				// the "Save" action posted by the trigger above; changing one without the other
				// would apply the configuration of a different action.
				this.GetServiceActionConfiguration(new string[] {"BuyerDossierEdit.Save"}, _btnSaveCurrentDossierTop);				

				// Add this instance to cache if required.
				base.AddViewElementInstance("SaveCurrentDossierTop", _btnSaveCurrentDossierTop);
			}
		}
		
		/// <summary>
		/// Initializes the _btnApproveDossier view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeApproveDossierElement()
		{
			// If the view element was not previously initialized.
			if (_btnApproveDossier == null)
			{
				// Instantiate and configure view element _btnApproveDossier properties and event handlers.
				_btnApproveDossier = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnApproveDossier",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("ApproveButton"),
					Title = InitializePerspectivePlaceholderToolTip("ApproveButton"),
				};
				// The button text comes from the "ApproveButton" perspective placeholder, the same
				// key used for its help text and tooltip above.
				this._btnApproveDossier.Text = this.InitializePerspectivePlaceholderValue("ApproveButton", _btnApproveDossier);
				var placeholderValue = this.InitializePerspectivePlaceholderValue("ApproveButton", _btnApproveDossier);
				
				// Link event(s) triggers and javascript methods calls (including dynamic redirect).
				this._btnApproveDossier.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Approve", UseAjax = true, BlockForm = true});
				// The key "BuyerDossierEdit.Approve" pairs with the "Approve" postback action;
				// both should be kept in step.
				this.GetServiceActionConfiguration(new string[] {"BuyerDossierEdit.Approve"}, _btnApproveDossier);				

				// Add this instance to cache if required.
				base.AddViewElementInstance("ApproveDossier", _btnApproveDossier);
			}
		}
		
		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// If the view element was not previously initialized.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
			
				// Instantiate and configure view element _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp properties and event handlers.
				var localStringMVCViewElement = new StringValueWrapper("Close");
				// The close button is visible only when the model asks for a popup view or this
				// controller runs as a support controller. DisplayViewAsPopup is read through two
				// Value levels, so both must be set before rendering or the visibility check
				// throws.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => {return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);} ),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = localStringMVCViewElement,
					Title = localStringMVCViewElement,
					Text = localStringMVCViewElement,
				};

				// This block only runs when the text is a formatted string. With the plain
				// StringValueWrapper assigned above it is skipped, so no data-sentencevalues
				// attribute is written.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var stringFormat = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					var listOfPlaceholderValues = new List<object>();
					foreach (var item in stringFormat.Values)
					{
						// Each format value becomes an entry with an empty key. A value without
						// content is written as an empty string, so the list keeps one entry per
						// placeholder and positions stay aligned. For example, values ("A", none)
						// give [{key:"",value:"A"},{key:"",value:""}].
						listOfPlaceholderValues.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					// The list is serialized for use inside an HTML attribute so the client can
					// rebuild the translated sentence with its placeholder values.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfPlaceholderValues);
				}
						

				// Closing is done client-side by the CloseModalSupportView script function, with
				// no postback, so unsaved edits in the form are not sent to the server by this
				// button.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });

				// Add this instance to cache if required.
				base.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
			}
		}
		
		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			// If the view element was not previously initialized.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				// Instantiate and configure view element _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack properties and event handlers.
				var localStringMVCViewElement_1 = new StringValueWrapper("Cancel");
				// The resource key passed to the link differs from the button's key pattern and is
				// used as given; the visible text comes from the local "Cancel" wrapper assigned
				// below, not from this key.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerDossierEdit.nullCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,

					HelpText = localStringMVCViewElement_1,
					Title = localStringMVCViewElement_1,
					Text = localStringMVCViewElement_1,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{ return false; }),
				};
				
				// This has the same shape as the close button's block: it only applies when the
				// link text is a formatted string, which the "Cancel" wrapper above is not.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var stringFormat = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					var listOfPlaceholderValues = new List<object>();
					foreach (var item in stringFormat.Values)
					{
						// Missing values map to empty strings so each placeholder keeps its
						// position in the serialized list.
						listOfPlaceholderValues.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					// The attribute is only written when the text is formatted; otherwise the link
					// has no data-sentencevalues.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfPlaceholderValues);
				}
				
				// Link event(s) triggers and javascript methods calls (including dynamic redirect).
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {Controller = this, Referer = () => this.Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger {Controller = this, AreaName = "ProcedureProfile", ControllerName = "ProcedureProfileOptions", ActionName = "Index"}});
				// The link is configured with the fallback action's key,
				// "ProcedureProfileOptions.Index", rather than a key for this controller.
				this.GetServiceActionConfiguration(new string[] {"ProcedureProfileOptions.Index"}, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// Add this instance to cache if required.
				base.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
			}
		}

		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRowHelper view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeMainFormMainTableRowHelperElement()
		{
			// If the view element was not previously initialized.
			if (_frmMainFormTblMainTableTrRowHelper == null)
			{
				// Instantiate and configure view element _frmMainFormTblMainTableTrRowHelper properties and event handlers.
				_frmMainFormTblMainTableTrRowHelper = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowHelper",
					ParentElement = _frmMainFormTblMainTable,
				};

				// Instantiate and configure child view element _frmMainFormTblMainTableTrRowHelperTdCell1.
				this._frmMainFormTblMainTableTrRowHelper.Cells = new MVCViewTableCellCollection();

				// The cell must be initialized before it is added; otherwise a null field would be
				// added to the row's cell collection.
				this.InitializeMainFormMainTableRowHelperCell1Element();
				this._frmMainFormTblMainTableTrRowHelper.Cells.Add(this._frmMainFormTblMainTableTrRowHelperTdCell1);

				// Add this instance to cache if required.
				base.AddViewElementInstance("MainFormMainTableRowHelper", _frmMainFormTblMainTableTrRowHelper);
			}
		}
		
		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRowHelperTdCell1 view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeMainFormMainTableRowHelperCell1Element()
		{
			// If the view element was not previously initialized.
			if (_frmMainFormTblMainTableTrRowHelperTdCell1 == null)
			{
				// Instantiate and configure view element _frmMainFormTblMainTableTrRowHelperTdCell1 properties and event handlers.
				_frmMainFormTblMainTableTrRowHelperTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowHelper_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRowHelper,
				};

				// Instantiate and configure child view element _frmMainFormTblMainTableTrRowHelperTdCell1TblContent.
				this._frmMainFormTblMainTableTrRowHelperTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The content table is created first so a non-null instance is added as the cell's
				// child.
				this.InitializeMainFormMainTableRowHelperCell1ContentElement();
				this._frmMainFormTblMainTableTrRowHelperTdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRowHelperTdCell1TblContent);

				// Add this instance to cache if required.
				base.AddViewElementInstance("MainFormMainTableRowHelperCell1", _frmMainFormTblMainTableTrRowHelperTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRowHelperTdCell1TblContent view element instance, if not already initialized previously.
		/// </summary>
        public virtual void InitializeMainFormMainTableRowHelperCell1ContentElement()
		{
			// If the view element was not previously initialized.
			if (_frmMainFormTblMainTableTrRowHelperTdCell1TblContent == null)
			{
				// Instantiate and configure view element _frmMainFormTblMainTableTrRowHelperTdCell1TblContent properties and event handlers.
				_frmMainFormTblMainTableTrRowHelperTdCell1TblContent = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowHelper_tdCell1_tblContent",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrRowHelperTdCell1,
				};

				// Instantiate and configure child view element _frmMainFormTblMainTableTrRowHelperTdCell1TblContentTrMain1.
				this._frmMainFormTblMainTableTrRowHelperTdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The first content row is initialized before it is added to the table, following
				// the same create-then-attach order used throughout, which keeps parents from
				// holding null children.
				this.InitializeMainFormMainTableRowHelperCell1ContentMain1Element();
				this._frmMainFormTblMainTableTrRowHelperTdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRowHelperTdCell1TblContentTrMain1);

				// Add this instance to cache if required.
				base.AddViewElementInstance("MainFormMainTableRowHelperCell1Content", _frmMainFormTblMainTableTrRowHelperTdCell1TblContent);
			}
		}
        #endregion
    }
}
