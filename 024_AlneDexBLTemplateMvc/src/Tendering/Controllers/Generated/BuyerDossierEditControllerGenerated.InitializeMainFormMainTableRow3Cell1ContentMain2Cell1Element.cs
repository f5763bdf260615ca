/*
 * Builds part of the buyer dossier edit page's view element tree on demand: a table cell that
 * hosts an include of the second-step controller, a fourth main table row holding a toolbar
 * placeholder with a back link and save, approve and close buttons, and a separate approval div.
 * Each Initialize method creates its element only while its backing field is null. It sets
 * Controller, Id and ParentElement, stores the element in the field, initializes and attaches its
 * children, and then registers the element by key through AddViewElementInstance. A parent is
 * always stored in its field before its child initializers run, because each child reads that
 * field as its ParentElement. InitializeElements starts the build after the base initialization
 * and finishes with OnAfterInitializeElements.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierEditModel>
	{	
		#region InitializeMainFormMainTableRow3Cell1ContentMain2Cell1 (Element)
		public virtual void InitializeMainFormMainTableRow3Cell1ContentMain2Cell1Element()
		{
			// The null check makes repeated calls harmless: a later call neither creates a second
			// cell nor registers the key again.
			if ( this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1 == null )
			{
				// ParentElement takes the row field's value at this moment, so the Main2 row must
				// already be assigned or the cell gets a null parent.
				var frmTblTrTdTblTrTd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell (null)
				{
					Controller       = this,
					Id               = "frmMainForm_tblMainTable_trRow3_tdCell1_tblContent_trMain2_tdCell1",
					ParentElement    = this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2,
				};
				
				// The field is assigned before the include is initialized, because
				// InitializeBuyerDossierConfigureProcessElement reads this field as the include's
				// ParentElement.
				this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1 = frmTblTrTdTblTrTd;
				this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// ElementContainer
				
				this.InitializeBuyerDossierConfigureProcessElement();
				// The field is added after its initializer runs, so an include created by an
				// earlier call is reused rather than rebuilt.
				this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1.ChildElements.Add (this._incBuyerDossierConfigureProcess);
				
				this.AddViewElementInstance("MainFormMainTableRow3Cell1ContentMain2Cell1", this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1);
			}
		}
		
		#endregion
		#region InitializeBuyerDossierConfigureProcessElement (Element)
		public virtual void InitializeBuyerDossierConfigureProcessElement()
		{
			if ( this._incBuyerDossierConfigureProcess == null )
			{
				// The include is typed by the second-step controller, its model and this page's
				// model, which lets this page embed that step's view inside the cell.
				var includeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, BuyerDossierEditModel>(String.Empty)
				{ 
					Controller       = this,
					Id               = "incBuyerDossierConfigureProcess",
					Name             = "incBuyerDossierConfigureProcess",
					ParentElement    = this._frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1,
					RenderElementId  = "RenderElementWithoutAnchor",
				};
				
				this._incBuyerDossierConfigureProcess = includeElement;
				
				// this.Model is passed at creation time, so the model must already be assigned
				// when this initializer runs.
				this._incBuyerDossierConfigureProcess.ModelCreator = new BuyerDossierEditBuyerDossierConfigureProcessModelCreator(this.Model);
				
				this.AddViewElementInstance("BuyerDossierConfigureProcess", this._incBuyerDossierConfigureProcess);
			}
		}
		
		#endregion
		#region InitializeMainFormMainTableRow4Element (Element)
		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if ( this._frmMainFormTblMainTableTrRow4 == null )
			{
				// Row 4 holds a single cell, whose only child is the toolbar placeholder.
				var frmTblTr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow (null)
				{
					Controller       = this,
					Id               = "frmMainForm_tblMainTable_trRow4",
					ParentElement    = this._frmMainFormTblMainTable,
				};
				
				// The row is stored before the cell initializer runs because the cell uses this
				// field as its ParentElement.
				this._frmMainFormTblMainTableTrRow4 = frmTblTr;
				this._frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				
				// Cells are added in call order, so this cell is the first and only entry of the
				// row.
				this.InitializeMainFormMainTableRow4Cell1Element();
				this._frmMainFormTblMainTableTrRow4.Cells.Add (this._frmMainFormTblMainTableTrRow4TdCell1);
				
				this.AddViewElementInstance("MainFormMainTableRow4", this._frmMainFormTblMainTableTrRow4);
			}
		}
		
		#endregion
		#region InitializeMainFormMainTableRow4Cell1Element (Element)
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if ( this._frmMainFormTblMainTableTrRow4TdCell1 == null )
			{
				var frmTblTrTd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell (null)
				{
					Controller       = this,
					Id               = "frmMainForm_tblMainTable_trRow4_tdCell1",
					ParentElement    = this._frmMainFormTblMainTableTrRow4,
				};
				
				this._frmMainFormTblMainTableTrRow4TdCell1 = frmTblTrTd;
				this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// ElementContainer
				
				this.InitializeToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add (this._tbToolBarPlaceHolder);
				
				this.AddViewElementInstance("MainFormMainTableRow4Cell1", this._frmMainFormTblMainTableTrRow4TdCell1);
			}
		}
		
		#endregion
		#region InitializeToolBarPlaceHolderElement (Element)
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if ( this._tbToolBarPlaceHolder == null )
			{
				// DefaultSelected and Selected are copied from the row 1 toolbar field, so that
				// toolbar must be initialized first; if it is still null, reading it throws
				// NullReferenceException. TranslatedTextFunction ignores the folder name and wraps
				// the label unchanged.
				var toolBar = new MVCViewToolBarWidget<ToolBarEnum>(String.Empty)
				{ 
					Controller       = this,
					Id               = "tbToolBarPlaceHolder",
					CssClass         = "ToolBarPlaceHolder",
					ParentElement    = this._frmMainFormTblMainTableTrRow4TdCell1,
					DefaultSelected  = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected         = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
					ReleaseName      = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};
				
				// The toolbar is stored before its buttons are built, because each button reads
				// this field as its ParentElement.
				this._tbToolBarPlaceHolder = toolBar;
				// Left side holds only the back link; the collection is created before the link is
				// added.
				this._tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				this.InitializeToolBarPlaceHolderBackElement();
				this._tbToolBarPlaceHolder.LeftElements.Add (this._tbToolBarPlaceHolderLnkBack);
				// Right side elements are added in the order save, approve, close, which is their
				// order in the collection.
				this._tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				
				this.InitializeToolBarPlaceHolderSaveCurrentDossierTopElement();
				this._tbToolBarPlaceHolder.RightElements.Add (this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop);
				this.InitializeToolBarPlaceHolderApproveDossierElement();
				this._tbToolBarPlaceHolder.RightElements.Add (this._tbToolBarPlaceHolderBtnApproveDossier);
				this.InitializeToolBarPlaceHolderClosePopUpElement();
				this._tbToolBarPlaceHolder.RightElements.Add (this._tbToolBarPlaceHolderBtnClosePopUp);
				
				// The hook runs only after all left and right elements are attached, so an
				// override sees the complete toolbar before it is registered.
				this.OnPageToolBarInitialize(this._tbToolBarPlaceHolder);
				
				this.AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
			}
		}
		
		#endregion
		#region InitializeToolBarPlaceHolderSaveCurrentDossierTopElement (Element)
		public virtual void InitializeToolBarPlaceHolderSaveCurrentDossierTopElement()
		{
			if ( this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop == null )
			{
				// Help text, tooltip and text all come from the perspective placeholder key
				// "SaveButton", so they stay in step when that key changes.
				var tbTbElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton (null)
				{ 
					Controller       = this,
					Id               = "tbToolBarPlaceHolder_btnSaveCurrentDossierTop",
					CssClass         = "btn btn-secondary btn-sm",
					ParentElement    = this._tbToolBarPlaceHolder,
					HelpText         = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title            = InitializePerspectivePlaceholderToolTip("SaveButton"),
				};
				
				this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop = tbTbElement;
				
				this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop);
				this.InitializePerspectivePlaceholderValue("SaveButton", this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop);
				// Clicking posts back through Ajax to this controller's Save action, submitting
				// the form and blocking it while the request runs.
				this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				// The action name passed here matches the trigger's controller and action, tying
				// the button's configuration to the same Save operation.
				this.GetServiceActionConfiguration( new List<string>(){"BuyerDossierEdit.Save"}, this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop);
				
				this.AddViewElementInstance("ToolBarPlaceHolderSaveCurrentDossierTop", this._tbToolBarPlaceHolderBtnSaveCurrentDossierTop);
			}
		}
		
		#endregion
		#region InitializeToolBarPlaceHolderApproveDossierElement (Element)
		public virtual void InitializeToolBarPlaceHolderApproveDossierElement()
		{
			if ( this._tbToolBarPlaceHolderBtnApproveDossier == null )
			{
				// Built like the save button, but with the placeholder key "ApproveButton" and a
				// postback to the Approve action.
				var tbTbElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton (null)
				{ 
					Controller       = this,
					Id               = "tbToolBarPlaceHolder_btnApproveDossier",
					CssClass         = "btn btn-secondary btn-sm",
					ParentElement    = this._tbToolBarPlaceHolder,
					HelpText         = InitializePerspectivePlaceholderHelpText("ApproveButton"),
					Title            = InitializePerspectivePlaceholderToolTip("ApproveButton"),
				};
				
				this._tbToolBarPlaceHolderBtnApproveDossier = tbTbElement;
				
				this._tbToolBarPlaceHolderBtnApproveDossier.Text = this.InitializePerspectivePlaceholderValue("ApproveButton", this._tbToolBarPlaceHolderBtnApproveDossier);
				this.InitializePerspectivePlaceholderValue("ApproveButton", this._tbToolBarPlaceHolderBtnApproveDossier);
				this._tbToolBarPlaceHolderBtnApproveDossier.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Approve", UseAjax = true, BlockForm = true });
				// The configuration key "BuyerDossierEdit.Approve" matches the Approve trigger set
				// just above.
				this.GetServiceActionConfiguration( new List<string>(){"BuyerDossierEdit.Approve"}, this._tbToolBarPlaceHolderBtnApproveDossier);
				
				this.AddViewElementInstance("ToolBarPlaceHolderApproveDossier", this._tbToolBarPlaceHolderBtnApproveDossier);
			}
		}
		
		#endregion
		#region InitializeToolBarPlaceHolderClosePopUpElement (Element)
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			if ( this._tbToolBarPlaceHolderBtnClosePopUp == null )
			{
				// One wrapper instance is shared by HelpText and Text, so both show the same
				// "Close" value.
				StringValueWrapper wrapper_15 = new StringValueWrapper("Close");
				// IsVisible is a delegate, so it is evaluated each time it is read: the button
				// shows when the model's DisplayViewAsPopup holds true or the controller is a
				// support controller. If that inner nullable bool has no value, reading .Value
				// throws InvalidOperationException.
				var tbTbElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{ 
					Controller       = this,
					Id               = "tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible        = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement    = this._tbToolBarPlaceHolder,
					HelpText         = wrapper_15,
					Text             = wrapper_15,
				};
				this._tbToolBarPlaceHolderBtnClosePopUp = tbTbElement;
				
				// Common.CloseModalPopUp [Trigger]
				
				if(this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					// This block runs only when Text is a StringFormatValueWrapper. Each format
					// value becomes an object with an empty type, and the list is serialized into
					// the data-sentencevalues attribute.
					List<Object> values = new List<object>();
					StringFormatValueWrapper wrapper_15_values = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in wrapper_15_values.Values)
					{
						// A missing value becomes an empty string: values "A" and an absent one
						// give [{type:"",value:"A"},{type:"",value:""}].
						values.Add(new { type = string.Empty, value = v.HasValue ? v.Value : string.Empty});
					}
					this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// Clicking calls the client-side method CloseModalSupportView instead of posting
				// back to the server.
				this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
				
				this.AddViewElementInstance("ToolBarPlaceHolderClosePopUp", this._tbToolBarPlaceHolderBtnClosePopUp);
			}
		}
		
		#endregion
		#region InitializeToolBarPlaceHolderBackElement (Element)
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			if ( this._tbToolBarPlaceHolderLnkBack == null )
			{
				// The back link shows "Cancel" and never opens a new window, because
				// OpenInNewWindow's delegate always returns false.
				var tbTbElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierEdit.nullCancel")
				{ 
					Controller       = this,
					Id               = "tbToolBarPlaceHolder_lnkBack",
					CssClass         = "LinkBack",
					ParentElement    = this._tbToolBarPlaceHolder,
					Text             = new StringValueWrapper("Cancel"),
					OpenInNewWindow  = new DelegateValueWrapper<bool>(() => false),
				};
				this._tbToolBarPlaceHolderLnkBack = tbTbElement;
				
				// Same sentence-values handling as the close button, applied to the link's Text.
				if(this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<object>();
					StringFormatValueWrapper wrapper_16_values = this._tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in wrapper_16_values.Values)
					{
						values.Add(new { type = string.Empty, value = v.HasValue ? v.Value : string.Empty});
					}
					this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
				// runs, not here; FallBackAction names the Index action of ProcedureProfileOptions
				// in the ProcedureProfile area as the alternative target.
				this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger
				{
					Controller       = this,
					Referer          = () => this.Model.PreviousContextUrl,
					FallBackAction   = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller   = this,
						AreaName     = "ProcedureProfile",
						ControllerName = "ProcedureProfileOptions",
						ActionName   = "Index"
					},
				});
				// The configuration key is the fallback target "ProcedureProfileOptions.Index",
				// not an action of this controller.
				this.GetServiceActionConfiguration( new List<string>(){"ProcedureProfileOptions.Index"}, this._tbToolBarPlaceHolderLnkBack);
				
				this.AddViewElementInstance("ToolBarPlaceHolderBack", this._tbToolBarPlaceHolderLnkBack);
			}
		}
		
		#endregion
		#region InitializeApprovalAreaElement (Element)
		public virtual void InitializeApprovalAreaElement()
		{
			if ( this._divApprovalArea == null )
			{
				// The div is given no ParentElement, so it stands apart from the main form tree.
				var frmDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv (null)
				{
					Controller       = this,
					Id               = "divApprovalArea",
				};
				
				this._divApprovalArea = frmDiv;
				
				
				// Storing the div in ViewData under "divApprovalArea" lets a view reach it by that
				// key as well as through the element registry.
				this.ViewData["divApprovalArea"] = this._divApprovalArea;
				this.AddViewElementInstance("ApprovalArea", this._divApprovalArea);
			}
		}
		
		#endregion
		#region Elements Initializor
		public override void InitializeElements()
		{
			// Base initialization runs first, so the base class's elements exist before this page
			// builds its own.
			base.InitializeElements();
			
			this.InitializeMainFormElement();
			this.InitializeApprovalAreaElement();
			
			// The hook runs last, after the main form and the approval area have been built and
			// registered.
			this.OnAfterInitializeElements();
		}
		#endregion
	}
}
