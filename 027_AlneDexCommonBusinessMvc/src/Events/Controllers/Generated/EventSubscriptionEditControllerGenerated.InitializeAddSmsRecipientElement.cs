/*
 * Builds, on demand, part of the view element tree for the event subscription edit page: two
 * hidden "Add Recipients" buttons that open a ChooseOwners page in a modal dialog, a validation
 * cell in the recipients table, and a hidden markets div whose nested fieldset, tables, rows and
 * cells lead down to the markets grid. Each initializer checks its backing field for null and
 * builds the element only once, setting Controller, Id and ParentElement. For containers it then
 * creates the child collection, calls the child's initializer and adds the child field, so calling
 * InitializeMarketsDefenitionDivElement builds the whole markets chain top-down. ParentElement
 * reads the parent field at construction time, so a parent that has not been built yet is stored
 * as null.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Areas.Areas.Settings.ActionResults;
using AlneDex.CommonBusiness.Mvc.Areas.Areas.General.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Frontend.Constants;
using AlneDex.CommonBusiness.Mvc.Frontend.Helpers;
using AlneDex.CommonBusiness.Mvc.Frontend.Partials.ExpressionsPartial;
using AlneDex.Services.Community.Contracts.Faults;
using AlneDex.Services.Community.Contracts.DataTransferObjects;
using AlneDex.Services.Marketplace.Contracts.Faults;
using AlneDex.Services.Marketplace.Contracts.DataTransferObjects;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Uploads;
using Fenlalio.CommonLibrary.DataTransferObjects;
using Fenlalio.CommonLibrary.DataTransferObjects.Faults;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.AttributeConditions;
using Fenlalio.CommonLibrary.Expressions.EntityConditions;
using Fenlalio.CommonLibrary.Expressions.Grammar;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.Services.Grammar;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
		// ##################################################################
		// Methods
		// ##################################################################
		#region InitalizeSmsRecipientElement
		
		public virtual void InitializeAddSmsRecipientElement()
		{
			// The null guard makes repeated calls harmless: the first button is kept and no second
			// click trigger is added to it.
			if(this._btnAddSmsRecipient == null)
			{
				// Help text, title and text all wrap the same literal, each in its own plain
				// StringValueWrapper.
				StringValueWrapper helptextSentence = new StringValueWrapper("Add Recipients");
				StringValueWrapper titleSentence = new StringValueWrapper("Add Recipients");
				StringValueWrapper textSentence = new StringValueWrapper("Add Recipients");

				// IsVisible is a delegate that always returns false, so this button is hidden
				// whatever the model holds. The parent is the buttons div inside the recipients
				// table, which is shared with the internal-recipient button.
				this._btnAddSmsRecipient = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnAddSmsRecipient") 
				{ 
					Controller = this, 
					Id = "btnAddSmsRecipient", 					
					IsVisible= new DelegateValueWrapper<bool?>(() => {return false;}),
					ParentElement = this._fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons,
					HelpText = helptextSentence,
					Title = titleSentence,
					Text = textSentence
				};
				// This branch runs only when the object in Text is a StringFormatValueWrapper. It
				// then exposes that wrapper's format values to the client.
				if(this._btnAddSmsRecipient.Text is StringFormatValueWrapper){
					List<object> sentenceValues= new List<object>();
					StringFormatValueWrapper formatTextSentence = this._btnAddSmsRecipient.Text as StringFormatValueWrapper;
					// Each format value becomes an object with an empty Code and the value itself,
					// or an empty string when HasValue is false. For example, two values, the
					// second missing, give two entries, the second with Value "".
					foreach(var item in formatTextSentence.Values) { sentenceValues.Add(new {Code="" ,Value = item.HasValue ? item.Value : "" }); }
					// The list is serialized into a form fit for an HTML attribute and stored as
					// data-sentencevalues on the button.
					this._btnAddSmsRecipient.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click opens the AddSmsRecipient action of the ChooseOwners controller in the
				// Users area inside the modal dialog "ChooseOwners", with Escape closing turned
				// off. The three arguments are read from Model when this method runs, so Model
				// must already be set and later model changes are not picked up here.
				this._btnAddSmsRecipient.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "ChooseOwners",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Users",
					ControllerName = "ChooseOwners",
					ActionName = "AddSmsRecipient",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument() { Name = "pMKey", Value = this.Model.ModelKey },
						new MVCViewArgument() { Name = "administrativeModeSelectedCompanyCode", Value = this.Model.AdministrativeModeSelectedCompanyCode },
						new MVCViewArgument() { Name = "administrativeModeSelectedUserCode", Value = this.Model.AdministrativeModeSelectedUserCode }
					})
				});
				// The action key passed here is the trigger's controller and action joined by a
				// dot, "ChooseOwners.AddSmsRecipient", together with the button being configured.
				this.GetServiceActionConfiguration(new List<string>(){"ChooseOwners.AddSmsRecipient"}, this._btnAddSmsRecipient);
			}
		}
		
		#endregion


		#region InitalizeInternalRecipientElement
		
		/// <summary>
		/// Mirrors the SMS recipient button, with its own field, Id and element key. Only the
		/// target action differs: AddInternalRecipient instead of AddSmsRecipient.
		/// </summary>
		public virtual void InitializeAddInternalRecipientElement()
		{
			// Guarding on the field keeps this button and its single click trigger unique across
			// calls.
			if(this._btnAddInternalRecipient == null)
			{
				StringValueWrapper helptextSentence = new StringValueWrapper("Add Recipients");
				StringValueWrapper titleSentence = new StringValueWrapper("Add Recipients");
				StringValueWrapper textSentence = new StringValueWrapper("Add Recipients");

				this._btnAddInternalRecipient = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnAddInternalRecipient") 
				{ 
					Controller = this, 
					Id = "btnAddInternalRecipient", 					
					IsVisible= new DelegateValueWrapper<bool?>(() => {return false;}),
					ParentElement = this._fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons,
					HelpText = helptextSentence,
					Title = titleSentence,
					Text = textSentence
				};
				// Runs only when Text holds a StringFormatValueWrapper. Missing values are sent as
				// empty strings, the same way as for the SMS button.
				if(this._btnAddInternalRecipient.Text is StringFormatValueWrapper){
					List<object> sentenceValues= new List<object>();
					StringFormatValueWrapper formatTextSentence = this._btnAddInternalRecipient.Text as StringFormatValueWrapper;
					foreach(var item in formatTextSentence.Values) { sentenceValues.Add(new {Code="" ,Value = item.HasValue ? item.Value : "" }); }
					this._btnAddInternalRecipient.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Opens in the same "ChooseOwners" modal id as the SMS button, so both buttons
				// share one dialog identity and differ only in ActionName.
				this._btnAddInternalRecipient.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "ChooseOwners",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Users",
					ControllerName = "ChooseOwners",
					ActionName = "AddInternalRecipient",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument() { Name = "pMKey", Value = this.Model.ModelKey },
						new MVCViewArgument() { Name = "administrativeModeSelectedCompanyCode", Value = this.Model.AdministrativeModeSelectedCompanyCode },
						new MVCViewArgument() { Name = "administrativeModeSelectedUserCode", Value = this.Model.AdministrativeModeSelectedUserCode }
					})
				});
				// Uses the key "ChooseOwners.AddInternalRecipient", matching this button's
				// trigger.
				this.GetServiceActionConfiguration(new List<string>(){"ChooseOwners.AddInternalRecipient"}, this._btnAddInternalRecipient);
			}
		}
		
		#endregion


		#region InitializeRecipientsP2GenRecipientsTableRow1Cell3Element
		
		/// <summary>
		/// Creates the third cell of recipients row 1 as a leaf with the "Validation" CSS class.
		/// Unlike the container initializers, it creates no child collection.
		/// </summary>
		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell3Element()
		{
			if(this._fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell3 == null)
			{
				// The parent is recipients row 1, read now. If that row has not been initialized
				// yet, this cell stores a null parent.
				this._fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell3 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell3", 

					CssClass = "Validation", 					
					ParentElement = this._fdsRecipientsP2GenTblRecipientsTableTrRow1,
					
					
				};
			}
		}
		
		#endregion


		#region InitalizeMarketsDefenitionDivElement
		
		/// <summary>
		/// Root of the markets subtree: one call here builds the div, fieldset, outer table, row 1
		/// with its three cells, the inner table, its list row and cell, and finally the grid.
		/// </summary>
		public virtual void InitializeMarketsDefenitionDivElement()
		{
			if(this._divMarketsDefenitionDiv == null)
			{
				// The div is hidden by a delegate that always returns false. Its parent is a cell
				// in the main form's layout table.
				this._divMarketsDefenitionDiv=new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divMarketsDefenitionDiv",					
					IsVisible= new DelegateValueWrapper<bool?>(() => {return false;}),
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
					
					
					
				};
				// The collection must exist before the child is added. The child initializer runs
				// before Add because the fieldset field is still null until it returns.
				this._divMarketsDefenitionDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMarketsFieldsetElement();
				this._divMarketsDefenitionDiv.ChildElements.Add(this._fdsMarketsFieldset);
			}
		}
		
		#endregion


		#region InitalizeMarketsFieldsetElement
		
		/// <summary>
		/// Help text, title and legend all wrap "Markets". SentenceCode is the element key with
		/// ".ScreenElementHelpText" appended.
		/// </summary>
		public virtual void InitializeMarketsFieldsetElement()
		{
			if(this._fdsMarketsFieldset == null)
			{
				StringValueWrapper helptextSentence = new StringValueWrapper("Markets");
				StringValueWrapper titleSentence = new StringValueWrapper("Markets");
				StringValueWrapper legendSentence = new StringValueWrapper("Markets");

				// The parent field is read here. When called from the div initializer, the div is
				// already assigned, so the link is set.
				this._fdsMarketsFieldset = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsMarketsFieldset") 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset", 					
					
					ParentElement = this._divMarketsDefenitionDiv,
					HelpText = helptextSentence,
					Title = titleSentence,
					Legend = legendSentence,
					SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsMarketsFieldset.ScreenElementHelpText"
				};
				// Same order as the other containers: create the collection, build the child, then
				// add the now non-null field.
				this._fdsMarketsFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMarketsFieldsetMarketsTableElement();
				this._fdsMarketsFieldset.ChildElements.Add(this._fdsMarketsFieldsetTblMarketsTable);
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableElement
		
		public virtual void InitializeMarketsFieldsetMarketsTableElement()
		{
			if(this._fdsMarketsFieldsetTblMarketsTable == null)
			{
				// Outer markets table with the "Form" class. Its only child is row 1.
				this._fdsMarketsFieldsetTblMarketsTable = new MVCViewTable(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable", 

					CssClass = "Form", 					
					ParentElement = this._fdsMarketsFieldset,
					
					
				};
				// The child is added only after its initializer has assigned the field.
				this._fdsMarketsFieldsetTblMarketsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMarketsFieldsetMarketsTableRow1Element();
				this._fdsMarketsFieldsetTblMarketsTable.ChildElements.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1);
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableRow1Element
		
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Element()
		{
			if(this._fdsMarketsFieldsetTblMarketsTableTrRow1 == null)
			{
				// Row 1 holds cells rather than child elements, so it gets a cell collection
				// instead.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1 = new MVCViewTableRow(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1", 					
					ParentElement = this._fdsMarketsFieldsetTblMarketsTable,
					
					
				};
				this._fdsMarketsFieldsetTblMarketsTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The cells are built and added in the order 1, 2, 3, which is their order in
				// Cells. Reordering these pairs changes the cell order.
				this.InitializeMarketsFieldsetMarketsTableRow1Cell1Element();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1.Cells.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell1);
				this.InitializeMarketsFieldsetMarketsTableRow1Cell2Element();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1.Cells.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2);
				this.InitializeMarketsFieldsetMarketsTableRow1Cell3Element();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1.Cells.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell3);
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableRow1Cell1Element
		
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Cell1Element()
		{
			if(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell1 == null)
			{
				// Label cell of row 1 ("Label" class). It has no children.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1_tdCell1", 

					CssClass = "Label", 					
					ParentElement = this._fdsMarketsFieldsetTblMarketsTableTrRow1,
					
					
				};
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableRow1Cell2Element
		
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Cell2Element()
		{
			if(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2 == null)
			{
				// Field cell of row 1 ("Field" class). It is the only cell in that row that holds
				// a nested table.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1_tdCell2", 

					CssClass = "Field", 					
					ParentElement = this._fdsMarketsFieldsetTblMarketsTableTrRow1,
					
					
				};
				// The nested table is built and then added as the cell's single child element.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableElement();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2.ChildElements.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable);
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableElement
		
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableElement()
		{
			if(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable == null)
			{
				// The inner table reuses the "Form" class, and its Id extends the outer path with
				// "_tblMarketsTable".
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable = new MVCViewTable(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1_tdCell2_tblMarketsTable", 

					CssClass = "Form", 					
					ParentElement = this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2,
					
					
				};
				// Its only child is the list row, which is built before it is added.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableMarketsListElement();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable.ChildElements.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList);
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableMarketsListElement
		
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableMarketsListElement()
		{
			if(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList == null)
			{
				// The list row has no CSS class. Its parent is the inner table assigned just
				// before this call.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList = new MVCViewTableRow(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1_tdCell2_tblMarketsTable_trMarketsList", 					
					ParentElement = this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable,
					
					
				};
				// The list row gets one cell, holding the grid.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList.Cells = new MVCViewTableCellCollection();
				this.InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableMarketsListCell1Element();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList.Cells.Add(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1);
			}
		}
		
		#endregion


		#region InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableMarketsListCell1Element
		
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Cell2MarketsTableMarketsListCell1Element()
		{
			if(this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1 == null)
			{
				// The list cell sets no CSS class.
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1_tdCell2_tblMarketsTable_trMarketsList_tdCell1", 					
					ParentElement = this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList,
					
					
				};
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid field is added only after its initializer has run, in the same order as
				// every other container here.
				this.InitializeMarketsListElement();
				this._fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1.ChildElements.Add(this._grdMarketsList);
			}
		}
		
		#endregion

	}
}
