/*
 * Lazily builds the view elements for two rows of a bidding-rules table on an amendment-settings
 * form: a variant-bids row and a partial-bids row. A row initializer creates its row, then calls
 * each cell initializer in turn, and each cell initializer creates its cell and calls the
 * initializer of its child control before adding it. Every initializer first checks its backing
 * field for null, so repeat calls change nothing, and every element is registered by name through
 * AddViewElementInstance. Cells and controls take their ParentElement from the parent's field, so
 * a parent must be built before its children or that link stays null.
 */
using System.Xml.Serialization;



using System.Collections.Generic;


using System;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;


using AlneDex.BLTemplate.Mvc.Tendering.Models;


using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Context;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Ext=System;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

	/// <summary>
	/// Partial controller class
	/// This file was generated and will be overwritten when the CodeGeneration system generates a new file, so do not modify.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        
        /// <summary>
        /// Initializes 'BiddingRulesTableVariantBidsRow' element
        /// </summary>
		public virtual void InitializeBiddingRulesTableVariantBidsRowElement()
		{
		    // Null guard makes the call idempotent: once the row exists, neither the row nor its
		    // cells are rebuilt or registered again.
		    if(_tblBiddingRulesTableTrVariantBidsRow == null)
		    {
		   	    // Visibility is wrapped in a lambda, so AcceptVariantBids.IsVisible is read from
		   	    // the current amendment each time the wrapper is evaluated, not once at
		   	    // construction.
		   	    _tblBiddingRulesTableTrVariantBidsRow = new MVCViewTableRow(null)   {Controller = this, Id = "tblBiddingRulesTable_trVariantBidsRow", IsVisible = new DelegateValueWrapper<bool?>(() =>  this.Model.CurrentAmendment.Value.AcceptVariantBids.IsVisible),
ParentElement = _tblBiddingRulesTable
	};

			  // The collection must exist before the Add calls below; the order of adds fixes the
			  // column order: label cell, field cell, validation cell.
			  _tblBiddingRulesTableTrVariantBidsRow.Cells = new MVCViewTableCellCollection();
			  InitializeBiddingRulesTableVariantBidsRowCell1Element();
			  _tblBiddingRulesTableTrVariantBidsRow.Cells.Add(_tblBiddingRulesTableTrVariantBidsRowTdCell1);
			  InitializeBiddingRulesTableVariantBidsRowCell2Element();
			  _tblBiddingRulesTableTrVariantBidsRow.Cells.Add(_tblBiddingRulesTableTrVariantBidsRowTdCell2);
			  InitializeBiddingRulesTableVariantBidsRowCell3Element();
			  _tblBiddingRulesTableTrVariantBidsRow.Cells.Add(_tblBiddingRulesTableTrVariantBidsRowTdCell3);
			  // The row is registered only after its cells are attached, so the registered
			  // instance is already complete.
			  AddViewElementInstance("BiddingRulesTableVariantBidsRow", _tblBiddingRulesTableTrVariantBidsRow);
		    }
		}

        /// <summary>
        /// Initializes 'BiddingRulesTableVariantBidsRowCell1' element
        /// </summary>
		public virtual void InitializeBiddingRulesTableVariantBidsRowCell1Element()
		{
		    if(_tblBiddingRulesTableTrVariantBidsRowTdCell1 == null)
		    {
		   	    // The "Label" CSS class marks this as the caption column of the row.
		   	    _tblBiddingRulesTableTrVariantBidsRowTdCell1 =	new MVCViewTableCell(null)
		   	    {
	            	Controller = this,
	            	Id = "tblBiddingRulesTable_trVariantBidsRow_tdCell1",
	             	ParentElement = _tblBiddingRulesTableTrVariantBidsRow,
	            	CssClass = "Label", 
		
		};
	
			  // The child collection is created here because the label initializer below only
			  // builds the label, and this method adds it.
			  _tblBiddingRulesTableTrVariantBidsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  InitializeVariantBidsGenElement();
			  _tblBiddingRulesTableTrVariantBidsRowTdCell1.ChildElements.Add(_lblVariantBidsGen);
			  AddViewElementInstance("BiddingRulesTableVariantBidsRowCell1", _tblBiddingRulesTableTrVariantBidsRowTdCell1);
		    }
		}

        /// <summary>
        /// Initializes 'VariantBidsGen' element
        /// </summary>
		public virtual void InitializeVariantBidsGenElement()
		{
			if(_lblVariantBidsGen == null)
		    {
		   	    // A single wrapper instance is shared by HelpText, Title and Text, so all three
		   	    // show the same string.
		   	    StringValueWrapper __68_helpText = new StringValueWrapper("Variant Bids");
		   	    _lblVariantBidsGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblVariantBidsGen")
		   	    {
					Controller = this,
					 Id = "lblVariantBidsGen", 
					 ParentElement = _tblBiddingRulesTableTrVariantBidsRowTdCell1,
					 HelpText = __68_helpText, 
					 Title = __68_helpText, 
					 Text = __68_helpText
		   	    };
				// Text was just assigned a plain StringValueWrapper, so this branch runs only if
				// that object is a StringFormatValueWrapper at run time.
				if (_lblVariantBidsGen.Text is StringFormatValueWrapper) 
				{
					 List<object> __68_sentenceValues = new List<object>(); 
					 var __68_stringFormatWrapper = (_lblVariantBidsGen.Text as StringFormatValueWrapper);
					 foreach (var __68_iterationWrapper in __68_stringFormatWrapper.Values) 
					 { 
					 	// Each format value becomes an entry with an empty key; a value without
					 	// HasValue becomes an empty string, so values [x, missing] yield two
					 	// entries with values x and "".
					 	__68_sentenceValues.Add(new {keyName = string.Empty, value = __68_iterationWrapper.HasValue ? __68_iterationWrapper.Value : string.Empty});
					 }
					 // The list is serialized into the data-sentencevalues HTML attribute.
					 _lblVariantBidsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__68_sentenceValues);
				}
		   	    AddViewElementInstance("VariantBidsGen", _lblVariantBidsGen);
		    }
        }

        /// <summary>
        /// Initializes 'BiddingRulesTableVariantBidsRowCell2' element
        /// </summary>
		public virtual void InitializeBiddingRulesTableVariantBidsRowCell2Element()
		{
		    if(_tblBiddingRulesTableTrVariantBidsRowTdCell2 == null)
		    {
		   	    _tblBiddingRulesTableTrVariantBidsRowTdCell2 =	new MVCViewTableCell(null)
		   	    {
	            	Controller = this,
	            	Id = "tblBiddingRulesTable_trVariantBidsRow_tdCell2",
	             	ParentElement = _tblBiddingRulesTableTrVariantBidsRow,
	            	CssClass = "Field", 
		
		};
	
			  _tblBiddingRulesTableTrVariantBidsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  InitializeVariantBidsElement();
			  _tblBiddingRulesTableTrVariantBidsRowTdCell2.ChildElements.Add(_rdbgVariantBids);
			  AddViewElementInstance("BiddingRulesTableVariantBidsRowCell2", _tblBiddingRulesTableTrVariantBidsRowTdCell2);
		    }
		}

        /// <summary>
        /// Initializes 'VariantBids' element
        /// </summary>
		public virtual void InitializeVariantBidsElement()
		{
			if(_rdbgVariantBids == null)
		    {
		   	    StringValueWrapper __69_helpText = new StringValueWrapper("");
		   	    // The constructor takes the false-text resource key; the true and false item texts
		   	    // are supplied again through the item creator below.
		   	    _rdbgVariantBids = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgVariantBidsFalseText")
		   	    {
					Controller = this,
					Id = "rdbgVariantBids", 
					ParentElement = _tblBiddingRulesTableTrVariantBidsRowTdCell2,
					HelpText = __69_helpText, 
					Title = __69_helpText, 
					OnClick = {
						new MVCViewElementPostBackTrigger(){
								// Clicking an option posts to the VariantBidsChanged action of
								// this controller's area and controller via Ajax, blocking the
								// form while the call runs.
								AreaName = AreaName, 
								ControllerName = ControllerName, 
								BypassFormSubmit=false, 
							ActionName = "VariantBidsChanged", 
							UseAjax=true, 
							BlockForm=true}
								},
		
					Name = "rdbgVariantBids"
		   	    };
			// ValueNode is a delegate, so the bound AcceptVariantBids node is looked up from the
			// model each time it is called.
			_rdbgVariantBids.ValueNode = () => { return this.Model.CurrentAmendment.Value.AcceptVariantBids;};
	
		   	    // The item creator receives the node as it is now, with Yes and No labels and
		   	    // their resource keys. The node id is set only when an amendment is present, its
		   	    // AcceptVariantBids node is non-null and enabled; otherwise the node keeps
		   	    // whatever NodeId it had.
		   	    _rdbgVariantBids.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgVariantBids, this.Model.CurrentAmendment.Value.AcceptVariantBids, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgVariantBidsTrueText","BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgVariantBidsFalseText");if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.AcceptVariantBids != null && this.Model.CurrentAmendment.Value.AcceptVariantBids.IsEnabled)
			{
				  MVCViewElementNodeIdentifier __69_nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.AcceptVariantBids);
				  // Naming the identifier after the group's Name ties the model node to the
				  // "rdbgVariantBids" control.
				  __69_nodeIdentifier.Name = "rdbgVariantBids";
				  this.Model.CurrentAmendment.Value.AcceptVariantBids.NodeId = __69_nodeIdentifier;
			}
			// Looks up service-action settings for the group under the single key
			// "ChangeRequestSettingsForAmendmentSupport.VariantBidsChanged".
			GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.VariantBidsChanged"},_rdbgVariantBids);
		   	    AddViewElementInstance("VariantBids", _rdbgVariantBids);
		    }
		}

        /// <summary>
        /// Initializes 'BiddingRulesTableVariantBidsRowCell3' element
        /// </summary>
		public virtual void InitializeBiddingRulesTableVariantBidsRowCell3Element()
		{
		    if(_tblBiddingRulesTableTrVariantBidsRowTdCell3 == null)
		    {
		   	    // The "Validation" cell gets no ChildElements collection and no children, unlike
		   	    // the label and field cells.
		   	    _tblBiddingRulesTableTrVariantBidsRowTdCell3 =	new MVCViewTableCell(null)
		   	    {
	            	Controller = this,
	            	Id = "tblBiddingRulesTable_trVariantBidsRow_tdCell3",
	             	ParentElement = _tblBiddingRulesTableTrVariantBidsRow,
	            	CssClass = "Validation", 
		
		};
	
			  AddViewElementInstance("BiddingRulesTableVariantBidsRowCell3", _tblBiddingRulesTableTrVariantBidsRowTdCell3);
		    }
		}

        /// <summary>
        /// Initializes 'BiddingRulesTablePartialBidsRow' element
        /// </summary>
		public virtual void InitializeBiddingRulesTablePartialBidsRowElement()
		{
		    if(_tblBiddingRulesTableTrPartialBidsRow == null)
		    {
		   	    // The partial-bids row shows only when AcceptPartialBids is visible and
		   	    // AcceptVariantBids has a value equal to true. For example, with variant bids set
		   	    // to No the row is hidden, and after Yes is chosen and the form re-renders it
		   	    // appears. object.Equals compares the boxed value, so a false or non-bool value
		   	    // yields false.
		   	    _tblBiddingRulesTableTrPartialBidsRow = new MVCViewTableRow(null)   {Controller = this, Id = "tblBiddingRulesTable_trPartialBidsRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.AcceptPartialBids.IsVisible && this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue &&  object.Equals(this.Model.CurrentAmendment.Value.AcceptVariantBids.Value.Value,true)),
ParentElement = _tblBiddingRulesTable
	};

			  // As with the variant-bids row, cells are added in label, field, validation order.
			  _tblBiddingRulesTableTrPartialBidsRow.Cells = new MVCViewTableCellCollection();
			  InitializeBiddingRulesTablePartialBidsRowCell1Element();
			  _tblBiddingRulesTableTrPartialBidsRow.Cells.Add(_tblBiddingRulesTableTrPartialBidsRowTdCell1);
			  InitializeBiddingRulesTablePartialBidsRowCell2Element();
			  _tblBiddingRulesTableTrPartialBidsRow.Cells.Add(_tblBiddingRulesTableTrPartialBidsRowTdCell2);
			  InitializeBiddingRulesTablePartialBidsRowCell3Element();
			  _tblBiddingRulesTableTrPartialBidsRow.Cells.Add(_tblBiddingRulesTableTrPartialBidsRowTdCell3);
			  AddViewElementInstance("BiddingRulesTablePartialBidsRow", _tblBiddingRulesTableTrPartialBidsRow);
		    }
		}

        /// <summary>
        /// Initializes 'BiddingRulesTablePartialBidsRowCell1' element
        /// </summary>
		public virtual void InitializeBiddingRulesTablePartialBidsRowCell1Element()
		{
		    if(_tblBiddingRulesTableTrPartialBidsRowTdCell1 == null)
		    {
		   	    // This cell's parent is the partial-bids row field, so the row must be built
		   	    // first.
		   	    _tblBiddingRulesTableTrPartialBidsRowTdCell1 =	new MVCViewTableCell(null)
		   	    {
	            	Controller = this,
	            	Id = "tblBiddingRulesTable_trPartialBidsRow_tdCell1",
	             	ParentElement = _tblBiddingRulesTableTrPartialBidsRow,
	            	CssClass = "Label", 
		
		};
	
			  // The cell builds its label through the initializer below and then adds it, the same
			  // pattern as the variant-bids label cell.
			  _tblBiddingRulesTableTrPartialBidsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  InitializePartialBidsGenElement();
			  _tblBiddingRulesTableTrPartialBidsRowTdCell1.ChildElements.Add(_lblPartialBidsGen);
			  AddViewElementInstance("BiddingRulesTablePartialBidsRowCell1", _tblBiddingRulesTableTrPartialBidsRowTdCell1);
		    }
		}
	}
}
