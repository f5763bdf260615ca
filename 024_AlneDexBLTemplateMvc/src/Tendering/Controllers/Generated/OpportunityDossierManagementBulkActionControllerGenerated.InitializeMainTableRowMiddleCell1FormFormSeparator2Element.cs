using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
	{
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Every initializer returns early when its field is already set, so calling it again
			// never builds a second element.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
			{
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewTableRow row = new MVCViewTableRow(null);
				row.Controller = (MVCControllerBase)this;
				row.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
				row.ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblForm;
				// The row is stored in its field before the cell initializer runs, because that
				// initializer reads this field for the cell's ParentElement. Swapping the two
				// steps would leave the cell with a null parent.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = row;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
			
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
			{
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewTableCell cell = new MVCViewTableCell(null);
				cell.Controller = (MVCControllerBase)this;
				cell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
				// The FormSeparator class is what makes this empty cell render as a separator.
				cell.CssClass = "FormSeparator";
				cell.ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = cell;
			}
			
		}
		
		public virtual void InitializeMainTableRowBottomElement()
		{
			if ((this._tblMainTableTrRowBottom == null))
			{
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewTableRow row = new MVCViewTableRow(null);
				row.Controller = (MVCControllerBase)this;
				row.Id = "tblMainTable_trRowBottom";
				row.ParentElement = (MVCViewElement)this._tblMainTable;
				// The row is stored before the cell initializer runs, because the cell reads this
				// field as its parent.
				controller._tblMainTableTrRowBottom = row;
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
			
		}
		
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if ((this._tblMainTableTrRowBottomTdCell1 == null))
			{
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewTableCell cell = new MVCViewTableCell(null);
				cell.Controller = (MVCControllerBase)this;
				cell.Id = "tblMainTable_trRowBottom_tdCell1";
				cell.ParentElement = (MVCViewElement)this._tblMainTableTrRowBottom;
				// The cell is stored before the toolbar initializer runs, because the toolbar
				// reads this field as its parent.
				controller._tblMainTableTrRowBottomTdCell1 = cell;
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
			
		}
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null))
			{
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewToolBarWidget<PerpectiveFoldersEnum> toolBar = new MVCViewToolBarWidget<OpportunityDossierManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>("");
				toolBar.Controller = (MVCControllerBase)this;
				toolBar.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv";
				toolBar.CssClass = "ToolBarPlaceHolder";
				toolBar.ParentElement = (MVCViewElement)this._tblMainTableTrRowBottomTdCell1;
				// The top perspective toolbar must already be initialized, since its
				// DefaultSelected and Selected are read directly here and a null field throws.
				// Both toolbars then start from the same folder selection.
				toolBar.DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
				toolBar.Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
				toolBar.ReleaseName = "BusinessLine";
				// Only the folder label is used, wrapped as given. The folder name is ignored.
				toolBar.TranslatedTextFunction = ((folderName, folderLabel) => 
				{
					return new StringValueWrapper(folderLabel);
				});
				// The toolbar is stored before its back, decline and close initializers run,
				// because each reads this field as its ParentElement.
				controller._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = toolBar;
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// Right-side order is decline first, then close.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeclineElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline);
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// This hook runs only after the left and right collections are filled, so it sees
				// the complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
			
		}
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeclineElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline == null))
			{
				var localizedValue = new StringValueWrapper("Decline");
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDecline");
				button.Controller = (MVCControllerBase)this;
				button.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDecline";
				button.CssClass = "btn btn-secondary btn-sm";
				// This is a delegate, so visibility is decided at render time. The button shows
				// only while the model's current perspective is Decline.
				button.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, OpportunityDossierManagementBulkActionPerspectiveEnum.Decline));
				button.ParentElement = (MVCViewElement)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				button.HelpText = localizedValue;
				button.Text = localizedValue;
				controller._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline = button;// Convert the available Sentences values to markup tokenMap
				// Only a format wrapper has arguments to export. Each one becomes an entry with an
				// empty Key, and an argument without a value becomes an empty string, so the list
				// length always matches the argument count.
				if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline.Text is StringFormatValueWrapper))
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> argument in formatWrapper.Values)
					{
						values.Add(new
						{
							Key = string.Empty,
							Value = ((argument.HasValue)? argument.Value : string.Empty)
						});
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
				trigger.AreaName = AREA_NAME;
				trigger.ControllerName = "OpportunityDossierManagementBulkAction";
				trigger.ActionName = "DeclineOpportunityDossiers";
				trigger.UseAjax = true;
				// The form is blocked while the Ajax POST is running.
				trigger.BlockForm = true;
				trigger.Method = System.Web.Mvc.HttpVerbs.Post;
				// The perspective and initAction values are turned into strings now, when the
				// button is built. A later change to the model before the click is not sent. The
				// grid selection, by contrast, is gathered from the grid with multi-selection, so
				// every checked dossier is posted.
				trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument()
				{
					Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
					Value = new MVCViewSelectionArgumentValue()
					{
						GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
						MultiSelection = true
					}
				},
				new MVCViewArgument()
				{
					Name = "perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				},
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString())
				}}
				);
				((MVCViewElementTriggerCollection)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline.OnClick).Add(trigger);
				// The service action name matches the controller and action named in the trigger
				// above.
				base.GetServiceActionConfiguration(new string[] {
				"OpportunityDossierManagementBulkAction.DeclineOpportunityDossiers"}, (MVCViewElement)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline);
			}
			
		}
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
			{
				var localizedValue = new StringValueWrapper("Close");
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				button.Controller = (MVCControllerBase)this;
				button.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
				// This is checked at render time. The close button shows when the view is
				// displayed as a popup or when this is a support controller.
				button.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController));
				button.ParentElement = (MVCViewElement)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				button.HelpText = localizedValue;
				button.Text = localizedValue;
				controller._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = button;// Convert the available Sentences values to markup tokenMap
				if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper))
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> argument in formatWrapper.Values)
					{
						values.Add(new
						{
							Key = string.Empty,
							Value = ((argument.HasValue)? argument.Value : string.Empty)
						});
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{MethodName = "CloseModalSupportView"});
			}
			
		}
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null))
			{
				OpportunityDossierManagementBulkActionControllerGenerated controller=this;
				MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.nullCancel");
				link.Controller = (MVCControllerBase)this;
				link.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack";
				link.CssClass = "LinkBack";
				link.ParentElement = (MVCViewElement)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				link.Text = new StringValueWrapper("Cancel");
				// The link always opens in the same window.
				link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				controller._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = link;// Convert the available Sentences values to markup tokenMap
				if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper))
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> argument in formatWrapper.Values)
					{
						values.Add(new
						{
							Key = string.Empty,
							Value = ((argument.HasValue)? argument.Value : string.Empty)
						});
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				MVCViewElementRedirectToRefererTrigger trigger = new MVCViewElementRedirectToRefererTrigger();
				trigger.Controller = (MVCControllerBase)this;
				// The referer is read through a lambda, so the previous context URL is taken at
				// click time, not when the link is built.
				trigger.Referer = (() => this.Model.PreviousContextUrl);
				// The fallback target is the dossier management Index action in the same area.
				trigger.FallBackAction = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = (MVCControllerBase)this,
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierManagement",
					ActionName = "Index"};
				((MVCViewElementTriggerCollection)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick).Add(trigger);
				// The service action name matches the fallback target of the redirect.
				base.GetServiceActionConfiguration(new string[] {
				"OpportunityDossierManagement.Index"}, (MVCViewElement)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
			
		}
		
	}
}
