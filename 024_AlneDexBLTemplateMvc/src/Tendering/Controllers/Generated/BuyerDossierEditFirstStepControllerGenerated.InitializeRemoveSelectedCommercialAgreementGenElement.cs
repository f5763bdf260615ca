/*
 * Builds, on first request only, part of the view-element tree for the buyer dossier editing page:
 * two buttons that add or remove commercial agreements, and a chain of table row, cell, fieldset,
 * inner table, rows and cells for the contract location. Each initializer checks its backing field
 * for null, so the element is created once per controller instance and later calls return without
 * doing anything. A parent creates itself, stores the result in its field, then calls each child's
 * initializer and adds the child's field to its own collection. Children read the parent's field
 * for ParentElement, so the parent must be assigned before its child initializers run. Each
 * finished element is registered by name through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Result;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using AlneDex.BLTemplate.Services.Contracts.Constants;
    using AlneDex.BLTemplate.Services.Contracts.DTOs;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    
    
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel >
    {
        /// <summary>
        /// Creates the button that posts the commercial agreements selected in the grid to the
        /// OnCommercialAgreementRemoved action of this controller.
        /// </summary>
        public virtual void InitializeRemoveSelectedCommercialAgreementGenElement()
        {
			// The null guard makes repeated calls harmless, so parents and other callers may
			// invoke this without checking whether the button already exists.
			if(this._btnRemoveSelectedCommercialAgreementGen == null)
			{
				// One wrapper instance is shared by the help text, title and caption, so all three
				// show the same text.
				StringValueWrapper title = new StringValueWrapper("Remove Selected");
				// IsEnabled is read from the dossier's CommercialAgreement node once, when the
				// button is built, and is not re-read later. ParentElement takes whatever
				// _divCommercialAgreementButtons holds at this moment.
				this._btnRemoveSelectedCommercialAgreementGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierEditFirstStep.btnRemoveSelectedCommercialAgreementGen")
				{
					Controller = this,
					Id = "btnRemoveSelectedCommercialAgreementGen",
					IsEnabled = this.Model.CurrentDossier.AsValueNode().Value.CommercialAgreement.IsEnabled,
					ParentElement = this._divCommercialAgreementButtons,
					HelpText = title,
					Title = title,
					Text = title,
				};
				// Only a format-style text carries placeholder values; a plain text skips this
				// block and gets no data-sentencevalues attribute.
				if (this._btnRemoveSelectedCommercialAgreementGen.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper text = this._btnRemoveSelectedCommercialAgreementGen.Text as StringFormatValueWrapper;
					foreach(var value in text.Values)
					{
						// Each format value becomes an object with an empty culture, and a value
						// that is missing becomes an empty string. For example, values "A" and
						// none give [{culture:"", value:"A"}, {culture:"", value:""}].
						sentenceValues.Add(new {
							culture = String.Empty,
							value = value.HasValue ? value.Value : String.Empty
						});
					}
					// The list is serialized as JSON encoded for an HTML attribute, so it can be
					// placed on the rendered element as data-sentencevalues.
					this._btnRemoveSelectedCommercialAgreementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				 // The click sends an AJAX POST and blocks the form while the request runs, so the
				 // user cannot submit it a second time before the removal returns.
				 this._btnRemoveSelectedCommercialAgreementGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = "Tendering",
					ControllerName = "BuyerDossierEditFirstStep",
					ActionName = "OnCommercialAgreementRemoved",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument {
							    // The argument carries the grid's current selection, with multiple
							    // selection allowed. GetId turns the short grid name into the id
							    // used on the page, so the selection is taken from the grid that
							    // is actually rendered.
							    Name = "grdCommercialAgreementGridSelection", 
							    Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("grdCommercialAgreementGrid"), MultiSelection = true } }, })
				});
				// The action name passed here is the same Controller.Action that the click trigger
				// calls.
				this.GetServiceActionConfiguration(new String[] {
					"BuyerDossierEditFirstStep.OnCommercialAgreementRemoved"
				}, this._btnRemoveSelectedCommercialAgreementGen);
				// Registered under the name without the "btn" prefix; other code must use this
				// exact key to find the button.
				this.AddViewElementInstance("RemoveSelectedCommercialAgreementGen", this._btnRemoveSelectedCommercialAgreementGen);
			}
        }
        
        /// <summary>
        /// Creates the button that opens the commercial agreement selection popup. When the popup
        /// finishes, control returns through a callback to OnCommercialAgreementAdded on this
        /// controller.
        /// </summary>
        public virtual void InitializeAddCommercialAgreementGenElement()
        {
			if(this._btnAddCommercialAgreementGen == null)
			{
				StringValueWrapper title = new StringValueWrapper("Add Commercial Agreement");
				// This button uses the same enabled flag and the same parent container as the
				// remove button, so the two buttons are enabled and disabled together.
				this._btnAddCommercialAgreementGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierEditFirstStep.btnAddCommercialAgreementGen")
				{
					Controller = this,
					Id = "btnAddCommercialAgreementGen",
					IsEnabled = this.Model.CurrentDossier.AsValueNode().Value.CommercialAgreement.IsEnabled,
					ParentElement = this._divCommercialAgreementButtons,
					HelpText = title,
					Title = title,
					Text = title,
				};
				if (this._btnAddCommercialAgreementGen.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper text = this._btnAddCommercialAgreementGen.Text as StringFormatValueWrapper;
					foreach(var value in text.Values)
					{
						sentenceValues.Add(new {
							culture = String.Empty,
							value = value.HasValue ? value.Value : String.Empty
						});
					}
					this._btnAddCommercialAgreementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				 // The popup opens SelectCommercialAgreement.Select at 650 by 500, can be resized
				 // and shows scroll bars. The callback URL is built from this model's key, so the
				 // result goes back to the dossier being edited.
				 this._btnAddCommercialAgreementGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
				{
					AreaName = "Tendering",
					ControllerName = "SelectCommercialAgreement",
					ActionName = "Select",
					PopupWidth = 650,
					PopupHeight = 500,
					ShowScrollBars = true,
					PopupResizable = true,
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "BuyerDossierEditFirstStep", "OnCommercialAgreementAdded", false)
				});
				// This registers the popup's action, SelectCommercialAgreement.Select, not the
				// callback action.
				this.GetServiceActionConfiguration(new String[] {
					"SelectCommercialAgreement.Select"
				}, this._btnAddCommercialAgreementGen);
				this.AddViewElementInstance("AddCommercialAgreementGen", this._btnAddCommercialAgreementGen);
			}
        }
        
        /// <summary>
        /// Creates the outer table row that holds the contract location fieldset, then builds that
        /// fieldset's subtree through its single cell.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableInternalObjectContractAreaRowElement()
        {
			if(this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow == null)
			{
				// Visibility is wrapped in a delegate, so SameAddressOfOperation.IsVisible is read
				// each time the wrapper is evaluated rather than fixed when the row is built.
				this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblBuyerDossierFirstStepTableInternal_trObjectContractAreaRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.AsValueNode().Value.SameAddressOfOperation.IsVisible),
					ParentElement = this._tblBuyerDossierFirstStepTableInternal
				};
				// The collection must exist before the cell initializer runs, because the cell is
				// added to it right after.
				this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow.Cells = new MVCViewTableCellCollection();
				this.InitializeBuyerDossierFirstStepTableInternalObjectContractAreaRowCell1Element();
				this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow.Cells.Add(this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1);
				this.AddViewElementInstance("BuyerDossierFirstStepTableInternalObjectContractAreaRow", this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow);
			}
        }
        
        /// <summary>
        /// Creates the single cell of the contract-area row and puts the contract location fieldset
        /// inside it.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableInternalObjectContractAreaRowCell1Element()
        {
			if(this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1 == null)
			{
				this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblBuyerDossierFirstStepTableInternal_trObjectContractAreaRow_tdCell1",
					ParentElement = this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow
				};
				// The child collection is created first, and then the fieldset initializer runs;
				// the fieldset reads this cell's field as its parent.
				this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeObjectContractAreaElement();
				this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1.ChildElements.Add(this._fdsObjectContractArea);
				this.AddViewElementInstance("BuyerDossierFirstStepTableInternalObjectContractAreaRowCell1", this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1);
			}
        }
        
        /// <summary>
        /// Creates the "Contract Location" fieldset, which holds the contract details table.
        /// </summary>
        public virtual void InitializeObjectContractAreaElement()
        {
			if(this._fdsObjectContractArea == null)
			{
				// The same text serves as help text, title and legend. SentenceCode names the
				// help-text entry separately from the element's own code.
				StringValueWrapper title = new StringValueWrapper("Contract Location");
				this._fdsObjectContractArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsObjectContractArea")
				{
					Controller = this,
					Id = "fdsObjectContractArea",
					ParentElement = this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1,
					HelpText = title,
					Title = title,
					Legend = title,
					SentenceCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsObjectContractArea.ScreenElementHelpText"
				};
				this._fdsObjectContractArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeObjectContractAreaContractDetailsElement();
				this._fdsObjectContractArea.ChildElements.Add(this._fdsObjectContractAreaTblContractDetails);
				this.AddViewElementInstance("ObjectContractArea", this._fdsObjectContractArea);
			}
        }
        
        /// <summary>
        /// Creates the contract details form table and fills it with its two rows in order: Row1
        /// first, then the address details row.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsElement()
        {
			if(this._fdsObjectContractAreaTblContractDetails == null)
			{
				this._fdsObjectContractAreaTblContractDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsObjectContractArea_tblContractDetails",
					CssClass = "Form",
					ParentElement = this._fdsObjectContractArea
				};
				// Rows are added in the order their initializers are called, and that order is the
				// order in which they render.
				this._fdsObjectContractAreaTblContractDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeObjectContractAreaContractDetailsRow1Element();
				this._fdsObjectContractAreaTblContractDetails.ChildElements.Add(this._fdsObjectContractAreaTblContractDetailsTrRow1);
				// The address details row is built the same way as Row1, with this table as its
				// parent.
				this.InitializeObjectContractAreaContractDetailsRowAddressDetailsElement();
				this._fdsObjectContractAreaTblContractDetails.ChildElements.Add(this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails);
				this.AddViewElementInstance("ObjectContractAreaContractDetails", this._fdsObjectContractAreaTblContractDetails);
			}
        }
        
        /// <summary>
        /// Creates Row1 of the contract details table. Its visibility depends on the same
        /// SameAddressOfOperation flag as the outer row, so both rows show or hide together.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsRow1Element()
        {
			if(this._fdsObjectContractAreaTblContractDetailsTrRow1 == null)
			{
				this._fdsObjectContractAreaTblContractDetailsTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsObjectContractArea_tblContractDetails_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.AsValueNode().Value.SameAddressOfOperation.IsVisible),
					ParentElement = this._fdsObjectContractAreaTblContractDetails
				};
				// The four cells are added as columns one to four, in the order of the calls
				// below.
				this._fdsObjectContractAreaTblContractDetailsTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeObjectContractAreaContractDetailsRow1Cell1Element();
				this._fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell1);
				this.InitializeObjectContractAreaContractDetailsRow1Cell2Element();
				this._fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2);
				this.InitializeObjectContractAreaContractDetailsRow1Cell3Element();
				this._fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3);
				this.InitializeObjectContractAreaContractDetailsRow1Cell4Element();
				this._fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell4);
				this.AddViewElementInstance("ObjectContractAreaContractDetailsRow1", this._fdsObjectContractAreaTblContractDetailsTrRow1);
			}
        }
        
        /// <summary>
        /// Creates the first cell of Row1 with the "Label" style. It gets no child collection, so
        /// it holds no child elements.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell1Element()
        {
			if(this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell1 == null)
			{
				this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1
				};
				// Registered so that other code can look up this cell by name.
				this.AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell1", this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell1);
			}
        }
    }
}
