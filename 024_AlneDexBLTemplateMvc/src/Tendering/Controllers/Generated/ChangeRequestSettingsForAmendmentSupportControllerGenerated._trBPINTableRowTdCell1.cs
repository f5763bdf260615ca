/*
 * Builds the view elements for the BPIN grid's Final Term column, the BPIN action buttons and the
 * SPGR table title row. The Final Term methods are per-row factories: each call takes a parent,
 * the row's item and the row index, and returns a new element whose Id carries that index; none of
 * them stores or registers what it builds. The other initializers guard on their field, build the
 * element once, and register it under a fixed key with AddViewElementInstance. The actions div
 * sets its own field before it calls the button initializers, and those buttons read that field as
 * their parent.
 */
#region Using Directives

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.Entities;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using Fenlalio.ReferenceData.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.Script;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Site;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts.Entities;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents Generated controller for <see cref="T:Tendering.Controllers.ChangeRequestSettingsForAmendmentSupportController"/>
    ///class.</summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		#region Constants & Fields
		
		
		// View elements instances
        protected MVCViewTableCell _trBPINTableRowTdCell1;
        /// <summary>
        /// Each of these fields stays null until its Initialize method runs, so a non-null field
        /// means the element was already built and registered.
        /// </summary>
        protected MVCViewDiv _divBPINActionsDiv;
        protected MVCViewButton _btnDeleteBPINButton;
        protected MVCViewButton _btnAddBPINButton;
        protected MVCViewTableRow _trSPGRTableTitleRow;
        protected MVCViewTableCell _trSPGRTableTitleRowTdCell1;
		
		#endregion
		
		#region Methods
		
		#region View Elements Initializers
		
		#region BPIN
		
		
		
		/// <summary>
		/// Initializes <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" />
		/// </summary>		
		/// <param name="parent">
		/// View element parent
		/// </param>
		public virtual MVCViewLabel InitializeFinalTermLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
		    // One wrapper instance serves as HelpText, Title and Text, so all three show the same
		    // string.
		    var __localStringValueWrapper_0 = new StringValueWrapper("Final Term");
		    // The row index keeps Ids unique across grid rows; for example, row 3 gives
		    // "lblFinalTermLabel_3". A new label is built on every call.
		    var __element = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblFinalTermLabel@")
		    {     
		        Controller = this,
		        Id = String.Format("lblFinalTermLabel_{0}", rowIdxBPINGrid),
		        ParentElement = parent,
		        HelpText = __localStringValueWrapper_0,
		        Title = __localStringValueWrapper_0,
                Text = __localStringValueWrapper_0
    		};
		    
            #region Resources
		    
    		// For a format wrapper, each argument becomes one entry with an empty Key and its
    		// value, or an empty string when unset. This keeps one entry per placeholder, in
    		// order, for data-sentencevalues.
    		if (__element.Text is StringFormatValueWrapper)
            {
    			var __sentenceValues = new List<object>();
                var __valueWrapper = __element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> __print in __valueWrapper.Values)
                {
                    __sentenceValues.Add(new
                    {
                        Key = string.Empty,
                    	Value = __print.HasValue ? __print.Value : string.Empty
                    });
                }
                __element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            
            #endregion
                 
            return __element;
		}
		
		/// <summary>
		/// Initializes FinalTermRowCell2 partial for element
		/// TrFinalTermRow_TdCell2.
		/// </summary>
		public virtual MVCViewTableCell InitializeFinalTermRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
		    // For row 0 the Id is "trFinalTermRow_0_tdCell2"; the parent comes from the caller,
		    // not from a field.
		    var __element = new MVCViewTableCell()
		    {
		        Controller = this,
		        Id = String.Format("trFinalTermRow_{0}_tdCell2", rowIdxBPINGrid),
		        CssClass = "Field",
		        ParentElement = parent,
    		};
		    // A fresh collection replaces any existing children, so the span becomes the cell's
		    // only child.
		    __element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// The new cell is passed as the span's parent, so the span is linked to this cell
    		// instance before it is added.
    		var __newChildElement = InitializeFinalTermSpanElement(__element, item, rowIdxBPINGrid);
		    __element.ChildElements.Add(__newChildElement);
            return __element;
                   
		}
		
		/// <summary>
		/// Initializes <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan" />
		/// </summary>		
		/// <param name="parent">
		/// View element parent
		/// </param>
		public virtual MVCViewSpan InitializeFinalTermSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{    
		    // ValueNode captures the row's item and reads FinalTerm only when the delegate is
		    // evaluated.
		    var __element = new MVCViewSpan()
		    {     
		        Controller = this,
		        Id = String.Format("spnFinalTermSpan_{0}", rowIdxBPINGrid),
		        ValueNode = () => item.Value.FinalTerm,
		        ParentElement = parent,
    		};
    		// Text is set only when the item and its FinalTerm both have values; otherwise it is
    		// null, so the format check below fails and no data-sentencevalues attribute is
    		// written.
    		__element.Text = item.HasValue && item.Value.FinalTerm.HasValue ? item.Value.FinalTerm : null;
            
            #region Resources
		    
    		if (__element.Text is StringFormatValueWrapper)
            {
    			var __sentenceValues = new List<object>();
                var __valueWrapper = __element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> __print in __valueWrapper.Values)
                {
                    __sentenceValues.Add(new
                    {
                        Key = string.Empty,
                    	Value = __print.HasValue ? __print.Value : string.Empty
                    });
                }
                __element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            
            #endregion
            
    		// The identifier is attached only when the item exists and FinalTerm is non-null and
    		// enabled; otherwise the node keeps any NodeId it already had.
    		if (item.HasValue && (item.Value.FinalTerm != null && item.Value.FinalTerm.IsEnabled))
    		{
        		// Only Name is set here, and it equals the span's Id, for example
        		// "spnFinalTermSpan_2" for row 2.
        		MVCViewElementNodeIdentifier __nodeIdentifierFinalTerm;
        		(__nodeIdentifierFinalTerm = new MVCViewElementNodeIdentifier(item.Value.FinalTerm)).Name = String.Format("spnFinalTermSpan_{0}",rowIdxBPINGrid);
        		item.Value.FinalTerm.NodeId = __nodeIdentifierFinalTerm;
    		}
		    return __element;
		}
		
		/// <summary>
		/// Initializes <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv" />
		/// </summary>
		public virtual void InitializeBPINActionsDivElement()
		{
		    // A second call finds the field set and skips the build, so the buttons are not
		    // created or added again.
		    if (_divBPINActionsDiv == null)
		    {
    		    // The parent is whatever the table cell field holds now; if that cell has not been
    		    // initialized yet, the div gets a null parent.
    		    this._divBPINActionsDiv = new MVCViewDiv()
    		    {
    		        Controller = this,
    		        Id = "divBPINActionsDiv",
    		        ParentElement = this._trBPINTableRowTdCell1,
        		};
        		
        		// The field is already assigned at this point, which matters because each button
        		// copies _divBPINActionsDiv as its ParentElement while it is built. Building the
        		// buttons first would leave them without a parent.
        		this._divBPINActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                /* Initialize delete button BPIN */
                InitializeDeleteBPINButtonElement(); 
                // The delete button is added before the add button, so the children keep that
                // order.
                this._divBPINActionsDiv.ChildElements.Add(this._btnDeleteBPINButton);
                
                 /* Initialize add button BPIN */
                 InitializeAddBPINButtonElement();
                 // If the add button was built earlier through its own initializer, the guard
                 // skips it and the existing instance, with the parent it got then, is added here.
                 this._divBPINActionsDiv.ChildElements.Add(this._btnAddBPINButton);
                 
        		// Initializes element -> MVCViewDiv
        		this.AddViewElementInstance("BPINActionsDiv", this._divBPINActionsDiv);
		    }
		    
		}
		
		/// <summary>
		/// Initializes <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton" />
		/// </summary>
		public virtual void InitializeDeleteBPINButtonElement()
		{ 
		    // Because of this guard, a button built before the div keeps the null parent it read
		    // at that time.
		    if (this._btnDeleteBPINButton == null)
		    {
    		    var __localStringValueWrapper_0 = new StringValueWrapper("Delete");
    		    // IsEnabled is read once from BPINItems at build time, so later model changes do
    		    // not update it.
    		    this._btnDeleteBPINButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnDeleteBPINButton")
    		    {
    		        Controller = this,
                    Id = "btnDeleteBPINButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    IsEnabled = base.Model.CurrentAmendment.Value.BPINItems.IsEnabled,
    		        ParentElement = this._divBPINActionsDiv,
    		        HelpText = __localStringValueWrapper_0,
    		        Title = __localStringValueWrapper_0,
                    Text = __localStringValueWrapper_0
        		};
        		
                #region Resources
        		    
        		// Same sentence-value serialization as for the label: one entry per format
        		// argument, with an empty string for each unset one.
        		if (this._btnDeleteBPINButton.Text is StringFormatValueWrapper)
                {
        			var __sentenceValues = new List<object>();
                    var __valueWrapper = this._btnDeleteBPINButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> __print in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            Key = string.Empty,
                        	Value = __print.HasValue ? __print.Value : string.Empty
                        });
                    }
                    this._btnDeleteBPINButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                
                #endregion
                
                
        		
        		// A click posts to RemoveAmendmentBPIN on this area and controller over Ajax, and
        		// the form is blocked while the call runs.
        		this._btnDeleteBPINButton.OnClick.Add(new MVCViewElementCallActionTrigger
        		{
        		    AreaName = AREA_NAME,
        		    ControllerName = CONTROLLER_NAME,
        		    ActionName = "RemoveAmendmentBPIN",
        		    UseAjax = true,
        		    BlockForm = true,
        		    Method = System.Web.Mvc.HttpVerbs.Post,
        		});
        		// The service action key and the finished button go to the base class only after
        		// the click trigger is attached.
        		base.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.RemoveAmendmentBPIN" }, this._btnDeleteBPINButton);
        
        		// Initializes element -> MVCViewButton
        		this.AddViewElementInstance("DeleteBPINButton", this._btnDeleteBPINButton);
		    }
		    
		}
		/// <summary>
		/// Initializes <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton" />
		/// </summary>
		public virtual void InitializeAddBPINButtonElement()
		{ 
		    // The same one-time guard applies, so the add button is built and registered at most
		    // once per controller instance.
		    if (this._btnAddBPINButton == null)
		    {
    		    var __localStringValueWrapper_0 = new StringValueWrapper("Add");
    		    // Like the delete button, IsEnabled follows BPINItems.IsEnabled as it was when the
    		    // button was built.
    		    this._btnAddBPINButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnAddBPINButton")
    		    {
    		        Controller = this,
                    Id = "btnAddBPINButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    IsEnabled = base.Model.CurrentAmendment.Value.BPINItems.IsEnabled,
    		        ParentElement = this._divBPINActionsDiv,
    		        HelpText = __localStringValueWrapper_0,
    		        Title = __localStringValueWrapper_0,
                    Text = __localStringValueWrapper_0
        		};
        		
                #region Resources
        		    
        		if (this._btnAddBPINButton.Text is StringFormatValueWrapper)
                {
        			var __sentenceValues = new List<object>();
                    var __valueWrapper = this._btnAddBPINButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> __print in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            Key = string.Empty,
                        	Value = __print.HasValue ? __print.Value : string.Empty
                        });
                    }
                    this._btnAddBPINButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                
                #endregion
                
                
        		
        		// A click posts to AddAmendmentBPIN over Ajax and blocks the form during the call.
        		this._btnAddBPINButton.OnClick.Add(new MVCViewElementCallActionTrigger
        		{
        		    AreaName = AREA_NAME,
        		    ControllerName = CONTROLLER_NAME,
        		    ActionName = "AddAmendmentBPIN",
        		    UseAjax = true,
        		    BlockForm = true,
        		    Method = System.Web.Mvc.HttpVerbs.Post,
        		});
        		// The configuration call uses the AddAmendmentBPIN key and runs after the trigger
        		// is in place, as for the delete button.
        		base.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.AddAmendmentBPIN" }, this._btnAddBPINButton);
        
        		// Initializes element -> MVCViewButton
        		this.AddViewElementInstance("AddBPINButton", this._btnAddBPINButton);
		    }
		    
		}
		#endregion
		
		
		
		
		
		
		#region SPGR
		/// <summary>
		/// Initializes tableTitleRow partial for element
		/// FdsBudgetSettingsAmendment_TblBugetSettingsTable.
		/// </summary>
		public virtual void InitializeSPGRTableTitleRowElement()
		{
		    // Initialize table row TrSPGRTableTitleRow
		    if (this._trSPGRTableTitleRow == null)
		    {
		        // IsVisible is a delegate, so the SPGR items' visibility is re-read on each
		        // evaluation. ParentElement takes the table field as it is at this moment.
		        this._trSPGRTableTitleRow = new MVCViewTableRow()
		        {
		            Controller = this,
		            Id = "trSPGRTableTitleRow",
		            IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.IsVisible),
    		        ParentElement = this._fdsBudgetSettingsAmendmentTblBugetSettingsTable,
        		};
        		
        		
        		// BLOCK: Table row TrSPGRTableTitleRow cells initialization
        		this._trSPGRTableTitleRow.Cells = new MVCViewTableCellCollection();
                
                 /* Initialize cell TdCell1 */
                   InitializeSPGRTableTitleRowCell1Element(); 
                   // The cell initializer runs first so that its field holds the cell when it is
                   // added to the freshly created Cells collection, which then holds only this
                   // cell.
                   this._trSPGRTableTitleRow.Cells.Add(this._trSPGRTableTitleRowTdCell1);
                    
                // Initializes element -> MVCViewTableRow
        		this.AddViewElementInstance("SPGRTableTitleRow", this._trSPGRTableTitleRow);
		    }
		    
		}
		#endregion
		
		
		#endregion
		
		#endregion
    }
}
