// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.CommonObjects;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayIndependentPropertyFieldCellElement()
        		{
        			// Builds the Field cell of the advance-pay independent property row only while
        			// its field is null. A second call does nothing, so the row never gets a
        			// duplicate cell or duplicate spans.
        			if (_tdAdvancePayIndependentPropertyFieldCell == null)
        			{
        				// The row field _trAdvancePayIndependentPropertyRow is read as the parent
        				// at this moment. The row must already be stored in that field before this
        				// runs, or ParentElement stays null.
        				_tdAdvancePayIndependentPropertyFieldCell = new MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "tdAdvancePayIndependentPropertyFieldCell",
        					CssClass = "Field",
        					ParentElement = _trAdvancePayIndependentPropertyRow,
        					ColumnSpan = new IntValueWrapper(4)
        				};
        			
        				// The collection is created before the Adds. The true span goes in first
        				// and the false span second, and that is their order in ChildElements.
        				_tdAdvancePayIndependentPropertyFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// The span builder runs before its Add so
        				// _spnAdvancePayIndependentPropertyFieldTrue is filled when added. The
        				// cell field is already assigned, so a child builder that reads it as a
        				// parent finds it set.
        				InitializeAdvancePayIndependentPropertyFieldTrueElement();
        				_tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(_spnAdvancePayIndependentPropertyFieldTrue);
        				InitializeAdvancePayIndependentPropertyFieldFalseElement();
        				_tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(_spnAdvancePayIndependentPropertyFieldFalse);
        								// Assigns the same span of 4 the initializer gave, so the
        								// cell covers four columns whichever assignment is the
        								// last one read.
        								_tdAdvancePayIndependentPropertyFieldCell.ColumnSpan = new IntValueWrapper(4);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayIndependentPropertyLabelCellElement()
                {
                    // Builds the Label cell of the advance-pay independent property row once. Like
                    // the field cell, it takes the row field as its parent as that field stands
                    // now.
                    if (_tdAdvancePayIndependentPropertyLabelCell == null)
                    {
        
                        // Class Label and no ColumnSpan, unlike the Field cell beside it, which is
                        // given a span of 4.
                        _tdAdvancePayIndependentPropertyLabelCell = new MVCViewTableCell()
                            {
                                Controller = this,
                                Id = "tdAdvancePayIndependentPropertyLabelCell",
                                CssClass = "Label",
                                ParentElement = _trAdvancePayIndependentPropertyRow,
                           };
        
                        // The collection holds a single child, the label that the next builder
                        // fills.
                        _tdAdvancePayIndependentPropertyLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // Fills _lblAdvancePayIndependentPropertyLabel before the next line adds
                        // it. Calling the builder after the Add would add the field before it is
                        // set.
                        this.InitializeAdvancePayIndependentPropertyLabelElement();
                        _tdAdvancePayIndependentPropertyLabelCell.ChildElements.Add(_lblAdvancePayIndependentPropertyLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayIndependentPropertyRowCell3Element()
        		{
        			// The third cell of the row, with class Validation. It gets no child
        			// collection and is not passed to AddViewElementInstance, so the field is the
        			// only reference this code keeps to it.
        			if (_trAdvancePayIndependentPropertyRowTdCell3 == null)
        			{
        				_trAdvancePayIndependentPropertyRowTdCell3 = new MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "trAdvancePayIndependentPropertyRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trAdvancePayIndependentPropertyRow,
        				};
        			
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsFieldCellElement()
            	{
        
                    // The same Field-cell pattern for the advance payments row: a cell spanning 4
                    // columns that holds a true span, then a false span.
                    if(_tdAdvancePaymentsFieldCell == null)
            		{
        
        
        
            			ProcedureEditControllerGenerated lControllerInstance = this;
            			// ColumnSpan is given as 4 in the initializer and assigned 4 again after
            			// the children are added, so both assignments agree.
            			_tdAdvancePaymentsFieldCell = new MVCViewTableCell()
            			{
            				Controller = this,
            				Id = "tdAdvancePaymentsFieldCell",
            				ColumnSpan = new IntValueWrapper(4),
            				CssClass = "Field",
            				ParentElement = _trAdvancePaymentsRow
            			};
            			// The child collection must exist before the two Adds. The spans keep the
            			// order true, then false.
            			_tdAdvancePaymentsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            			// The builder runs first so _spnAdvancePaymentsFieldTrue is set when it is
            			// added.
            			InitializeAdvancePaymentsFieldTrueElement();
                       _tdAdvancePaymentsFieldCell.ChildElements.Add(_spnAdvancePaymentsFieldTrue);
            			// The false span is built after the true one and added second.
            			InitializeAdvancePaymentsFieldFalseElement();
                       _tdAdvancePaymentsFieldCell.ChildElements.Add(_spnAdvancePaymentsFieldFalse);
            			_tdAdvancePaymentsFieldCell.ColumnSpan = new IntValueWrapper(4);
                    }
        
            	}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsRowCell3Element()
            	{
        
                    // The third cell of the advance payments row, with class Validation. It has no
                    // children and no registration by name.
                    if(_trAdvancePaymentsRowTdCell3 == null)
            		{
        
        
        
            			ProcedureEditControllerGenerated lControllerInstance = this;
            			_trAdvancePaymentsRowTdCell3 = new MVCViewTableCell()
            			{
            				Controller = this,
            				Id = "trAdvancePaymentsRow_tdCell3",
            				CssClass = "Validation",
            				ParentElement = _trAdvancePaymentsRow
            			};
                    }
        
            	}



        // As NegotiationRequestEdit builds it, without its negotiation request's state rule (the edit has no negotiation request; like
        // the edit's other add-round area, MoreAuctionSettingsAuctionAddRoundDiv, it is shown as its cell is).
        public virtual void InitializeAuctionAddRoundDivElement()
        		{
        			// Builds the div holding the add-round and remove-round buttons, and only
        			// while its field is still null. No IsVisible wrapper is set on it here.
        			if (_divAuctionAddRoundDiv == null) {
        				// The div gets null as its constructor argument, where the text-bearing
        				// elements get a sentence key string. Its parent is
        				// _trRoundsGridRowTdRoundsFieldCell, the same cell
        				// InitializeRoundsGridElement gives the rounds grid. So the grid and these
        				// two buttons share one parent cell.
        				_divAuctionAddRoundDiv = new MVCViewDiv(null) {
        					  Controller = this
        					, Id = "divAuctionAddRoundDiv"
        					, CssClass = "FenlalioButtonLine"
        					, ParentElement = _trRoundsGridRowTdRoundsFieldCell 
        				};
        				// The child collection is created before the Adds below. The buttons go in
        				// as the add button first and the remove button second, which fixes their
        				// order in the collection.
        				_divAuctionAddRoundDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        				// Each button builder runs before its Add so that the button field is
        				// filled when it is added. With the two lines swapped, Add would receive
        				// the field while it is still unset.
        				InitializeAuctionAddRoundButtonElement();
        				_divAuctionAddRoundDiv.ChildElements.Add(_btnAuctionAddRoundButton);
        
        				// The remove button is built and added after the add button. Its field is
        				// read only once the builder has run.
        				InitializeRemoveRoundsButtonElement();
        				_divAuctionAddRoundDiv.ChildElements.Add(_btnRemoveRoundsButton);
        
        				// Registration happens once, inside the null check, so repeat calls
        				// neither rebuild the div nor register it a second time under
        				// AuctionAddRoundDiv.
        				AddViewElementInstance("AuctionAddRoundDiv", _divAuctionAddRoundDiv);
        			}
        
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAuctionPublishingDateRowCell1Element()
        		{
        			// Builds the Label cell of the auction publishing date row. Unlike the
        			// ContractNoticeView-style cells earlier, each cell of this row is registered
        			// by name through AddViewElementInstance.
        			if(_trAuctionPublishingDateRowTdCell1 == null){
        			// Created with a null argument under _trAuctionPublishingDateRow. That row
        			// field must be set before this runs for the parent link to hold.
        			_trAuctionPublishingDateRowTdCell1 = new MVCViewTableCell(null) {
        				Controller=this,
        				Id="trAuctionPublishingDateRow_tdCell1"
        				
        				,CssClass="Label"
        				,ParentElement = _trAuctionPublishingDateRow
        			};
        			
        			// The collection holds one child, the publishing date label.
        			_trAuctionPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        			// Fills _lblAuctionPublishingDateLabel so that the Add on the next line adds a
        			// built label.
        			InitializeAuctionPublishingDateLabelElement();
        			_trAuctionPublishingDateRowTdCell1.ChildElements.Add(_lblAuctionPublishingDateLabel);
        				// Registered after its child is added, so the instance stored under
        				// AuctionPublishingDateRowCell1 already holds the label.
        				AddViewElementInstance("AuctionPublishingDateRowCell1", _trAuctionPublishingDateRowTdCell1);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAuctionPublishingDateRowCell2Element()
        		{
        			// Builds the Field cell of the same row. Its only child is the publishing date
        			// box.
        			if(_trAuctionPublishingDateRowTdCell2 == null){
        			_trAuctionPublishingDateRowTdCell2 = new MVCViewTableCell(null) {
        				Controller=this,
        				Id="trAuctionPublishingDateRow_tdCell2"
        				
        				,CssClass="Field"
        				,ParentElement = _trAuctionPublishingDateRow
        			};
        			
        			_trAuctionPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        			// Fills _dtmbAuctionPublishingDateValue before it is added as the cell's
        			// child.
        			InitializeAuctionPublishingDateValueElement();
        			_trAuctionPublishingDateRowTdCell2.ChildElements.Add(_dtmbAuctionPublishingDateValue);
        				// Registration comes after the child is added, matching the other two
        				// cells of this row.
        				AddViewElementInstance("AuctionPublishingDateRowCell2", _trAuctionPublishingDateRowTdCell2);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAuctionPublishingDateRowCell3Element()
        		{
        			// The third cell, with class Validation, is registered but given no child
        			// collection.
        			if(_trAuctionPublishingDateRowTdCell3 == null){
        			_trAuctionPublishingDateRowTdCell3 = new MVCViewTableCell(null) {
        				Controller=this,
        				Id="trAuctionPublishingDateRow_tdCell3"
        				
        				,CssClass="Validation"
        				,ParentElement = _trAuctionPublishingDateRow
        			};
        			
        				AddViewElementInstance("AuctionPublishingDateRowCell3", _trAuctionPublishingDateRowTdCell3);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBiddingRulesTableHeaderRowElement()
                {
                    // Builds the header row of the bidding rules table once. The row is registered
                    // only after its three cells are added, so the registered row is complete.
                    if ((null == _trBiddingRulesTableHeaderRow))
                    {
                        // The row is stored in its field immediately, before IsVisible, the parent
                        // and the cells are set. The cell builders called below can therefore read
                        // _trBiddingRulesTableHeaderRow as already set.
                        this._trBiddingRulesTableHeaderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                        this._trBiddingRulesTableHeaderRow.Controller = this;
                        this._trBiddingRulesTableHeaderRow.Id = "trBiddingRulesTableHeaderRow";
                        // _tmpViewElement is a second reference to the same row, so IsVisible and
                        // ParentElement set through it land on the field's row.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tmpViewElement = this._trBiddingRulesTableHeaderRow;
                        // Visibility is a delegate. It reads the current request each time the
                        // wrapper is evaluated, not once at build time, so later changes to the
                        // flags change the result.
                        _tmpViewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                        {
                            // The first test shows the row when AcceptVariantBids is itself
                            // visible, or when AcceptPartialBids is visible and AcceptVariantBids
                            // holds true. Example: variant bids hidden but true, and partial bids
                            // visible, gives true here.
                            if ((this.Model.CurrentRequest.Value.AcceptVariantBids.IsVisible || 
                                (this.Model.CurrentRequest.Value.AcceptPartialBids.IsVisible && 
                                (this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && 
                                (true == this.Model.CurrentRequest.Value.AcceptVariantBids.Value)))))
                            {
                                return true;
                            }
                            // From here on, each test pairs one option node's visibility with
                            // AcceptVariantBids holding true. This one is for extra items. Any
                            // single match ends the evaluation with true.
                            if ((this.Model.CurrentRequest.Value.AcceptExtraItems.IsVisible && 
                                this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && 
                                (true == this.Model.CurrentRequest.Value.AcceptVariantBids.Value)))
                            {
                                return true;
                            }
                            // The same test for alternative items: AcceptAlternativeItems must be
                            // visible and AcceptVariantBids must hold true.
                            if ((this.Model.CurrentRequest.Value.AcceptAlternativeItems.IsVisible && 
                                this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && 
                                (true == this.Model.CurrentRequest.Value.AcceptVariantBids.Value)))
                            {
                                return true;
                            }
                            // The same test for bundle items, again requiring AcceptVariantBids to
                            // hold true.
                            if ((this.Model.CurrentRequest.Value.AcceptBundleItems.IsVisible && 
                                this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && 
                                (true == this.Model.CurrentRequest.Value.AcceptVariantBids.Value)))
                            {
                                return true;
                            }
                            // The same test for split items.
                            if ((this.Model.CurrentRequest.Value.AcceptSplitItems.IsVisible && 
                                this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && 
                                (true == this.Model.CurrentRequest.Value.AcceptVariantBids.Value)))
                            {
                                return true;
                            }
                            // The same test for volume discount, the last of the five option nodes
                            // tested this way.
                            if ((this.Model.CurrentRequest.Value.AcceptVolumeDiscount.IsVisible && 
                                this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue && 
                                (true == this.Model.CurrentRequest.Value.AcceptVariantBids.Value)))
                            {
                                return true;
                            }
                            // The final test needs only that AwardsByArticle is visible and that
                            // AcceptVariantBids has some value, true or false. Example: variant
                            // bids hidden and false, every option node hidden, and AwardsByArticle
                            // visible gives true. With AcceptVariantBids empty, this test gives
                            // false.
                            return (this.Model.CurrentRequest.Value.AwardsByArticle.IsVisible && this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue);
                        });
                        // The row hangs under _tblBiddingRulesTable, read as it is at this moment.
                        _tmpViewElement.ParentElement = _tblBiddingRulesTable;
                        // Cells must exist before the Adds. The three cells are then built and
                        // added in order 1, 2, 3.
                        this._trBiddingRulesTableHeaderRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                        // The cell builder runs before its Add so
                        // _trBiddingRulesTableHeaderRowTdCell1 is set when added.
                        this.InitializeBiddingRulesTableHeaderRowCell1Element();
                        this._trBiddingRulesTableHeaderRow.Cells.Add(this._trBiddingRulesTableHeaderRowTdCell1);
                        this.InitializeBiddingRulesTableHeaderRowCell2Element();
                        this._trBiddingRulesTableHeaderRow.Cells.Add(this._trBiddingRulesTableHeaderRowTdCell2);
                        // The third cell is added last, keeping the cell order 1, 2, 3 in the
                        // collection.
                        this.InitializeBiddingRulesTableHeaderRowCell3Element();
                        this._trBiddingRulesTableHeaderRow.Cells.Add(this._trBiddingRulesTableHeaderRowTdCell3);
                        // Registers the finished row under BiddingRulesTableHeaderRow once,
                        // because this line is inside the null check.
                        this.AddViewElementInstance("BiddingRulesTableHeaderRow", this._trBiddingRulesTableHeaderRow);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsCell2Element()
                {
                    // Builds the Field cell of the accepted bids formats row. It holds two
                    // children: the formats select, then a hidden field.
                    if (_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 == null)
                    {
                        _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats_tdCell2",
        					CssClass = "Field",
                            ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormats,
                        };
            
                        // The collection is created before the two Adds. The select is added first
                        // and the hidden field second.
                        _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        
                        // Fills _selAcceptedBidsFormats before it is added.
                        InitializeAcceptedBidsFormatsElement();
        
                        _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2.ChildElements.Add(_selAcceptedBidsFormats);
                            
                        // Fills the hidden field for ShowAcceptedBidsFormatsOnContractNotice. It
                        // sits in the same cell as the select, after it.
                        InitializeShowAcceptedBidsFormatsOnContractNoticeElement();
        
                        _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2.ChildElements.Add(_hdnShowAcceptedBidsFormatsOnContractNotice);
                            
        				// Registered under BiddingRulesTableRowAcceptedBidsFormatsCell2 after both
        				// children are in place.
        				AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormatsCell2", _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsCell3Element()
                {
                    // Builds the Validation cell of the accepted bids formats row through a local
                    // variable, then stores it in the field.
                    if ((_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3 == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementBiddingRulesTableRowAcceptedBidsFormatsCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                        elementBiddingRulesTableRowAcceptedBidsFormatsCell3.Controller = this;
                        elementBiddingRulesTableRowAcceptedBidsFormatsCell3.Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats_tdCell3";
                        elementBiddingRulesTableRowAcceptedBidsFormatsCell3.CssClass = "Validation";
                        elementBiddingRulesTableRowAcceptedBidsFormatsCell3.ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormats;
                        // The field is assigned only after every property is set, so the
                        // registration on the next line stores a fully configured cell.
                        this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3 = elementBiddingRulesTableRowAcceptedBidsFormatsCell3;
                        this.AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormatsCell3", _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBudgetOriginFieldsRowCell2BugetOriginStepNameElement()
                {
                    // Builds the hidden field for the budget origin step name node once. The
                    // node's name is used here as it stands.
                    if(_trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName == null)
        			{
        			
        				// Id and Name carry the same string. ValueNode is a delegate, so it
        				// returns Model.BugetOriginStepName as it is each time it is called.
        				this._trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName = new MVCViewHidden(null) {
        							Controller = this,
        							Id = "trBudgetOriginFieldsRow_tdCell2_hdnBugetOriginStepName",
        							Name = "trBudgetOriginFieldsRow_tdCell2_hdnBugetOriginStepName",
        							ValueNode = () => this.Model.BugetOriginStepName,
        							ParentElement = _trBudgetOriginFieldsRowTdCell2 };
        				// Value holds the node read now. If the model later puts a different node
        				// object in BugetOriginStepName, Value still refers to the old one while
        				// ValueNode returns the new one.
        				this._trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName.Value = this.Model.BugetOriginStepName;
        
        				 // A NodeId is attached only when the node exists and is enabled. A null
        				 // or disabled node is left untouched. ReferenceEquals tests for null
        				 // without going through any equality operator the node type may define.
        				 if (!object.ReferenceEquals(this.Model.BugetOriginStepName, null) && this.Model.BugetOriginStepName.IsEnabled)
        					this.Model.BugetOriginStepName.NodeId = new MVCViewElementNodeIdentifier(this.Model.BugetOriginStepName) { Name = "trBudgetOriginFieldsRow_tdCell2_hdnBugetOriginStepName" };
        
        				// Registered under BudgetOriginFieldsRowCell2BugetOriginStepName, inside
        				// the null check, so it is registered once.
        				this.AddViewElementInstance("BudgetOriginFieldsRowCell2BugetOriginStepName", this._trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName);
        			}
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBudgetOriginFieldsRowCell3Element()
                {
                    // Builds the Validation cell of the budget origin fields row, with no
                    // children, and registers it.
                    if(_trBudgetOriginFieldsRowTdCell3 == null)
        			{
        			
        				this._trBudgetOriginFieldsRowTdCell3 = new MVCViewTableCell(null) {
        							Controller = this,
        							Id = "trBudgetOriginFieldsRow_tdCell3",
        							CssClass = "Validation", 
        							ParentElement = _trBudgetOriginFieldsRow };
        
        				// Registered once under BudgetOriginFieldsRowCell3.
        				this.AddViewElementInstance("BudgetOriginFieldsRowCell3", this._trBudgetOriginFieldsRowTdCell3);
        			}
                }

        // As AwardEdit builds it.
        public virtual void InitializeCDPBalanceRowElement()
                {
                    // Builds the CDP balance row and its three cells. No IsVisible wrapper is set
                    // on this row here.
                    if (this._trCDPBalanceRow == null)
                    {
                        // The parent is _fdsBudgetSettingsTblSIIFIntegrationTable, the same table
                        // that the SIIF integration date, SIIF integration state and vigencia
                        // balance rows below use.
                        this._trCDPBalanceRow = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "trCDPBalanceRow",
                            ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
                        };
                        // Cells are created before the Adds. The row field is already set, so the
                        // cell builders find their parent row assigned.
                        this._trCDPBalanceRow.Cells = new MVCViewTableCellCollection();
        
                        /* Creates the CDPBalanceRowCell1 element and adds it to the parent element */
                        this.InitializeCDPBalanceRowCell1Element();
                        // Added right after its builder runs, so the cell field is set.
                        this._trCDPBalanceRow.Cells.Add(this._trCDPBalanceRowTdCell1);
        
                        /* Creates the CDPBalanceRowCell2 element and adds it to the parent element */
                        this.InitializeCDPBalanceRowCell2Element();
                        this._trCDPBalanceRow.Cells.Add(this._trCDPBalanceRowTdCell2);
        
                        /* Creates the CDPBalanceRowCell3 element and adds it to the parent element */
                        this.InitializeCDPBalanceRowCell3Element();
                        // The third cell is added last, keeping the order 1, 2, 3.
                        this._trCDPBalanceRow.Cells.Add(this._trCDPBalanceRowTdCell3);
        
                        // The row is registered after all three cells are added.
                        this.AddViewElementInstance("CDPBalanceRow", this._trCDPBalanceRow);
                    }
                }

        // As InvitationConfigurationEdit builds it.
        public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Element()
                {
                    // Builds cell 1 of the categories buttons row in the category invitation grid.
                    // Its only child is a div.
                    if(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 == null)
                    {
                        // The verbatim string prefix makes no difference here, because the id
                        // contains no escape sequences.
                        this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1",
                            ParentElement = _tblCategoryInvitationTableGridTrCategoriesButtonsRow
                        };
                        // The collection is created before the div is added.
                        this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        
                        // Fills the div field before the Add on the next line.
                        InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1Element();
                        this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1.ChildElements.Add(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1);
                        
                        // Registered once under
                        // CategoryInvitationTableGridCategoriesButtonsRowCell1.
                        AddViewElementInstance("CategoryInvitationTableGridCategoriesButtonsRowCell1", this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1);
                    }
                }

        // As InvitationConfigurationEdit builds it.
        public virtual void InitializeCategoryInvitationTableGridRowSeparator3Element()
                {
                    // Builds the third separator row of the category invitation grid. Its
                    // visibility depends on how many categories were entered by hand.
                    if (_tblCategoryInvitationTableGridTrRowSeparator3 == null)
                    {
                        // The null argument goes where text-bearing elements take a sentence key.
                        _tblCategoryInvitationTableGridTrRowSeparator3 = new MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "tblCategoryInvitationTableGrid_trRowSeparator3",
                            IsVisible = new DelegateValueWrapper<bool?>(delegate
                            {
                                // Shown only when the manually introduced categories node has a
                                // value with at least one child node. The invitations value is
                                // cast to InvitationConfigModelGenerated to reach that member.
                                // Example: zero child nodes hides the row, and one or more shows
                                // it. The test runs each time the wrapper is read.
                                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)Model.CurrentRequestInvitations.Value).ManuallyIntroducedCategories.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)Model.CurrentRequestInvitations.Value).ManuallyIntroducedCategories.Value.ChildNodesCount > 0;
                            }),
                            ParentElement = _tblCategoryInvitationTableGrid
                        };
                        // The collection holds a single cell.
                        _tblCategoryInvitationTableGridTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                        // The cell builder runs before its Add so
                        // _tblCategoryInvitationTableGridTrRowSeparator3TdCell1 is set.
                        InitializeCategoryInvitationTableGridRowSeparator3Cell1Element();
                        _tblCategoryInvitationTableGridTrRowSeparator3.Cells.Add(_tblCategoryInvitationTableGridTrRowSeparator3TdCell1);
        
                        // Registered under CategoryInvitationTableGridRowSeparator3 once the cell
                        // is in.
                        AddViewElementInstance("CategoryInvitationTableGridRowSeparator3", _tblCategoryInvitationTableGridTrRowSeparator3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityMinWagesFieldElement() {
                    // Builds the disabled numeric box for the civil liability minimum wages value,
                    // once. ReferenceEquals tests for null without any overloaded operator.
                    if (object.ReferenceEquals(_nbxCivilLiabilityMinWagesField, null)) {
                        // One empty wrapper serves as both HelpText and Title.
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        // mvcController is the same object as this. It is used only to store the
                        // finished box in its field.
                        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated mvcController = this;
                        // The constructor receives the element's sentence key string, as the other
                        // text-bearing elements here do.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox createdTextBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxCivilLiabilityMinWagesField");
                        createdTextBox.Controller = this;
                        createdTextBox.Id = "nbxCivilLiabilityMinWagesField";
                        createdTextBox.Name = "nbxCivilLiabilityMinWagesField";
                        // ValueNode is a delegate, so it reads
                        // FinancialSettings.CivilLiabilityMinWages each time it is called rather
                        // than once.
                        createdTextBox.ValueNode = (() => {
                            return this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages;
                        });
                        createdTextBox.CssClass = "WidthPixel150 AlignRight";
                        // The box is built disabled.
                        createdTextBox.IsEnabled = false;
                        createdTextBox.ParentElement = _tdCivilLiabilityMinWagesFieldCell;
                        createdTextBox.HelpText = hintText;
                        createdTextBox.Title = hintText;
                        // Once the field is set, the lines below reach the same box through
                        // _nbxCivilLiabilityMinWagesField.
                        mvcController._nbxCivilLiabilityMinWagesField = createdTextBox;
                        // The box takes the Money mask.
                        _nbxCivilLiabilityMinWagesField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Money;
                        // Value is the node read at build time, unlike the delegate above.
                        _nbxCivilLiabilityMinWagesField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages;
                        // MinValue is copied only when the node, its MinValue wrapper and a value
                        // all exist. Otherwise MinValue stays as the constructor left it, because
                        // there is no fallback.
                        if ((this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages != null)
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue != null)
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue.HasValue) {
                            _nbxCivilLiabilityMinWagesField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue;
                        }
                        // MaxValue is copied the same way, but with a fallback. Example: a node
                        // with no maximum gives the box 9999999999 as a LongValueWrapper, while a
                        // node whose MaxValue holds 5000 gives 5000.
                        if ((this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages != null)
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue != null)
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue.HasValue) {
                            _nbxCivilLiabilityMinWagesField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue;
                        }
                        else {
                            _nbxCivilLiabilityMinWagesField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(9999999999);
                        }
                        // Negative values are disallowed through a constant
                        // BooleanValueWrapper(false).
                        _nbxCivilLiabilityMinWagesField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                        // The node is linked only if CurrentRequest and FinancialSettings have
                        // values and the node is non-null and enabled. The && checks stop at the
                        // first false.
                        if (this.Model.CurrentRequest.HasValue
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.HasValue
                                    && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages, null)
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.IsEnabled))) {
                            // The identifier is built on the node and named after the box's Name,
                            // nbxCivilLiabilityMinWagesField.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages);
                            nodeId.Name = "nbxCivilLiabilityMinWagesField";
                            // Assigning NodeId on the model node ties that node to this box's
                            // name.
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.NodeId = nodeId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueCurrencyElement()
        		{
        			// Builds the disabled text box that shows the procedure currency beside the
        			// civil liability value, once.
        			if ((_txtCivilLiabilityValueCurrency == null))
        			{
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        				ProcedureEditControllerGenerated controller = this;
        				// element3 is filled first and stored in the field through controller,
        				// which is this, only after MaxLength is set.
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox element3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtCivilLiabilityValueCurrency");
        				element3.Controller = this;
        				element3.Id = "txtCivilLiabilityValueCurrency";
        				element3.Name = "txtCivilLiabilityValueCurrency";
        				// ValueNode points at the procedure currency code node, while the
        				// displayed Value below is the currency's description.
        				element3.ValueNode = () =>
        				{
        					return this.Model.CurrentRequest.Value.ProcedureCurrencyCode;
        				}
        				;
        				// The box is built disabled.
        				element3.IsEnabled = false;
        				element3.ParentElement = _tdCivilLiabilityValueCurrencyCell;
        				element3.HelpText = emptyWrapper;
        				element3.Title = emptyWrapper;
        				// When the code has a value, it is looked up in
        				// CurrencyRefDataCache.Instance and that entry's Description becomes the
        				// text. With no code the text is empty. The text is worked out once, here.
        				element3.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty));
        				// Caps the text at 100 characters.
        				element3.MaxLength = 100;
        				controller._txtCivilLiabilityValueCurrency = element3;
        				// The code node is linked only when the request has a value and the code
        				// node is non-null and enabled.
        				if ((this.Model.CurrentRequest.HasValue && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.ProcedureCurrencyCode, null) && this.Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)))
        				{
        					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ProcedureCurrencyCode);
        					nodeId.Name = "txtCivilLiabilityValueCurrency";
        					// The node's NodeId carries the box's Name,
        					// txtCivilLiabilityValueCurrency.
        					this.Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = nodeId;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueFieldElement()
        		{
        			// Builds the disabled currency box for the civil liability value, once.
        			if ((_cbxCivilLiabilityValueField == null))
        			{
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        				ProcedureEditControllerGenerated controller = this;
        				// The MvcViewCurrencyBox constructor takes the element's sentence key.
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox element1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxCivilLiabilityValueField");
        				element1.Controller = this;
        				element1.Id = "cbxCivilLiabilityValueField";
        				element1.Name = "cbxCivilLiabilityValueField";
        				// The delegate reads FinancialSettings.CivilLiabilityValue each time it is
        				// called.
        				element1.ValueNode = () =>
        				{
        					return this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue;
        				}
        				;
        				// The CSS classes align the value right and set the width.
        				element1.CssClass = "AlignRight WidthPixel150";
        				element1.IsEnabled = false;
        				element1.ParentElement = _tdCivilLiabilityValueFieldCell;
        				element1.HelpText = emptyWrapper;
        				element1.Title = emptyWrapper;
        				controller._cbxCivilLiabilityValueField = element1;
        				// Value is set through the field after the field is assigned on the line
        				// before, so it lands on the same box.
        				_cbxCivilLiabilityValueField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue;
        				// MinValue is copied only when the node and its MinValue both exist and
        				// hold a value. Unlike the minimum wages box, no fallback is set in either
        				// bound.
        				if ((!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue, null) && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue.HasValue)))
        				{
        					_cbxCivilLiabilityValueField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue;
        				}
        				// MaxValue follows the same rule with no default. A node with no maximum
        				// leaves MaxValue as constructed.
        				if ((!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue, null) && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue.HasValue)))
        				{
        					_cbxCivilLiabilityValueField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue;
        				}
        				// The NodeId link needs the request and the financial settings to have
        				// values and the node to be non-null and enabled.
        				if ((this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.IsEnabled))))
        				{
        					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue);
        					nodeId.Name = "cbxCivilLiabilityValueField";
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.NodeId = nodeId;
        				}
        			}
        		}


        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractStartDateBoxElement() {
                    // Builds the disabled date box for the compliance contract start date, once.
                    if ((this._dtmbComplianceContractStartDateBox == null)) {
                        // One empty wrapper is shared by HelpText and Title.
                        StringValueWrapper _labelExpression = new StringValueWrapper("");
                        // Value is read now, while ValueNode reads the node at each call.
                        // TimeZoneCode is copied from the request's TimeZone at build time.
                        this._dtmbComplianceContractStartDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceContractStartDateBox") {
                                Controller = this,
                                Id = "dtmbComplianceContractStartDateBox",
                                Name = "dtmbComplianceContractStartDateBox",
                                ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractStartDate,
                                IsEnabled = false,
                                ParentElement = _tdComplianceContractStartDateFieldCell,
                                HelpText = _labelExpression,
                                Title = _labelExpression,
                                Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractStartDate,
                                TimeZoneCode = this.Model.CurrentRequest.Value.TimeZone};
                        // AssociatedLabel reads _lblComplianceContractStartDateLabel as it stands
                        // now. If the label builder has not yet run, the box is linked to null.
                        this._dtmbComplianceContractStartDateBox.AssociatedLabel = this._lblComplianceContractStartDateLabel;
                        // ValidateWorkingHours is called once with the box and a key spelling the
                        // model path. Its result is frozen in a BooleanValueWrapper, so later
                        // model changes do not recompute it.
                        this._dtmbComplianceContractStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceContractStartDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceContractStartDate"));
                        // NodeId is linked only when CurrentRequest and FinancialSettings have
                        // values and the date node is non-null and enabled.
                        if (((this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue) 
                                    && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractStartDate, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractStartDate.IsEnabled))) {
                            // For date boxes the identifier's Name is the box Name with _txt
                            // appended, and it also carries a label text and a sentence key.
                            MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractStartDate);
                            _nodeIdentifier.Name = "dtmbComplianceContractStartDateBox_txt";
                            _nodeIdentifier.Label = new StringValueWrapper("Warranty Start Date");
                            // The sentence key is the one the matching label element is built
                            // with, so both refer to one sentence.
                            _nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceContractStartDateLabel");
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractStartDate.NodeId = _nodeIdentifier;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsPercentageFieldElement()
                {
                    // Builds the disabled percentage box for compliance goods, once. Both bounds
                    // have defaults here.
                    if ((this._nbxComplianceGoodsPercentageField == null))
                    {
                        StringValueWrapper temp = new StringValueWrapper("");
                        // @this is the same object as this. The @ lets the keyword serve as a
                        // variable name.
                        ProcedureEditControllerGenerated @this = this;
                        MvcViewNumericBox temp_element = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceGoodsPercentageField");
                        temp_element.Controller = this;
                        temp_element.Id = "nbxComplianceGoodsPercentageField";
                        temp_element.Name = "nbxComplianceGoodsPercentageField";
                        // ValueNode reads FinancialSettings.ComplianceGoodsPercentage each time it
                        // is called.
                        temp_element.ValueNode = (() => 
                          {
                              return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage;
                          });
                        temp_element.CssClass = "WidthPixel150 AlignTextRight";
                        // Visible only when ComplianceGoodsQuality holds true and
                        // ComplianceGoodsPercentageCheck has a value. The check's own value then
                        // decides. Example: quality true with the check false hides the box, and
                        // quality false hides it whatever the check holds.
                        temp_element.IsVisible = new DelegateValueWrapper<bool?>((() => 
                          {
                              if (((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue 
                                          && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true)) 
                                          && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.HasValue))
                              {
                                  return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value.Value;
                              }
                              return false;
                          }));
                        // The box is built disabled.
                        temp_element.IsEnabled = false;
                        temp_element.ParentElement = _tdComplianceGoodsPercentageFieldCell;
                        temp_element.HelpText = temp;
                        temp_element.Title = temp;
                        // The box is stored in the field through @this. The lines below configure
                        // it through the field.
                        @this._nbxComplianceGoodsPercentageField = temp_element;
                        // Uses the PercentageDecimalNotRequired mask.
                        this._nbxComplianceGoodsPercentageField.MaskType = NumberDataMask.PercentageDecimalNotRequired;
                        this._nbxComplianceGoodsPercentageField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage;
                        // MinValue comes from the node when the node has one, otherwise it is 0.
                        if ((((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue != null)) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue.HasValue))
                        {
                            this._nbxComplianceGoodsPercentageField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue;
                        }
                        else
                        {
                            this._nbxComplianceGoodsPercentageField.MinValue = new DecimalValueWrapper(0);
                        }
                        // MaxValue comes from the node when present, otherwise 100. Example: a
                        // node with no limits gives the range 0 to 100, and a node whose MaxValue
                        // holds 50 gives 0 to 50.
                        if ((((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue != null)) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue.HasValue))
                        {
                            this._nbxComplianceGoodsPercentageField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue;
                        }
                        else
                        {
                            this._nbxComplianceGoodsPercentageField.MaxValue = new DecimalValueWrapper(100);
                        }
                        // Two decimal digits, and FixedDecimalDigits below is set true.
                        this._nbxComplianceGoodsPercentageField.DecimalDigits = new ShortValueWrapper(2);
                        // Negative values are not allowed, in line with the minimum of 0 when the
                        // node sets none.
                        this._nbxComplianceGoodsPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                        this._nbxComplianceGoodsPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                        // The NodeId link needs the request and settings to have values and the
                        // node to be non-null and enabled. Here the null test uses != instead of
                        // ReferenceEquals.
                        if ((((this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null)) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsEnabled))
                        {
                            // The identifier is named after the box's Name, with no _txt suffix,
                            // because this is not a date box.
                            MVCViewElementNodeIdentifier tempNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage);
                            tempNodeId.Name = "nbxComplianceGoodsPercentageField";
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentage.NodeId = tempNodeId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsStartDateBoxElement()
        {
            // Builds the disabled date box for the compliance goods start date, once. No
            // TimeZoneCode is assigned in this builder.
            if(_dtmbComplianceGoodsStartDateBox == null)
        	{
        		// One empty wrapper is used for both HelpText and Title.
        		StringValueWrapper helpTextValue = new StringValueWrapper("");
        
                  // The casts to string, Func<INode>, IValueWrapper<string> and
                  // IValueWrapper<DateTime?> only state the property types. The values assigned
                  // are the same as without them.
                  _dtmbComplianceGoodsStartDateBox = new MVCViewDateTimeBox
            (
                "BusinessLine.Tendering.ProcedureEdit.dtmbComplianceGoodsStartDateBox"
            )
            {
        		Controller = this,
        		Id = (string)("dtmbComplianceGoodsStartDateBox"),
        		Name = (string)("dtmbComplianceGoodsStartDateBox"),
        		ValueNode = (Func<INode>)(
        			delegate ()
        			{
        				  // The anonymous delegate reads the node each time ValueNode is called,
        				  // like the lambdas in the other builders.
        				  return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsStartDate;
        			}
        		),
        		IsEnabled = false,
        		ParentElement = _tdComplianceGoodsStartDateFieldCell,
        		HelpText = (IValueWrapper<string>)(helpTextValue),
        		Title = (IValueWrapper<string>)(helpTextValue),
        		Value = (IValueWrapper<DateTime?>)(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsStartDate),};
                // Reads _lblComplianceGoodsStartDateLabel now.
                // InitializeComplianceGoodsStartDateLabelElement must have run first for the link
                // to be non-null.
                this._dtmbComplianceGoodsStartDateBox.AssociatedLabel = this._lblComplianceGoodsStartDateLabel;
                  // The working-hours flag is computed once from the box and its model-path key,
                  // then wrapped as a constant.
                  this._dtmbComplianceGoodsStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbComplianceGoodsStartDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceGoodsStartDate"));
        
        		// The parenthesised chain is a plain &&. The request, then the settings, then the
        		// node's existence and enabled state are tested, stopping at the first false.
        		if (((this.Model.CurrentRequest).HasValue) && ((this.Model.CurrentRequest.Value.FinancialSettings).HasValue) && ((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsStartDate) != null) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsStartDate.IsEnabled))
        		{
        			MVCViewElementNodeIdentifier dtmbComplianceGoodsStartDateBoxNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsStartDate);
        			// The name gets the _txt suffix that the date boxes use, with the label text
        			// and the label's sentence key set below.
        			dtmbComplianceGoodsStartDateBoxNodeIdentifier.Name = "dtmbComplianceGoodsStartDateBox_txt";
        			dtmbComplianceGoodsStartDateBoxNodeIdentifier.Label = new StringValueWrapper("Warranty Start Date");
        			dtmbComplianceGoodsStartDateBoxNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceGoodsStartDateLabel");
        			this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsStartDate.NodeId = dtmbComplianceGoodsStartDateBoxNodeIdentifier;
        		}
        	}
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsStartDateLabelElement()
                {
                    // Builds the label for the compliance goods start date, once. The date box
                    // builder reads this label's field as its AssociatedLabel.
                    if ((this._lblComplianceGoodsStartDateLabel == null))
                    {
                        // One wrapper supplies HelpText, Title and Text, so all three show the
                        // same string.
                        StringValueWrapper d1 = new StringValueWrapper("Warranty Start Date");
                        ProcedureEditControllerGenerated @this = this;
                        MVCViewLabel temp_element = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceGoodsStartDateLabel");
                        temp_element.Controller = this;
                        temp_element.Id = "lblComplianceGoodsStartDateLabel";
                        temp_element.ParentElement = _tdComplianceGoodsStartDateLabelCell;
                        temp_element.HelpText = d1;
                        temp_element.Title = d1;
                        temp_element.Text = d1;
                        // AssociatedElementId is the Id string given to the goods start date box.
                        // Both must be changed together.
                        temp_element.AssociatedElementId = "dtmbComplianceGoodsStartDateBox";
                        // The label is stored in the field through @this before its text is
                        // inspected.
                        @this._lblComplianceGoodsStartDateLabel = temp_element;
                        // Text was just set to a StringValueWrapper. The branch below runs only if
                        // that object is a StringFormatValueWrapper.
                        if ((this._lblComplianceGoodsStartDateLabel.Text is StringFormatValueWrapper))
                        {
                            List<object> sentenceValues = new List<object>();
                            StringFormatValueWrapper sentence = ((StringFormatValueWrapper)(this._lblComplianceGoodsStartDateLabel.Text));
                            // Every argument of the format becomes one entry, in the order of
                            // Values.
                            foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                            {
                                // Each entry has an empty OriginalSentenceValue and the argument's
                                // value, or an empty string when the argument has none. Example:
                                // values "5" and one without a value give ("", "5") and ("", "").
                                sentenceValues.Add(new
                                {
                                    OriginalSentenceValue = string.Empty,
                                    TranslatedSentenceValue = ((sentenceValue.HasValue) 
                                            ? sentenceValue.Value : string.Empty)
                                });
                            }
                            // The list is serialized by JsonHelper.SerializeToHtmlAttribute into
                            // the data-sentencevalues attribute.
                            this._lblComplianceGoodsStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestEndDateBoxElement()
                {
                    // Builds the disabled date box for the compliance investment end date, once.
                    if ((this._dtmbComplianceInvestEndDateBox == null))
                    {
                        // One empty wrapper is shared by HelpText and Title.
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceInvestEndDateBox");
                        dateTimeBox.Controller = this;
                        dateTimeBox.Id = "dtmbComplianceInvestEndDateBox";
                        dateTimeBox.Name = "dtmbComplianceInvestEndDateBox";
                        // base.Model names the base class's Model member directly. The same member
                        // is read for Value, TimeZoneCode and NodeId below.
                        dateTimeBox.ValueNode = () => base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestEndDate;
                        dateTimeBox.IsEnabled = false;
                        dateTimeBox.ParentElement = this._tdComplianceInvestEndDateFieldCell;
                        dateTimeBox.HelpText = emptyText;
                        dateTimeBox.Title = emptyText;
                        // Value is read at build time, while ValueNode reads the node on each
                        // call.
                        dateTimeBox.Value = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestEndDate;
                        // TimeZoneCode comes from the request's TimeZone.
                        dateTimeBox.TimeZoneCode = base.Model.CurrentRequest.Value.TimeZone;
                        // The box is stored in its field only after all its properties are set.
                        this._dtmbComplianceInvestEndDateBox = dateTimeBox;
                        // Reads _lblComplianceInvestEndDateLabel as it stands now. An unbuilt
                        // label leaves the link null.
                        this._dtmbComplianceInvestEndDateBox.AssociatedLabel = this._lblComplianceInvestEndDateLabel;
                        // The working-hours flag is computed once and frozen in a
                        // BooleanValueWrapper.
                        this._dtmbComplianceInvestEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceInvestEndDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceInvestEndDate"));
                        // The node is linked only when request and settings have values and the
                        // node is non-null and enabled.
                        if ((base.Model.CurrentRequest.HasValue && (base.Model.CurrentRequest.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestEndDate, null) && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsEnabled))))
                        {
                            MVCViewElementNodeIdentifier tmpNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestEndDate);
                            // The _txt suffix matches the other date boxes. The label text and
                            // sentence key follow.
                            tmpNodeId.Name = "dtmbComplianceInvestEndDateBox_txt";
                            tmpNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                            tmpNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceInvestEndDateLabel");
                            base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestEndDate.NodeId = tmpNodeId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestPercentageRowCell3Element()
        		{
        			// The third cell of the compliance investment percentage row, with class
        			// Validation and no children.
        			if(_trComplianceInvestPercentageRowTdCell3 == null)
        			{
        				_trComplianceInvestPercentageRowTdCell3 =new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "trComplianceInvestPercentageRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trComplianceInvestPercentageRow
        				};
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestStartDateFieldCellElement()
                {
        			// Builds the start date field cell, with class NoWrapText, under
        			// _trComplianceInvestPercentageRow, once.
        			if(_tdComplianceInvestStartDateFieldCell == null)
        			{
        				_tdComplianceInvestStartDateFieldCell =new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "tdComplianceInvestStartDateFieldCell",
        					CssClass = "NoWrapText",
        					ParentElement = _trComplianceInvestPercentageRow
        				};
        
        				// The only child is the investment start date box.
        				_tdComplianceInvestStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// The box builder runs first so _dtmbComplianceInvestStartDateBox is set
        				// when added.
        				InitializeComplianceInvestStartDateBoxElement();
        				_tdComplianceInvestStartDateFieldCell.ChildElements.Add(_dtmbComplianceInvestStartDateBox);
        			}
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestStartDateLabelCellElement() {
                    // Builds the investment start date label cell, once. The cell is configured
                    // through a local and then stored.
                    if ((this._tdComplianceInvestStartDateLabelCell == null)) {
                        ProcedureEditControllerGenerated localController0 = this;
                        // The local holds the new cell until every property is set.
                        MVCViewTableCell localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0 = new MVCViewTableCell(null);
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.Controller = this;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.Id = "tdComplianceInvestStartDateLabelCell";
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.CssClass = "NoWrapText";
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.ParentElement = _trComplianceInvestPercentageRow;
                        // Stored through localController0, which is this, before the child
                        // collection is created on the next line.
                        localController0._tdComplianceInvestStartDateLabelCell = localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0;
                        this._tdComplianceInvestStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills _lblComplianceInvestStartDateLabel before it becomes the cell's
                        // only child.
                        this.InitializeComplianceInvestStartDateLabelElement();
                        this._tdComplianceInvestStartDateLabelCell.ChildElements.Add(this._lblComplianceInvestStartDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherEndDateFieldCellElement()
                {
                    // Builds the other-compliance end date field cell under
                    // _trComplianceOtherValueRow, once.
                    if (this._tdComplianceOtherEndDateFieldCell == null)
                    {
        				// The whole cell is created in one initializer, with class NoWrapText.
        				this._tdComplianceOtherEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdComplianceOtherEndDateFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceOtherValueRow }; 
        				this._tdComplianceOtherEndDateFieldCell.ChildElements= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The date box builder runs first, and the box then becomes the only
                        // child.
                        InitializeComplianceOtherEndDateBoxElement();
                        this._tdComplianceOtherEndDateFieldCell.ChildElements.Add(this._dtmbComplianceOtherEndDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherEndDateLabelCellElement()
        		{
        			// Builds the other-compliance end date label cell under
        			// _trComplianceOtherValueRow, once.
        			if(this._tdComplianceOtherEndDateLabelCell == null)
        			{
        			ProcedureEditControllerGenerated controllerInstance = this;
        			MVCViewTableCell createdElement = new MVCViewTableCell(null);
        			createdElement.Controller = this;
        			createdElement.Id = "tdComplianceOtherEndDateLabelCell";
        			createdElement.CssClass = "NoWrapText";
        			createdElement.ParentElement = _trComplianceOtherValueRow;
        			// Stored through controllerInstance, which is this, after its properties are
        			// set.
        			controllerInstance._tdComplianceOtherEndDateLabelCell = createdElement;
        				this._tdComplianceOtherEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills _lblComplianceOtherEndDateLabel before it is added.
        				InitializeComplianceOtherEndDateLabelElement();
        				this._tdComplianceOtherEndDateLabelCell.ChildElements.Add(this._lblComplianceOtherEndDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherPercentageRowCell3Element()
        		{
                    // The third cell of the other-compliance percentage row, with class
                    // Validation. It has no children and no registration.
                    if(_trComplianceOtherPercentageRowTdCell3 == null)
                    {
                        ProcedureEditControllerGenerated controller = this;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        mVCViewTableCell.Controller = this;
                        mVCViewTableCell.Id = "trComplianceOtherPercentageRow_tdCell3";
                        mVCViewTableCell.CssClass = "Validation";
                        mVCViewTableCell.ParentElement = _trComplianceOtherPercentageRow;
                        // The cell reaches the field through controller, which is this.
                        controller._trComplianceOtherPercentageRowTdCell3 = mVCViewTableCell;
                    }
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherStartDateFieldCellElement()
        		{
                    // Builds the other-compliance start date field cell under
                    // _trComplianceOtherPercentageRow, once.
                    if(_tdComplianceOtherStartDateFieldCell == null)
                    {
                        ProcedureEditControllerGenerated controller = this;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        mVCViewTableCell.Controller = this;
                        mVCViewTableCell.Id = "tdComplianceOtherStartDateFieldCell";
                        mVCViewTableCell.CssClass = "NoWrapText";
                        mVCViewTableCell.ParentElement = _trComplianceOtherPercentageRow;
                        // Stored before the child collection is created, so the field is set while
                        // the child builder runs.
                        controller._tdComplianceOtherStartDateFieldCell = mVCViewTableCell;
                        this._tdComplianceOtherStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The box builder runs before the Add so _dtmbComplianceOtherStartDateBox
                        // is filled.
                        this.InitializeComplianceOtherStartDateBoxElement ();
                        this._tdComplianceOtherStartDateFieldCell.ChildElements.Add (this._dtmbComplianceOtherStartDateBox);
                    }
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherStartDateLabelCellElement()
        		{
        			// Builds the other-compliance start date label cell under
        			// _trComplianceOtherPercentageRow, once.
        			if(_tdComplianceOtherStartDateLabelCell == null)
        			{
        				ProcedureEditControllerGenerated container = this;
        				MVCViewTableCell element = new MVCViewTableCell();
        				element.Controller = this;			
        				element.Id = "tdComplianceOtherStartDateLabelCell";
        				element.CssClass = "NoWrapText";
        				element.ParentElement = _trComplianceOtherPercentageRow;
        				// Stored through container, which is this, before its child collection is
        				// created.
        				container._tdComplianceOtherStartDateLabelCell = element;
        				_tdComplianceOtherStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills _lblComplianceOtherStartDateLabel, which then becomes the only
        				// child.
        				InitializeComplianceOtherStartDateLabelElement();
        				_tdComplianceOtherStartDateLabelCell.ChildElements.Add(_lblComplianceOtherStartDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherValueRowCell3Element()
                {
                    // The third cell of the other-compliance value row, with class Validation,
                    // created in a single initializer.
                    if (this._trComplianceOtherValueRowTdCell3 == null)
                    {
        				this._trComplianceOtherValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "trComplianceOtherValueRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceOtherValueRow }; 
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayEndDateFieldCellElement()
                {
                    // Builds the repayment end date field cell under _trComplianceRepayValueRow,
                    // once.
                    if (this._tdComplianceRepayEndDateFieldCell == null)
                    {
                        _tdComplianceRepayEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tdComplianceRepayEndDateFieldCell",
                            CssClass = "NoWrapText",
                            ParentElement = _trComplianceRepayValueRow};
                        // The collection is created before the date box is added.
                        _tdComplianceRepayEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills _dtmbComplianceRepayEndDateBox before the Add.
                        InitializeComplianceRepayEndDateBoxElement();
                        _tdComplianceRepayEndDateFieldCell.ChildElements.Add(_dtmbComplianceRepayEndDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayEndDateLabelCellElement() {
                    // Builds the repayment end date label cell, once. ChildElements is reached
                    // through a cast to MVCViewCompositeElement<MVCViewElement>.
                    if ((this._tdComplianceRepayEndDateLabelCell == null)) {
        
                        ProcedureEditControllerGenerated tempDerivedClass = this;
        
         				this._tdComplianceRepayEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
        					Controller = this,
        					Id = "tdComplianceRepayEndDateLabelCell",
        					CssClass = "NoWrapText",
        					ParentElement = _trComplianceRepayValueRow}
        ;
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayEndDateLabelCell)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The cast on the lines around this call is an explicit view of the same
                        // cell object, so the collection set and read through it is the cell's
                        // own.
                        this.InitializeComplianceRepayEndDateLabelElement();
                        (((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayEndDateLabelCell)).ChildElements).Add(this._lblComplianceRepayEndDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayPercentageRowCell3Element() {
                    // The third cell of the repayment percentage row, with each property set on
                    // the field itself.
                    if ((this._trComplianceRepayPercentageRowTdCell3 == null)) {
                        this._trComplianceRepayPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._trComplianceRepayPercentageRowTdCell3.Controller = this;
                        this._trComplianceRepayPercentageRowTdCell3.Id = "trComplianceRepayPercentageRow_tdCell3";
                        this._trComplianceRepayPercentageRowTdCell3.CssClass = "Validation";
                        this._trComplianceRepayPercentageRowTdCell3.ParentElement = _trComplianceRepayPercentageRow;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayStartDateFieldCellElement() {
                    // Builds the repayment start date field cell under
                    // _trComplianceRepayPercentageRow, once. No CssClass is set in this builder.
                    if ((this._tdComplianceRepayStartDateFieldCell == null)) {
                        this._tdComplianceRepayStartDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._tdComplianceRepayStartDateFieldCell.Controller = this;
                        this._tdComplianceRepayStartDateFieldCell.Id = "tdComplianceRepayStartDateFieldCell";
                        this._tdComplianceRepayStartDateFieldCell.ParentElement = _trComplianceRepayPercentageRow;
                        this._tdComplianceRepayStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The box builder runs before the Add so _dtmbComplianceRepayStartDateBox
                        // is set.
                        this.InitializeComplianceRepayStartDateBoxElement();
                        this._tdComplianceRepayStartDateFieldCell.ChildElements.Add(this._dtmbComplianceRepayStartDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayStartDateLabelCellElement() {
                    // Builds the repayment start date label cell through temp2, then stores it,
                    // once.
                    if (_tdComplianceRepayStartDateLabelCell == null) {
                        // The cast gives the null argument the type string for choosing the
                        // constructor.
                        MVCViewTableCell temp2 = new MVCViewTableCell((string)null);
                        temp2.Controller = this;
                        temp2.Id = "tdComplianceRepayStartDateLabelCell";
                        temp2.ParentElement = _trComplianceRepayPercentageRow;
                        this._tdComplianceRepayStartDateLabelCell = temp2;
                        _tdComplianceRepayStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills _lblComplianceRepayStartDateLabel before it is added.
                        InitializeComplianceRepayStartDateLabelElement();
                        _tdComplianceRepayStartDateLabelCell.ChildElements.Add(_lblComplianceRepayStartDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueFieldCellElement()
                {
                    // Builds the repayment value field cell. Its only child is a nested repayment
                    // value table.
                    if (_tdComplianceRepayValueFieldCell == null)
                    {
                        _tdComplianceRepayValueFieldCell = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tdComplianceRepayValueFieldCell",
        
                            ParentElement = _trComplianceRepayValueRow
                        };
                        // The chained assignment stores the new collection in the cell and keeps a
                        // local reference to the same collection for the Add below.
                        var _tdComplianceRepayValueFieldCellChildElements = _tdComplianceRepayValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The table builder runs first so its field is set when added.
                        InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement();
                        _tdComplianceRepayValueFieldCellChildElements.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTable);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueRBCellElement() {
                    // Builds the repayment value cell whose only child is a div, once.
                    if ((this._tdComplianceRepayValueRBCell == null)) {
                        this._tdComplianceRepayValueRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._tdComplianceRepayValueRBCell.Controller = this;
                        this._tdComplianceRepayValueRBCell.Id = "tdComplianceRepayValueRBCell";
                        this._tdComplianceRepayValueRBCell.ParentElement = _trComplianceRepayValueRow;
                        this._tdComplianceRepayValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // Fills the div field before the Add on the next line.
                        this.InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement();
                        this._tdComplianceRepayValueRBCell.ChildElements.Add(this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueRowCell3Element()
                {
                    // The third cell of the repayment value row, with class Validation and no
                    // children.
                    if (this._trComplianceRepayValueRowTdCell3 == null)
                    {
                        _trComplianceRepayValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trComplianceRepayValueRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trComplianceRepayValueRow};
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueRowEmptyCell1Element() {
                    // The leading cell of the repayment value row, with class Label. It is given
                    // no children.
                    if ((this._trComplianceRepayValueRowTdEmptyCell1 == null)) {
                        this._trComplianceRepayValueRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._trComplianceRepayValueRowTdEmptyCell1.Controller = this;
                        this._trComplianceRepayValueRowTdEmptyCell1.Id = "trComplianceRepayValueRow_tdEmptyCell1";
                        this._trComplianceRepayValueRowTdEmptyCell1.CssClass = "Label";
                        this._trComplianceRepayValueRowTdEmptyCell1.ParentElement = _trComplianceRepayValueRow;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepaymentFieldCellElement()
                    {
                        #region On Created
                        // Builds the repayment field cell spanning 4 columns, once. Its child is
                        // the repayment label.
                        if (_tdComplianceRepaymentFieldCell == null)
                        {
        
                            _tdComplianceRepaymentFieldCell = new MVCViewTableCell(null)
                            {
                                Controller = this,
                                Id = "tdComplianceRepaymentFieldCell",
                                CssClass = "Field",
                                ParentElement = _trComplianceRepaymentRow,
                                ColumnSpan = new IntValueWrapper(4)
                            };
                            _tdComplianceRepaymentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            // Fills _lblComplianceRepaymentLabel before it becomes the field
                            // cell's child.
                            InitializeComplianceRepaymentLabelElement();
                            _tdComplianceRepaymentFieldCell.ChildElements.Add(this._lblComplianceRepaymentLabel);
                            // Re-assigns the span of 4 already set in the initializer.
                            _tdComplianceRepaymentFieldCell.ColumnSpan = new IntValueWrapper(4);
                        }
                        #endregion
        
                    }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepaymentLabelCellElement()
                {
                    // Builds the repayment label cell, once. Its child is the checkbox
                    // _chkComplianceRepaymentCB, while the field cell above holds the label.
                    if ((this._tdComplianceRepaymentLabelCell == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell labelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        labelCell.Controller = this;
                        labelCell.Id = "tdComplianceRepaymentLabelCell";
                        labelCell.CssClass = "Label";
                        labelCell.ParentElement = _trComplianceRepaymentRow;
                        // Stored in the field before the collection and child are set. labelCell
                        // and the field refer to the same cell.
                        this._tdComplianceRepaymentLabelCell = labelCell;
                        labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills the checkbox field before it is added.
                        this.InitializeComplianceRepaymentCBElement();
                        labelCell.ChildElements.Add(this._chkComplianceRepaymentCB);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceEndDateBoxElement()
        		{
        			#pragma warning disable 0219
        		
        			if (object.Equals(this._dtmbComplianceServiceEndDateBox, null))
        			{
        				// One empty wrapper is used for HelpText and Title.
        				StringValueWrapper __dtmbComplianceServiceEndDateBoxTitle = new StringValueWrapper("");
        				
        				// Value is read at build time and ValueNode on each call. No TimeZoneCode
        				// is set in this builder.
        				this._dtmbComplianceServiceEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceServiceEndDateBox")
        				{
        					Controller = this,
        					Id = "dtmbComplianceServiceEndDateBox",
        					Name = "dtmbComplianceServiceEndDateBox",
        					IsEnabled = false,
        					ParentElement = _tdComplianceServiceEndDateFieldCell,
        					HelpText = __dtmbComplianceServiceEndDateBoxTitle,
        					Title = __dtmbComplianceServiceEndDateBoxTitle,
        					Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceEndDate,
        					ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceEndDate
        				};
        				// Reads _lblComplianceServiceEndDateLabel now, so
        				// InitializeComplianceServiceEndDateLabelElement must run first for a
        				// non-null link.
        				this._dtmbComplianceServiceEndDateBox.AssociatedLabel = this._lblComplianceServiceEndDateLabel;
        				// The working-hours result is computed once and kept as a constant
        				// wrapper.
        				this._dtmbComplianceServiceEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceServiceEndDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceServiceEndDate"));
        				// The node is linked only when request and settings have values and the
        				// node is non-null and enabled.
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.Equals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceEndDate, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceEndDate.IsEnabled)
        				{
        					MVCViewElementNodeIdentifier __dtmbComplianceServiceEndDateBoxId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceEndDate);
        					// The date box _txt suffix, with the label text and sentence key set
        					// below.
        					__dtmbComplianceServiceEndDateBoxId.Name = "dtmbComplianceServiceEndDateBox_txt";
        					__dtmbComplianceServiceEndDateBoxId.Label = new StringValueWrapper("Warranty End Date");
        					__dtmbComplianceServiceEndDateBoxId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceServiceEndDateLabel");
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceEndDate.NodeId = __dtmbComplianceServiceEndDateBoxId;
        				}
        			}
        			
        			#pragma warning restore 0219
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceEndDateLabelElement()
        		{
        			#pragma warning disable 0219
        		
        			// Builds the service end date label, once, using the same null test as the box
        			// builder above.
        			if (object.Equals(this._lblComplianceServiceEndDateLabel, null))
        			{
        				// One wrapper feeds HelpText, Title and Text.
        				StringValueWrapper __lblComplianceServiceEndDateLabelText = new StringValueWrapper("Warranty End Date");
        				
        				// AssociatedElementId inside the initializer must match the service end
        				// date box's Id string.
        				this._lblComplianceServiceEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceServiceEndDateLabel")
        				{
        					Controller = this,
        					Id = "lblComplianceServiceEndDateLabel",
        					ParentElement = this._tdComplianceServiceEndDateLabelCell,
        					HelpText = __lblComplianceServiceEndDateLabelText,
        					Title = __lblComplianceServiceEndDateLabelText,
        					Text = __lblComplianceServiceEndDateLabelText,
        					AssociatedElementId = "dtmbComplianceServiceEndDateBox"
        				};
        				// The entries are built only when Text is a StringFormatValueWrapper.
        				if (this._lblComplianceServiceEndDateLabel.Text is StringFormatValueWrapper)
        				{
        					List<object> __lblComplianceServiceEndDateLabelValues = new List<object>();
        					StringFormatValueWrapper __lblComplianceServiceEndDateLabel = ((StringFormatValueWrapper)this._lblComplianceServiceEndDateLabel.Text);
        					
        					foreach (IValueWrapper<string> __lblComplianceServiceEndDateLabelValue in __lblComplianceServiceEndDateLabel.Values)
        					{
        						// Each entry has an empty Key and the argument's value, or empty
        						// when the argument has none. The members are named Key and Value
        						// here, where other builders use other names.
        						__lblComplianceServiceEndDateLabelValues.Add(new
        						{
        							Key = string.Empty, Value = (__lblComplianceServiceEndDateLabelValue.HasValue ? __lblComplianceServiceEndDateLabelValue.Value : string.Empty)
        						});
        					}
        					// The entries are stored in data-sentencevalues through
        					// JsonHelper.SerializeToHtmlAttribute.
        					this._lblComplianceServiceEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lblComplianceServiceEndDateLabelValues);
        				}
        			}
        			
        			#pragma warning restore 0219
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceStartDateBoxElement()
                {
                        // Builds the service start date box, once, with each property set on the
                        // field in turn.
                        if ((this._dtmbComplianceServiceStartDateBox == null))
                        {
                            StringValueWrapper customString;
                            // customString is the single empty wrapper shared by HelpText and
                            // Title.
                            customString = new StringValueWrapper("");
                            this._dtmbComplianceServiceStartDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceServiceStartDateBox");
                            this._dtmbComplianceServiceStartDateBox.Controller = this;
                            this._dtmbComplianceServiceStartDateBox.Id = "dtmbComplianceServiceStartDateBox";
                            this._dtmbComplianceServiceStartDateBox.Name = "dtmbComplianceServiceStartDateBox";
                            // ValueNode reads FinancialSettings.ComplianceServiceStartDate each
                            // time it is called.
                            this._dtmbComplianceServiceStartDateBox.ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceStartDate;
                            this._dtmbComplianceServiceStartDateBox.IsEnabled = false;
                            this._dtmbComplianceServiceStartDateBox.ParentElement = _tdComplianceServiceStartDateFieldCell;
                            this._dtmbComplianceServiceStartDateBox.HelpText = customString;
                            this._dtmbComplianceServiceStartDateBox.Title = customString;
                            // Value is the node read at build time. No TimeZoneCode is set here.
                            this._dtmbComplianceServiceStartDateBox.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceStartDate;
                            // Links the label field as it stands now. It is null if the label
                            // builder has not run.
                            this._dtmbComplianceServiceStartDateBox.AssociatedLabel = this._lblComplianceServiceStartDateLabel;
                            // The working-hours flag is computed once from this box and its
                            // model-path key.
                            _dtmbComplianceServiceStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceServiceStartDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceServiceStartDate"));
                            // The nested ifs test the same conditions as the && chains in the
                            // other date builders: request, settings, non-null node, enabled node.
                            if (this.Model.CurrentRequest.HasValue)
                            {
                                if (this.Model.CurrentRequest.Value.FinancialSettings.HasValue)
                                {
                                    if (((object)(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceStartDate) != null))
                                    {
                                        if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceStartDate.IsEnabled)
                                        {
                                            MVCViewElementNodeIdentifier tempVar = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceStartDate);
                                            // The name is the box Name plus _txt, followed by the
                                            // label text and the label's sentence key.
                                            tempVar.Name = "dtmbComplianceServiceStartDateBox_txt";
                                            tempVar.Label = new StringValueWrapper("Warranty Start Date");
                                            tempVar.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceServiceStartDateLabel");
                                            this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceStartDate.NodeId = tempVar;
                                        }
                                    }
                                }
                            }
                        }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceValueCurrencyP3GenElement()
                {
                    // Builds the disabled currency text box for the service value, once.
                    if ((this._txtComplianceServiceValueCurrencyP3Gen == null))
                    {
                        StringValueWrapper __stringValueWrapper = new StringValueWrapper("");
                        ProcedureEditControllerGenerated currentControllerGenerated = this;
                        // The box is configured through a local and stored in the field via
                        // currentControllerGenerated, which is this.
                        MVCViewTextBox createdElement = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceServiceValueCurrencyP3Gen");
                        createdElement.Controller = this;
                        createdElement.Id = "txtComplianceServiceValueCurrencyP3Gen";
                        createdElement.Name = "txtComplianceServiceValueCurrencyP3Gen";
                        createdElement.ValueNode = delegate ()
                        {
                            // The request value is cast to ProcedureRequestModel to reach
                            // ProcedureCurrencyCode. The same cast is repeated each time the code
                            // is read below.
                            return ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode;
                        };
                        createdElement.IsEnabled = false;
                        // The parent is cell 2 of the first row of the nested service value table.
                        createdElement.ParentElement = this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2;
                        createdElement.HelpText = __stringValueWrapper;
                        createdElement.Title = __stringValueWrapper;
                        // Shows the code's Description from CurrencyRefDataCache.Instance when the
                        // code has a value, otherwise empty text. The text is fixed at build time.
                        createdElement.Value = new StringValueWrapper((((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode.HasValue 
                                        ? ((string)(AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode.Value).Description.Value))
                                        : string.Empty));
                        // Caps the text at 100 characters.
                        createdElement.MaxLength = 100;
                        currentControllerGenerated._txtComplianceServiceValueCurrencyP3Gen = createdElement;
                        // The code node is linked when the request has a value and the code node
                        // is non-null and enabled.
                        if (this.Model.CurrentRequest.HasValue 
                                    && (!object.ReferenceEquals(((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode, null) 
                                    && ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode.IsEnabled))
                        {
                            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode);
                            // The identifier's Name equals the box's Name.
                            nodeIdentifier.Name = "txtComplianceServiceValueCurrencyP3Gen";
                            ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).ProcedureCurrencyCode.NodeId = nodeIdentifier;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesEndDateFieldCellElement()
                {
                    // Builds the wages end date field cell under _trComplianceWagesValueRow, once.
                    if (_tdComplianceWagesEndDateFieldCell == null)
                    {
                        _tdComplianceWagesEndDateFieldCell = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "tdComplianceWagesEndDateFieldCell",
                            CssClass = "NoWrapText",
                            ParentElement = _trComplianceWagesValueRow
                        };
                        #region Инициализация дочерних элементов страницы
                        // The collection is created before the box is added.
                        this._tdComplianceWagesEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills _dtmbComplianceWagesEndDateBox before the Add.
                        InitializeComplianceWagesEndDateBoxElement();
                        this._tdComplianceWagesEndDateFieldCell.ChildElements.Add(this._dtmbComplianceWagesEndDateBox);
                        #endregion
                    }
                }

        // As AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesEndDateLabelCellElement()
          		{
          			// Builds the wages end date label cell under _trComplianceWagesValueRow, once.
          			if(this._tdComplianceWagesEndDateLabelCell == null)
          			{
          				this._tdComplianceWagesEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
          				{
           				Controller = this,
           				Id = "tdComplianceWagesEndDateLabelCell",
           				CssClass = "NoWrapText",
           				ParentElement = _trComplianceWagesValueRow
          				};
          				// The collection holds the single label child.
          				this._tdComplianceWagesEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
          				// Fills _lblComplianceWagesEndDateLabel before it is added.
          				InitializeComplianceWagesEndDateLabelElement();
          				this._tdComplianceWagesEndDateLabelCell.ChildElements.Add(this._lblComplianceWagesEndDateLabel);
          			}
          		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesStartDateLabelElement()
        		{
        			// Builds the wages start date label, once.
        			if (_lblComplianceWagesStartDateLabel == null)
        			{
        				// One wrapper is used for HelpText, Title and Text.
        				StringValueWrapper helpText = new StringValueWrapper("Warranty Start Date");
        				{
        					#region lblComplianceWagesStartDateLabel element definition.
        					// AssociatedElementId names dtmbComplianceWagesStartDateBox and must
        					// match that box's Id.
        					this._lblComplianceWagesStartDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceWagesStartDateLabel")
        																{
        																	Controller = this,
        																	Id = @"lblComplianceWagesStartDateLabel",
        																	ParentElement = this._tdComplianceWagesStartDateLabelCell,
        																	HelpText = helpText,
        																	Title = helpText,
        																	Text = helpText,
        																	AssociatedElementId = @"dtmbComplianceWagesStartDateBox"
        																};
        					#endregion
        				}
        				// Entries are collected only when Text is a StringFormatValueWrapper.
        				if (this._lblComplianceWagesStartDateLabel.Text is StringFormatValueWrapper)
        				{
        					List<object> sentenceValues = new List<object>();
        					// as returns the same object here, because the is test above has
        					// already passed.
        					StringFormatValueWrapper formatValueWrapper = this._lblComplianceWagesStartDateLabel.Text as StringFormatValueWrapper;
        					foreach (IValueWrapper<string> par in formatValueWrapper.Values)
        					{
        						// Each entry has an empty LabelKey and the argument's value, or
        						// empty when the argument has none.
        						sentenceValues.Add(new { LabelKey = string.Empty, Text = par.HasValue ? par.Value : string.Empty });
        					}
        					// The list is stored in data-sentencevalues.
        					this._lblComplianceWagesStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesValueRowCell3Element()
                {
                    // The third cell of the wages value row, with class Validation and no
                    // children.
                    if (_trComplianceWagesValueRowTdCell3 == null)
                    {
                        _trComplianceWagesValueRowTdCell3 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trComplianceWagesValueRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trComplianceWagesValueRow
                        };
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksEndDateBoxElement()
        		{
        			// Builds the works end date box, once.
        			if (_dtmbComplianceWorksEndDateBox == null)
        			{
        				// One empty wrapper is shared by HelpText and Title.
        				StringValueWrapper wrapper = new StringValueWrapper("");
        
        				// Value is read now and ValueNode on each call. No TimeZoneCode is set.
        				_dtmbComplianceWorksEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceWorksEndDateBox")
        				{
        					Controller = this, Id = "dtmbComplianceWorksEndDateBox", Name = "dtmbComplianceWorksEndDateBox",
        					ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksEndDate,
        					IsEnabled = false, ParentElement = _tdComplianceWorksEndDateFieldCell, HelpText = wrapper, Title = wrapper,
        						Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksEndDate
        				};
        
        				// Reads the works end date label field as it stands now. An unbuilt label
        				// leaves the link null.
        				_dtmbComplianceWorksEndDateBox.AssociatedLabel = _lblComplianceWorksEndDateLabel;
        				// The working-hours flag is computed once and frozen.
        				_dtmbComplianceWorksEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWorksEndDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceWorksEndDate"));
        
        				// The node is linked only when request and settings have values and the
        				// node is non-null and enabled. Here the null test uses !=.
        				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksEndDate != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsEnabled)
        				{
        					// The identifier is built in one initializer, with the _txt name,
        					// label text and sentence key.
        					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksEndDate)
        					{
        						Name = "dtmbComplianceWorksEndDateBox_txt",
        						Label = new StringValueWrapper("Warranty End Date"),
        						SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceWorksEndDateLabel")
        					};
        					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksEndDate.NodeId = nodeIdentifier;
        				}			
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksEndDateLabelElement()
        		{
        			// Builds the works end date label, once.
        			if (_lblComplianceWorksEndDateLabel == null)
        			{
        				// labelText feeds HelpText, Title and Text alike.
        				var labelText = new StringValueWrapper("Warranty End Date");
        
        				_lblComplianceWorksEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceWorksEndDateLabel")
        				{
        					Controller = this, Id = "lblComplianceWorksEndDateLabel", ParentElement = _tdComplianceWorksEndDateLabelCell,
        					HelpText = labelText, Title = labelText, Text = labelText,
        					AssociatedElementId = "dtmbComplianceWorksEndDateBox"
        				};
        
        				// The list is built only for a StringFormatValueWrapper text.
        				if(_lblComplianceWorksEndDateLabel.Text is StringFormatValueWrapper)
        				{
        					List<object> list = new List<object>();
        					StringFormatValueWrapper format = (StringFormatValueWrapper) _lblComplianceWorksEndDateLabel.Text;
        					foreach(IValueWrapper<string> wrapper in format.Values)
        					{
        					   // Each entry has an empty sentenceCode and the argument's value, or
        					   // empty when the argument has none.
        					   list.Add(new
        					   {
        						sentenceCode = string.Empty,
        							value = wrapper.HasValue ? wrapper.Value : string.Empty
        					   });
        					}
        
        					// The entries are serialized into data-sentencevalues.
        					_lblComplianceWorksEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksStartDateLabelElement()
        		{
        			// Builds the works start date label, once.
        			if (this._lblComplianceWorksStartDateLabel == null)
        			{
        				// One wrapper supplies all three texts.
        				var helpText = new StringValueWrapper("Warranty Start Date");
        				this._lblComplianceWorksStartDateLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceWorksStartDateLabel")
        				{
        					Controller = this,
        					Id = @"lblComplianceWorksStartDateLabel",
        					ParentElement = _tdComplianceWorksStartDateLabelCell,
        					HelpText = helpText,
        					Title = helpText,
        					Text = helpText,
        					AssociatedElementId = @"dtmbComplianceWorksStartDateBox"
        				};
        				// The entries are built only for a StringFormatValueWrapper text.
        				if (this._lblComplianceWorksStartDateLabel.Text is StringFormatValueWrapper)
        				{
        					List<object> lbl__9025_sentenceValuesLstVal = new List<object>();
        					StringFormatValueWrapper lbl__9025_sentenceValuesWrap = this._lblComplianceWorksStartDateLabel.Text as StringFormatValueWrapper;
        					foreach (var sentenceValuesLstItem in lbl__9025_sentenceValuesWrap.Values)
        					{
        						// Each entry has an empty placeholderParam and the argument's
        						// value, or empty when the argument has none.
        						lbl__9025_sentenceValuesLstVal.Add(new
        						{
        							placeholderParam = string.Empty,
        							placeholderValue = sentenceValuesLstItem.HasValue ? sentenceValuesLstItem.Value : string.Empty
        						});
        					}
        					// The list is stored in data-sentencevalues.
        					this._lblComplianceWorksStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lbl__9025_sentenceValuesLstVal);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksValueCurrencyP3GenElement()
                {
                    // Builds the disabled currency text box for the works value, once.
                    if ((this._txtComplianceWorksValueCurrencyP3Gen == null))
                    {
                        StringValueWrapper _helpText = new StringValueWrapper("");
                        ProcedureEditControllerGenerated _controller = this;
                        // Configured through _element and stored through _controller, which is
                        // this, before the NodeId step.
                        MVCViewTextBox _element = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceWorksValueCurrencyP3Gen");
                        _element.Controller = this;
                        _element.Id = "txtComplianceWorksValueCurrencyP3Gen";
                        _element.Name = "txtComplianceWorksValueCurrencyP3Gen";
                        // ValueNode reads the procedure currency code node on each call.
                        _element.ValueNode = (() => 
                        {
                            return this.Model.CurrentRequest.Value.ProcedureCurrencyCode;
                        });
                        _element.IsEnabled = false;
                        // The parent is cell 2 of the first row of the nested works value table.
                        _element.ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2;
                        _element.HelpText = _helpText;
                        _element.Title = _helpText;
                        // The text is the currency's Description from
                        // CurrencyRefDataCache.Instance when the code has a value, otherwise
                        // empty. It is fixed when built.
                        _element.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue 
                                    ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value 
                                    : string.Empty));
                        // Caps the text at 100 characters.
                        _element.MaxLength = 100;
                        _controller._txtComplianceWorksValueCurrencyP3Gen = _element;
                        // Unlike the ReferenceEquals tests elsewhere, == null here goes through
                        // any equality operator the node type defines.
                        if ((this.Model.CurrentRequest.HasValue 
                                    && (!(this.Model.CurrentRequest.Value.ProcedureCurrencyCode == null) 
                                    && this.Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)))
                        {
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ProcedureCurrencyCode);
                            // The identifier's Name equals the box's Name.
                            _nodeId.Name = "txtComplianceWorksValueCurrencyP3Gen";
                            this.Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = _nodeId;
                        }
                    }
                }

        // As AnnualPurchasingPlanEdit builds it.
        public virtual void InitializeConfirmDialogmodalContentTablerow1cell1BL1Element() {
        // Builds a line break inside cell 1 of the confirm dialog's content table, once.
        if(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1 == null) {
        var item = new MVCViewBreakline();
        item.Controller = this;
        item.Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1_brkBL1";
        // The parent is _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1, the same cell the
        // two dialog labels below use.
        item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1 = item;
        // base.AddViewElementInstance calls the base class's method directly, skipping any
        // override of AddViewElementInstance in this class.
        base.AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1BL1", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1);
        }
        }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeCurrentLotsElement()
                {
                    // Builds the Lots button bound to Model.CurrentAmendmentLots, once.
                    if (this._btnCurrentLots == null)
                    {
                        // "Lots" supplies HelpText, Title and Text.
                        StringValueWrapper label = new StringValueWrapper("Lots");
                // The button is created with its sentence key. The lines that follow set its
                // properties through casts to MVCViewElement and MVCViewEnableElement.
                this._btnCurrentLots = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnCurrentLots");
            this._btnCurrentLots.Controller = this;
            this._btnCurrentLots.Id = "btnCurrentLots";
            ((MVCViewElement)this._btnCurrentLots).ValueNode = () =>
            {
                return this.Model.CurrentAmendmentLots;
            }
            ;
            ((MVCViewElement)this._btnCurrentLots).ParentElement = (MVCViewElement)this._fdsLotsList;
            ((MVCViewEnableElement)this._btnCurrentLots).IsEnabled = this.Model.CurrentAmendmentLots.IsEnabled;
            ((MVCViewElement)this._btnCurrentLots).IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return false;
            }
        );
            ((MVCViewElement)this._btnCurrentLots).HelpText = label;
            ((MVCViewElement)this._btnCurrentLots).Title = label;
            // Text is set last of the three texts, so the format check below sees the "Lots"
            // wrapper.
            this._btnCurrentLots.Text = label;
        
        // Entries are built only if the text is a StringFormatValueWrapper.
        if ((this._btnCurrentLots.Text) is StringFormatValueWrapper)
        {
            List<object> __TemporaryDictionaryVariable = new List<object>();
            StringFormatValueWrapper __DictionaryTemporaryVariable = this._btnCurrentLots.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> __DictionaryValueVariable in __DictionaryTemporaryVariable.Values)
            {
                // Each entry has an empty ValueNodeIdentifier and the value, or empty when there
                // is none. HasValue is read through the non-generic IValueWrapper interface.
                __TemporaryDictionaryVariable.Add(new { ValueNodeIdentifier = string.Empty, Value = ((__DictionaryValueVariable as IValueWrapper).HasValue ? __DictionaryValueVariable.Value : string.Empty)});
            }
            ((MVCViewElement)this._btnCurrentLots).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__TemporaryDictionaryVariable);
        }
        
        // The node is linked only when it is non-null and enabled. This builder does not test
        // CurrentRequest.
        if (!object.ReferenceEquals((this.Model.CurrentAmendmentLots), null) && ((this.Model.CurrentAmendmentLots).IsEnabled))
        {
            MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendmentLots);
        // The identifier's name equals the button's Id.
        __nodeId.Name = "btnCurrentLots";
            (this.Model.CurrentAmendmentLots).NodeId = __nodeId;
        }
        // Registered under CurrentLots once the button and its node link are set.
        this.AddViewElementInstance(@"CurrentLots", this._btnCurrentLots);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDeliveryOptions1GenElement()
                {
                    // Builds the "Delivery Options:" label in cell 1 of the accepted bids formats
                    // row, once.
                    if (_lblDeliveryOptions1Gen == null)
                    {
                        // One wrapper gives the label its HelpText, Title and Text.
                        StringValueWrapper DeliveryOptions1GenHelp = new StringValueWrapper("Delivery Options:");
            
                        // The parent is _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1. That
                        // field must be set before this runs.
                        _lblDeliveryOptions1Gen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDeliveryOptions1Gen")
                        {
                            Controller = this,
                            Id = "lblDeliveryOptions1Gen",
                            ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1,
                            HelpText = DeliveryOptions1GenHelp,
                            Title = DeliveryOptions1GenHelp,
                            Text = DeliveryOptions1GenHelp,
                        };
                                    
                        // Entries are collected only when Text is a StringFormatValueWrapper.
                        if (_lblDeliveryOptions1Gen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            foreach (var item in (_lblDeliveryOptions1Gen.Text as StringFormatValueWrapper).Values)
                            {
                                // Each entry has an empty name and the value, or empty when there
                                // is none. HasValue is read through IValueWrapper.
                                sentenceValues.Add(new
                                {
                                    name = string.Empty,
                                    value = (item as IValueWrapper).HasValue ? item.Value : string.Empty
                                });
                            }
                            // The list is stored in data-sentencevalues.
                            _lblDeliveryOptions1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                    
        				// Registered under DeliveryOptions1Gen.
        				AddViewElementInstance("DeliveryOptions1Gen", _lblDeliveryOptions1Gen);
                    }
                }


        // As AwardEdit builds it.
        public virtual void InitializeDueDateRenewingContractDateBoxElement()
        		{
        			// Builds the disabled due date box for renewing the contract, once. It reads
        			// the node from the request itself, not from FinancialSettings.
        			if (this._dtmbDueDateRenewingContractDateBox == null)
        			{
        				// One empty wrapper serves as HelpText and Title.
        				var textWrapper = new StringValueWrapper(@"");
        				var obj = new MVCViewDateTimeBox(@"BusinessLine.Tendering.ProcedureEdit.dtmbDueDateRenewingContractDateBox");
        				obj.Controller = this;
        				obj.Id = "dtmbDueDateRenewingContractDateBox";
        				obj.Name = "dtmbDueDateRenewingContractDateBox";
        				// The delegate fetches the current request and returns its
        				// DueDateRenewingContract at each call.
        				obj.ValueNode = () => 
        				{ 
        					var currentRequest = 
        						this.Model.CurrentRequest.Value;
        					return currentRequest.DueDateRenewingContract;
        				 };
        				obj.IsEnabled = false;
        				// The parent is cell 2 of the due date row.
        				obj.ParentElement = _trDueDateRenewingContractTdCell2;
        				obj.HelpText = textWrapper;
        				obj.Title = textWrapper;
        				// Value is the node read now. No AssociatedLabel or TimeZoneCode is set in
        				// this builder.
        				obj.Value = this.Model.CurrentRequest.Value.DueDateRenewingContract;
        				
        				// The box is stored in its field before ValidateWorkingHours receives it.
        				this._dtmbDueDateRenewingContractDateBox = obj;
        				// The working-hours flag is computed once from the box and the key
        				// Model_CurrentRequest_DueDateRenewingContract.
        				_dtmbDueDateRenewingContractDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDueDateRenewingContractDateBox, @"Model_CurrentRequest_DueDateRenewingContract"));
        				// The node is linked when the request has a value and the node is non-null
        				// and enabled.
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.DueDateRenewingContract != null && this.Model.CurrentRequest.Value.DueDateRenewingContract.IsEnabled)
        				{
        					var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.DueDateRenewingContract);
        					// The identifier gets the _txt name only. No Label or SentenceCode is
        					// set, unlike the compliance date boxes.
        					nodeId.Name = @"dtmbDueDateRenewingContractDateBox_txt";
        					this.Model.CurrentRequest.Value.DueDateRenewingContract.NodeId = nodeId;
        				}
        				
        				// Registered under DueDateRenewingContractDateBox.
        				AddViewElementInstance("DueDateRenewingContractDateBox", _dtmbDueDateRenewingContractDateBox);
        
        			}
        		}

        // As AwardEdit builds it.
        public virtual void InitializeDueDateRenewingContractLabelElement()
        		{
        			// Builds the due date label in cell 1 of the same row, once.
        			if (this._lblDueDateRenewingContractLabel == null)
        			{
        				// One wrapper supplies HelpText, Title and Text.
        				var textWrapper = new StringValueWrapper(@"Due Date for Renewing Contract");
        				var obj = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblDueDateRenewingContractLabel");
        				obj.Controller = this;
        				obj.Id = "lblDueDateRenewingContractLabel";
        				obj.ParentElement = _trDueDateRenewingContractTdCell1;
        				obj.HelpText = textWrapper;
        				obj.Title = textWrapper;
        				obj.Text = textWrapper;
        				
        				// Stored in its field before the text is inspected.
        				this._lblDueDateRenewingContractLabel = obj;
        				// The as-cast followed by != null makes the same test as the is checks in
        				// the other label builders.
        				if ((this._lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper) != null)
        				{
        					var sentenceValues = new List<object>();
        					var textWrappers = this._lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper;
        					// Each format argument becomes an entry with an empty parametername
        					// and its parametervalue, or empty when the argument has none.
        					foreach(IValueWrapper<string> textInstance in textWrappers.Values)
        						sentenceValues.Add( new { parametername = string.Empty, parametervalue = textInstance.HasValue ? textInstance.Value : string.Empty } );
        					// The entries go into data-sentencevalues.
        					this._lblDueDateRenewingContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        				}
        				
        				// Registered under DueDateRenewingContractLabel.
        				AddViewElementInstance("DueDateRenewingContractLabel", _lblDueDateRenewingContractLabel);
        
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeEndDatetime_FieldElement()
                {
                    // Builds the span showing the e-auction end date, once.
                    if ((this._spnEndDatetime_Field == null))
                    {
                        ProcedureEditControllerGenerated controllerGenerated = this;
                        // This local has the same name as the field, so the unqualified name below
                        // means the local and this._spnEndDatetime_Field means the field. After
                        // the assignment further down, both refer to one span.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnEndDatetime_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                        _spnEndDatetime_Field.Controller = this;
                        _spnEndDatetime_Field.Id = "spnEndDatetime_Field";
                        // ValueNode reads CurrentEAuctionRequest.Value.EAuctionEndDate each time
                        // it is called.
                        _spnEndDatetime_Field.ValueNode = () =>
                                {
                                    return this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate;
                                };
                        // The parent is cell 2 of the first row of the end date container table in
                        // the auction details field set.
                        _spnEndDatetime_Field.ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2;
                        // Stored in the field through controllerGenerated, which is this.
                        controllerGenerated._spnEndDatetime_Field = _spnEndDatetime_Field;
                        // Text is the end date node itself, viewed as an IValueWrapper<string>,
                        // when the e-auction request exists and the date has a value. Otherwise
                        // Text is null. Example: no e-auction request gives a null Text.
                        _spnEndDatetime_Field.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((this.Model.CurrentEAuctionRequest.HasValue 
                                    && this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.HasValue) ? this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate : null));
                        // With a null Text this is test is false, so no entries are built.
                        if ((_spnEndDatetime_Field.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                        {
                            System.Collections.Generic.List<object> valuesWrappers = new System.Collections.Generic.List<object>();
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_spnEndDatetime_Field.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                            {
                                // Each entry has an empty old member and the value in data, or
                                // empty when the argument has none.
                                valuesWrappers.Add(new
                                {
                                    old = string.Empty,
                                    data = (wrapper.HasValue ? wrapper.Value : string.Empty)
                                });
                            }
                            // Writes the attribute on the field, which is the same span as the
                            // local.
                            this._spnEndDatetime_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesWrappers);
                        }
                        // The node is linked when the e-auction request has a value and the end
                        // date node is non-null and enabled.
                        if ((this.Model.CurrentEAuctionRequest.HasValue && (!object.ReferenceEquals(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate, null) 
                                    && this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.IsEnabled)))
                        {
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier_1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate);
                            // The identifier's name equals the span's Id.
                            identifier_1.Name = "spnEndDatetime_Field";
                            this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.NodeId = identifier_1;
                        }
                    }
                }


        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsListTableDefineLotsElement()
                {
                    // Builds the lots definition table inside _fdsLotsList, once, and fills it
                    // with three rows.
                    if (this._fdsLotsListTblTableDefineLots == null)
                    {
                        this._fdsLotsListTblTableDefineLots = new MVCViewTable(null);
            this._fdsLotsListTblTableDefineLots.Controller = this;
            this._fdsLotsListTblTableDefineLots.Id = "fdsLotsList_tblTableDefineLots";
            // The table gets the Form class.
            this._fdsLotsListTblTableDefineLots.CssClass = "Form";
            ((MVCViewElement)this._fdsLotsListTblTableDefineLots).ParentElement = (MVCViewElement)this._fdsLotsList;
            ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The rows go in as row 1, then the limit-to-small-companies row, then the price
            // boundaries per lot row. Each builder runs before its Add.
            this.InitializeLotsListTableDefineLotsRow1Element();
        ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements.Add(this._fdsLotsListTblTableDefineLotsTrRow1);
            // Fills _trLimitToSmallCompaniesByLot before it is added second.
            this.InitializeLimitToSmallCompaniesByLotElement();
        ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements.Add(this._trLimitToSmallCompaniesByLot);
            // Fills _trPriceBoundariesPerLot before it is added last.
            this.InitializePriceBoundariesPerLotElement();
        ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements.Add(this._trPriceBoundariesPerLot);
        // Registered under LotsListTableDefineLots after all three rows are in.
        this.AddViewElementInstance(@"LotsListTableDefineLots", this._fdsLotsListTblTableDefineLots);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsListTableDefineLotsRow1Cell1Element()
                {
                    // Builds cell 1 of row 1 of the lots definition table, with class Label, once.
                    if (_fdsLotsListTblTableDefineLotsTrRow1TdCell1 == null)
                    {
                        _fdsLotsListTblTableDefineLotsTrRow1TdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
        					Id = "fdsLotsList_tblTableDefineLots_trRow1_tdCell1",
        					CssClass = "Label",
        					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1,
        				};
        				// The collection holds the single label child.
        				_fdsLotsListTblTableDefineLotsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        				// Fills _lblDefineLotsForThisProcedureGen before it is added.
        				InitializeDefineLotsForThisProcedureGenElement();
        				_fdsLotsListTblTableDefineLotsTrRow1TdCell1.ChildElements.Add(_lblDefineLotsForThisProcedureGen);
        
        				// Registered once under LotsListTableDefineLotsRow1Cell1.
        				AddViewElementInstance("LotsListTableDefineLotsRow1Cell1", _fdsLotsListTblTableDefineLotsTrRow1TdCell1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsListTableDefineLotsRow1Cell2Element()
                {
                    // Builds cell 2 of the same row, with class Field. Its two children are a
                    // radio group and a context menu.
                    if (_fdsLotsListTblTableDefineLotsTrRow1TdCell2 == null)
                    {
                        _fdsLotsListTblTableDefineLotsTrRow1TdCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
        					Id = "fdsLotsList_tblTableDefineLots_trRow1_tdCell2",
        					CssClass = "Field",
        					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1,
        				};
        				// The collection is created before the two Adds. The radio group comes
        				// first and the context menu second.
        				_fdsLotsListTblTableDefineLotsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        				// Fills _rdbgDefineLotsP2Gen before the Add.
        				InitializeDefineLotsP2GenElement();
        				_fdsLotsListTblTableDefineLotsTrRow1TdCell2.ChildElements.Add(_rdbgDefineLotsP2Gen);
        
        				// Fills _cmLotsContextMenu before the Add.
        				InitializeLotsContextMenuElement();
        				_fdsLotsListTblTableDefineLotsTrRow1TdCell2.ChildElements.Add(_cmLotsContextMenu);
        
        				// Registered once, after both children are in.
        				AddViewElementInstance("LotsListTableDefineLotsRow1Cell2", _fdsLotsListTblTableDefineLotsTrRow1TdCell2);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsListTableDefineLotsRow1Cell3Element()
                {
                    // Builds cell 3 of the row, with class Validation and no children. It is
                    // registered in the same statement that closes its initializer.
                    if (_fdsLotsListTblTableDefineLotsTrRow1TdCell3 == null)
                    {
                        _fdsLotsListTblTableDefineLotsTrRow1TdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
        					Id = "fdsLotsList_tblTableDefineLots_trRow1_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1,
        				};AddViewElementInstance("LotsListTableDefineLotsRow1Cell3", _fdsLotsListTblTableDefineLotsTrRow1TdCell3);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperElement() {
                    // Builds the lots wrapper div inside _fdsLotsList, once. Its only child is the
                    // lots content table.
                    if ((this._divLotsWrapper == null)) {
                        this._divLotsWrapper = new MVCViewDiv() {
                                Controller = this,
                                Id = "divLotsWrapper",
                                ParentElement = this._fdsLotsList};
                        this._divLotsWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The table builder runs before the Add so
                        // _divLotsWrapperTblLotsContentTable is set.
                        this.InitializeLotsWrapperLotsContentTableElement();
                        this._divLotsWrapper.ChildElements.Add(this._divLotsWrapperTblLotsContentTable);
                        // Registered under LotsWrapper after its child is added.
                        this.AddViewElementInstance("LotsWrapper", this._divLotsWrapper);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeDetailElement()
        		{
        			// Builds the detail table of the Mipyme field set, with class Form, once. Its
        			// only child is row 1.
        			if ((_fdsMipymeTblDetail == null)) {
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmp6;
        				tmp6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
        				tmp6.Controller = this;
        				tmp6.Id = "fdsMipyme_tblDetail";
        				tmp6.CssClass = "Form";
        				tmp6.ParentElement = _fdsMipyme;
        				// Stored in the field before the child collection and the row builder, so
        				// the row builder finds the table set.
        				_fdsMipymeTblDetail = tmp6;
        				_fdsMipymeTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills _fdsMipymeTblDetailTrRow1 before the Add.
        				this.InitializeMipymeDetailRow1Element();
        				_fdsMipymeTblDetail.ChildElements.Add(_fdsMipymeTblDetailTrRow1);
        			}
        		}

        // As NegotiationRequestEdit builds it.
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxRowElement()
        			{
        				// Builds the maximum change-limit row of the more-auction-settings table,
        				// once. It has three cells.
        				if(_trMoreAuctionSettingsValuesChangeLimitsMaxRow == null)
        				{
        					// Cells is created inside the initializer, so the collection exists
        					// before the Adds below.
        					_trMoreAuctionSettingsValuesChangeLimitsMaxRow = new MVCViewTableRow{
        							Controller=this,
        							Id="trMoreAuctionSettingsValuesChangeLimitsMaxRow",
        							IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.MaximumPercentage.IsVisible),
        							ParentElement = _tblMoreAuctionSettingsTable,
        							Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
        						};
        					// The label cell, field cell and default-limits label cell are built
        					// and added in that order.
        					InitializeMoreAuctionSettingsValuesChangeLimitsMaxLabelCellElement();
        					_trMoreAuctionSettingsValuesChangeLimitsMaxRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell);
        					InitializeMoreAuctionSettingsValuesChangeLimitsMaxFieldCellElement();
        					_trMoreAuctionSettingsValuesChangeLimitsMaxRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell);
        					InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellElement();
        					_trMoreAuctionSettingsValuesChangeLimitsMaxRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell);
        					// Registered after the three cells are in.
        					AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxRow", _trMoreAuctionSettingsValuesChangeLimitsMaxRow);
        				}
        			}

        // As NegotiationRequestEdit builds it.
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinRowElement()
                {
                    // Builds the matching minimum change-limit row, once.
                    if (_trMoreAuctionSettingsValuesChangeLimitsMinRow == null)
                    {
            
        				
        				// Visibility follows base.Model.Auction.Value.MinimumPercentage.IsVisible
        				// and is evaluated when read.
        				_trMoreAuctionSettingsValuesChangeLimitsMinRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "trMoreAuctionSettingsValuesChangeLimitsMinRow", 
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (base.Model.Auction.Value.MinimumPercentage.IsVisible)), 
                            ParentElement = _tblMoreAuctionSettingsTable, 
                        };
        				
        
        				// Cells is set after the initializer here, before the three Adds.
        				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				
        				// The cells follow the order of the maximum row: label cell, field cell,
        				// default-limits label cell.
        				InitializeMoreAuctionSettingsValuesChangeLimitsMinLabelCellElement();
        				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell);
        
        				InitializeMoreAuctionSettingsValuesChangeLimitsMinFieldCellElement();
        				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell);
        
        				InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellElement();
        				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell);
        
        				// Registered under MoreAuctionSettingsValuesChangeLimitsMinRow.
        				AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinRow", _trMoreAuctionSettingsValuesChangeLimitsMinRow);
        
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeOnlineNegotiationRowElement()
                {
                    // Builds the online negotiation row of the negotiation and auctions table,
                    // once.
                    if ((this._trOnlineNegotiationRow == null))
                    {
                        this._trOnlineNegotiationRow = new MVCViewTableRow();
                        _trOnlineNegotiationRow.Controller = this;
                        _trOnlineNegotiationRow.Id = "trOnlineNegotiationRow";
                        // Shown when OnlineNegotiation is visible and AllowNegotiation has a value
                        // equal to true. object.Equals compares the boxed inner value with true.
                        // Example: AllowNegotiation false, or with no value, hides the row even
                        // when OnlineNegotiation is visible.
                        _trOnlineNegotiationRow.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentRequest.Value.OnlineNegotiation.IsVisible && ((Model.CurrentRequest.Value.AllowNegotiation.HasValue 
                                    && object.Equals(Model.CurrentRequest.Value.AllowNegotiation.Value.Value, true))))) ;
                        // The parent is _tblTableNegotiationAndAuctions.
                        _trOnlineNegotiationRow.ParentElement = this._tblTableNegotiationAndAuctions;
                        // Cells exist before the three Adds. The cells go in order 1, 2, 3.
                        _trOnlineNegotiationRow.Cells = new MVCViewTableCellCollection();
                        this.InitializeOnlineNegotiationRowCell1Element();
                        _trOnlineNegotiationRow.Cells.Add(this._trOnlineNegotiationRowTdCell1);
                        this.InitializeOnlineNegotiationRowCell2Element();
                        _trOnlineNegotiationRow.Cells.Add(this._trOnlineNegotiationRowTdCell2);
                        this.InitializeOnlineNegotiationRowCell3Element();
                        _trOnlineNegotiationRow.Cells.Add(this._trOnlineNegotiationRowTdCell3);
                        // Registered after the cells are added.
                        this.AddViewElementInstance("OnlineNegotiationRow", _trOnlineNegotiationRow);
                    }
                }


        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Element()
                {
                        // Builds row 3 of the price boundaries table, once.
                        if (_fdsPriceBoundariesTblPriceBoundariesTrRow3 == null)
                        {
                            // Visible while DefineMinimumPrice is visible. The bool? cast only
                            // matches the wrapper's type.
                            _fdsPriceBoundariesTblPriceBoundariesTrRow3 = new MVCViewTableRow(null)
                            {
                                    Controller = this,
                                    Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3",
                                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?) Model.CurrentRequest.Value.DefineMinimumPrice.IsVisible),
                                    ParentElement = _fdsPriceBoundariesTblPriceBoundaries  };
                            // The cells are added in order 1, 2, 3 inside the regions below.
                            _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells = new MVCViewTableCellCollection();
                            #region PriceBoundariesPriceBoundariesRow3 cell '1'
                            // Each cell builder runs before its Add so the cell field is set.
                            InitializePriceBoundariesPriceBoundariesRow3Cell1Element();
                            _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1);
                            #endregion
                            #region PriceBoundariesPriceBoundariesRow3 cell '2'
                            InitializePriceBoundariesPriceBoundariesRow3Cell2Element();
                            _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2);
                            #endregion
                            #region PriceBoundariesPriceBoundariesRow3 cell '3'
                            InitializePriceBoundariesPriceBoundariesRow3Cell3Element();
                            _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3);
                            #endregion
                            // Registered under PriceBoundariesPriceBoundariesRow3.
                            AddViewElementInstance("PriceBoundariesPriceBoundariesRow3", _fdsPriceBoundariesTblPriceBoundariesTrRow3);
                        }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializePriceBoundariesPriceBoundariesRow4Element()
                {
        			#region Element initializer          
                    	
        	        // Builds row 4 of the price boundaries table, once. It shows only when a
        	        // minimum price is being defined.
        	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow4 == null) 
        	        {							
        		        // Visible when MinPrice is visible and DefineMinimumPrice holds true.
        		        // Example: DefineMinimumPrice false hides row 4, while row 3 above stays
        		        // visible as long as DefineMinimumPrice is visible.
        		        _fdsPriceBoundariesTblPriceBoundariesTrRow4 = new MVCViewTableRow()
        		        {						
                               Controller = this,
                               Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4",                    
               			   IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.MinPrice.IsVisible && Model.CurrentRequest.Value.DefineMinimumPrice.HasValue && Equals(Model.CurrentRequest.Value.DefineMinimumPrice.Value.Value, true)),                                            
                               ParentElement = _fdsPriceBoundariesTblPriceBoundaries
                         };                
        				
        			    // Cells are created before the Adds.
        			    _fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells = new MVCViewTableCellCollection();			    
        			    
        				// Cell builders run before their Adds, in order 1, 2, 3.
        				InitializePriceBoundariesPriceBoundariesRow4Cell1Element();
        				_fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1);
        				
        				InitializePriceBoundariesPriceBoundariesRow4Cell2Element();
        				_fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2);
        				
        				InitializePriceBoundariesPriceBoundariesRow4Cell3Element();
        				_fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3);
        
        				// Registered after all three cells.
        				AddViewElementInstance("PriceBoundariesPriceBoundariesRow4", _fdsPriceBoundariesTblPriceBoundariesTrRow4);
        	        }
        			#endregion
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeProcedureCurrencyP3GenElement() {
        			// Builds the disabled currency box beside the base price, once.
        			if (_txtProcedureCurrencyP3Gen == null) {
        				var textboxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        				// The chained assignment stores the new box in the field and in element at
        				// once, so every property below lands on the field's box.
        				var element = this._txtProcedureCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"BusinessLine.Tendering.ProcedureEdit.txtProcedureCurrencyP3Gen");
        				element.Controller = this;
        				element.Id = @"txtProcedureCurrencyP3Gen";
        				element.Name = @"txtProcedureCurrencyP3Gen";
        				// ValueNode reads Model.CurrentCurrency's Code on each call, not the
        				// request's ProcedureCurrencyCode that the compliance currency boxes use.
        				element.ValueNode = () => this.Model.CurrentCurrency.Value.Code;
        				element.IsEnabled = false;
        				// The parent is cell 2 of the first row of the price table inside the base
        				// price row.
        				element.ParentElement = this._trBasePriceRowTdCell2TblPriceTrRow1TdCell2;
        				element.HelpText = textboxValue;
        				element.Title = textboxValue;
        				// The text is the code's Description from CurrencyRefDataCache.Instance
        				// when the code has a value, otherwise empty. It is set once.
        				element.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty);
        				// Caps the text at 100 characters.
        				element.MaxLength = 100;
        				// The code node is linked when CurrentCurrency has a value and its Code is
        				// non-null and enabled.
        				if (this.Model.CurrentCurrency.HasValue && this.Model.CurrentCurrency.Value.Code != null && this.Model.CurrentCurrency.Value.Code.IsEnabled) {
        					var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentCurrency.Value.Code);
        					identifier.Name = @"txtProcedureCurrencyP3Gen";
        					this.Model.CurrentCurrency.Value.Code.NodeId = identifier;
        				}
        				// Registered under ProcedureCurrencyP3Gen.
        				this.AddViewElementInstance("ProcedureCurrencyP3Gen", _txtProcedureCurrencyP3Gen);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeRequireSubmissionOfSamplesRowElement()
                {
                    // Builds the require-submission-of-samples row of the bidding rules table,
                    // once.
                    if ((_trRequireSubmissionOfSamplesRow == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow elementRequireSubmissionOfSamplesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                        elementRequireSubmissionOfSamplesRow.Controller = this;
                        elementRequireSubmissionOfSamplesRow.Id = "trRequireSubmissionOfSamplesRow";
                        // Visibility reads the amendment model, cast to
                        // RequestAmendmentModelGenerated, rather than CurrentRequest. It is
                        // evaluated on each read.
                        elementRequireSubmissionOfSamplesRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).RequireSubmissionOfSamples.IsVisible; });
                        // The parent is _tblBiddingRulesTable, the same table the bidding rules
                        // header row uses.
                        elementRequireSubmissionOfSamplesRow.ParentElement = _tblBiddingRulesTable;
                        // Stored in the field before its cells are created.
                        this._trRequireSubmissionOfSamplesRow = elementRequireSubmissionOfSamplesRow;
                        _trRequireSubmissionOfSamplesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                        // The label cell, field cell and third cell are built and added in that
                        // order.
                        InitializeRequireSubmissionOfSamplesLabelCellElement();
                        _trRequireSubmissionOfSamplesRow.Cells.Add(_tdRequireSubmissionOfSamplesLabelCell);
                        InitializeRequireSubmissionOfSamplesFieldCellElement();
                        _trRequireSubmissionOfSamplesRow.Cells.Add(_tdRequireSubmissionOfSamplesFieldCell);
                        InitializeRequireSubmissionOfSamplesRowCell3Element();
                        _trRequireSubmissionOfSamplesRow.Cells.Add(_trRequireSubmissionOfSamplesRowTdCell3);
                        // Registered under RequireSubmissionOfSamplesRow.
                        this.AddViewElementInstance("RequireSubmissionOfSamplesRow", _trRequireSubmissionOfSamplesRow);
                    }
                }

        // As ContractNoticeView builds it, on the edit's own auction rounds (Model.Auction's Round, the rounds its add/remove actions
        // change, ProcedureEditController.33; the grid's cells take a RoundModelValueNode).
        public virtual void InitializeRoundsGridElement()
        		{
        		// helpText is declared outside the null check but assigned and used only inside
        		// it.
        		StringValueWrapper helpText;
        		// The grid and its row creator are built only on the first call.
        		if (_grdRoundsGrid == null)
        {
        			helpText = new StringValueWrapper("");
        			// The grid is bound to Model.Auction.Value.Round through a delegate. Rows are
        			// not selectable, and the grid table gets FenlalioGrid.
        			_grdRoundsGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdRoundsGrid")
        {
        				Controller = this,
        				Id = "grdRoundsGrid",
        				ValueNode = () => { return Model.Auction.Value.Round; },
        				ParentElement = _trRoundsGridRowTdRoundsFieldCell,
        				HelpText = helpText,
        				Title = helpText,
        				TableCssClass = "FenlalioGrid",
        				IsSelectable = false,
        			};
        		// Six header columns, with ordering turned off, are added in the order the row
        		// creator adds its columns. Each column's HeaderId below repeats a header Id.
        		MVCViewGridHeaderColumn headerColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdRoundNumberColP2Gen@")
        {
        			Id = "grdRoundsGrid_thRoundNumberCol",
        			Text = new StringValueWrapper("Round"),
        			DisplayOrderBy = false,
        		};
        		// The header order is Round, start date, end date, extension time, maximum
        		// extensions, activation period.
        		_grdRoundsGrid.HeaderColumns.Add(headerColumn1);
        		MVCViewGridHeaderColumn headerColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdExpectedRoundStartDateColP2Gen@")
        {
        			Id = "grdRoundsGrid_thExpectedRoundStartDateCol",
        			Text = new StringValueWrapper("Expected round start date"),
        			DisplayOrderBy = false,
        		};
        		_grdRoundsGrid.HeaderColumns.Add(headerColumn2);
        		MVCViewGridHeaderColumn headerColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdExpectedRoundEndDateColP2Gen@")
        {
        			Id = "grdRoundsGrid_thExpectedRoundEndDateCol",
        			Text = new StringValueWrapper("Expected round end date"),
        			DisplayOrderBy = false,
        		};
        		_grdRoundsGrid.HeaderColumns.Add(headerColumn3);
        		MVCViewGridHeaderColumn headerColumn4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdRoundExtensionTimeColP2Gen@")
        {
        			Id = "grdRoundsGrid_thRoundExtensionTimeCol",
        			Text = new StringValueWrapper("Round extension time (in minutes)"),
        			DisplayOrderBy = false,
        		};
        		_grdRoundsGrid.HeaderColumns.Add(headerColumn4);
        		MVCViewGridHeaderColumn headerColumn5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdMaximumNumberOfRoundExtensionsP2Gen@")
        {
        			Id = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol",
        			Text = new StringValueWrapper("Maximum number of round extensions"),
        			DisplayOrderBy = false,
        		};
        		_grdRoundsGrid.HeaderColumns.Add(headerColumn5);
        		MVCViewGridHeaderColumn headerColumn6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdPeriodForRoundExtensionActivatP2Gen@")
        {
        			Id = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol",
        			Text = new StringValueWrapper("Period for round extension activation (in minutes)"),
        			DisplayOrderBy = false,
        		};
        		_grdRoundsGrid.HeaderColumns.Add(headerColumn6);
        // The row creator gets a row index and one round's value node, and returns a row with six
        // columns in the header order.
        System.Func<int, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode, MVCViewGridRow> rowIdxRoundsGridCreator =
        (rowIdxRoundsGrid, item) =>
        {
        	// Every row reuses the grid's IsVisible wrapper as read when the row is created, so
        	// rows follow the grid's visibility.
        	MVCViewGridRow gridRow = new MVCViewGridRow(_grdRoundsGrid, rowIdxRoundsGrid)
        	{
        		Controller = this,
        		IsVisible = _grdRoundsGrid.IsVisible,
        	};
        		// Column Ids join grdRoundsGridtd_ to the header suffix, and HeaderId links the
        		// column to its header. Example: column 1 pairs with
        		// grdRoundsGrid_thRoundNumberCol.
        		MVCViewGridColumn col1 = new MVCViewGridColumn(gridRow)
        		{
        			Id = "grdRoundsGridtd_thRoundNumberCol",
        			HeaderId = "grdRoundsGrid_thRoundNumberCol",
        		};
        		gridRow.Columns.Add(col1);
        		
        		// Each span builder gets the column, the round node and the row index, and returns
        		// the span placed in that column.
        		var span1 = InitializeRoundNumberColP2GenRoundNumberSpanElement(col1, item, rowIdxRoundsGrid);
        		col1.Elements.Add(span1);
        		MVCViewGridColumn col2 = new MVCViewGridColumn(gridRow)
        		{
        			Id = "grdRoundsGridtd_thExpectedRoundStartDateCol",
        			HeaderId = "grdRoundsGrid_thExpectedRoundStartDateCol",
        		};
        		gridRow.Columns.Add(col2);
        		
        		// The start date span for the same round and row index.
        		var span2 = InitializeExpectedRoundStartDateSpanGenElement(col2, item, rowIdxRoundsGrid);
        		col2.Elements.Add(span2);
        		MVCViewGridColumn col3 = new MVCViewGridColumn(gridRow)
        		{
        			Id = "grdRoundsGridtd_thExpectedRoundEndDateCol",
        			HeaderId = "grdRoundsGrid_thExpectedRoundEndDateCol",
        		};
        		gridRow.Columns.Add(col3);
        		
        		// The end date span.
        		var span3 = InitializeExpectedRoundEndDateSpanGenElement(col3, item, rowIdxRoundsGrid);
        		col3.Elements.Add(span3);
        		MVCViewGridColumn col4 = new MVCViewGridColumn(gridRow)
        		{
        			Id = "grdRoundsGridtd_thRoundExtensionTimeCol",
        			HeaderId = "grdRoundsGrid_thRoundExtensionTimeCol",
        		};
        		gridRow.Columns.Add(col4);
        		
        		// The extension time span.
        		var span4 = InitializeRoundExtensionTimeSpanGenElement(col4, item, rowIdxRoundsGrid);
        		col4.Elements.Add(span4);
        		MVCViewGridColumn col5 = new MVCViewGridColumn(gridRow)
        		{
        			Id = "grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol",
        			HeaderId = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol",
        		};
        		gridRow.Columns.Add(col5);
        		
        		// The maximum extensions span.
        		var span5 = InitializeMaximumNumberOfRoundExtensionsGenElement(col5, item, rowIdxRoundsGrid);
        		col5.Elements.Add(span5);
        		MVCViewGridColumn col6 = new MVCViewGridColumn(gridRow)
        		{
        			Id = "grdRoundsGridtd_thPeriodForRoundExtensionActivationCol",
        			HeaderId = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol",
        		};
        		gridRow.Columns.Add(col6);
        		
        		// The activation period span, the sixth and last column.
        		var span6 = InitializePeriodForRoundExtensionActivatGenElement(col6, item, rowIdxRoundsGrid);
        		col6.Elements.Add(span6);
        	// The finished row carries all six columns.
        	return gridRow;
        };
        			// The row creator pairs the Round collection node read now with the lambda
        			// above. Rows come from that collection and the lambda, one per round, with
        			// its index.
        			_grdRoundsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModel>(Model.Auction.Value.Round, rowIdxRoundsGridCreator);
        // The Round node is linked to the grid's name when the auction has a value and the node is
        // non-null and enabled.
        if (Model.Auction.HasValue && !ReferenceEquals(Model.Auction.Value.Round, null) && Model.Auction.Value.Round.IsEnabled)
        {
        	MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.Round);
        	nodeIdentifier.Name = "grdRoundsGrid";
        	Model.Auction.Value.Round.NodeId = nodeIdentifier;
        }
        		}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeSIIFIntegrationDateRowElement()
                {
                    // Builds the SIIF integration date row of the budget settings SIIF table,
                    // once.
                    if (_trSIIFIntegrationDateRow == null)
                    {
                        // Visible while SIIFIntegration's IntegrationDate node is visible. The
                        // test runs on each read.
                        _trSIIFIntegrationDateRow = new MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "trSIIFIntegrationDateRow",
                            IsVisible=new DelegateValueWrapper<bool?>(()=>Model.CurrentRequest.Value.SIIFIntegration.Value.IntegrationDate.IsVisible),ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
                        };
                        // Cells exist before the three Adds. The cells go in order 1, 2, 3.
                        _trSIIFIntegrationDateRow.Cells = new MVCViewTableCellCollection();
                        InitializeSIIFIntegrationDateRowCell1Element();
                        _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell1);
                        InitializeSIIFIntegrationDateRowCell2Element();
                        _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell2);
                        InitializeSIIFIntegrationDateRowCell3Element();
                        _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell3);
                        // Registered under SIIFIntegrationDateRow.
                        AddViewElementInstance("SIIFIntegrationDateRow",  _trSIIFIntegrationDateRow);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeSIIFIntegrationStateRowElement()
        
        		{
        			// Builds the SIIF integration state row, once.
        			if (_trSIIFIntegrationStateRow == null)
        			{
        				// Visibility reads IntegrationDate.IsVisible, the same node the date row
        				// reads, so the two rows show and hide together.
        				_trSIIFIntegrationStateRow = new MVCViewTableRow(null)
        				{
        					Controller = this, Id = "trSIIFIntegrationStateRow"
        					, IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentRequest.Value.SIIFIntegration.Value.IntegrationDate.IsVisible)), ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
        				};
        				// The three cells are built and added in order.
        				_trSIIFIntegrationStateRow.Cells = new MVCViewTableCellCollection();
        				InitializeSIIFIntegrationStateRowCell1Element();
        				_trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell1);
        				InitializeSIIFIntegrationStateRowCell2Element();
        				_trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell2);
        				InitializeSIIFIntegrationStateRowCell3Element();
        				_trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell3);
        				// Registered under SIIFIntegrationStateRow.
        				AddViewElementInstance("SIIFIntegrationStateRow", _trSIIFIntegrationStateRow);
        			}
        
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessPercentageLabelCellElement() {
        			// Builds the seriousness percentage label cell with a span of 3, once. No
        			// CssClass is set.
        			if (this._tdSeriousnessPercentageLabelCell == null) {
        				this._tdSeriousnessPercentageLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdSeriousnessPercentageLabelCell", ParentElement = _trSeriousnessPercentageRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) }; // LABEL CELL ( 1 )
        				// The collection holds the single label child.
        				this._tdSeriousnessPercentageLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills _lblSeriousnessPercentageLabel before the Add.
        				this.InitializeSeriousnessPercentageLabelElement();
        
        				this._tdSeriousnessPercentageLabelCell.ChildElements.Add(this._lblSeriousnessPercentageLabel);
        				// Re-assigns the span of 3 given in the initializer.
        				this._tdSeriousnessPercentageLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessPercentageRowCell3Element() 
        		{
        			// The third cell of the seriousness percentage row, with class Validation and
        			// no children.
        			if (_trSeriousnessPercentageRowTdCell3 == null)
        			{
        				ProcedureEditControllerGenerated thisController = this;
        					  MVCViewTableCell trSeriousnessPercentageRowTdCell3New = new MVCViewTableCell(null);
        					
        					trSeriousnessPercentageRowTdCell3New.Controller = this;
        					
        					trSeriousnessPercentageRowTdCell3New.Id = "trSeriousnessPercentageRow_tdCell3";
        					
        					trSeriousnessPercentageRowTdCell3New.CssClass = "Validation";
        					
        					trSeriousnessPercentageRowTdCell3New.ParentElement = _trSeriousnessPercentageRow;
        					
                        // Stored through thisController, which is this, after all properties are
                        // set.
                        thisController._trSeriousnessPercentageRowTdCell3 = trSeriousnessPercentageRowTdCell3New; 
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessPercentageRowEmptyCell1Element() {
        			// The leading empty cell of the seriousness percentage row, with class Label
        			// and no children.
        			if (this._trSeriousnessPercentageRowTdEmptyCell1 == null) {
        				this._trSeriousnessPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trSeriousnessPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trSeriousnessPercentageRow };
        			}
        		}


        // As AwardEdit builds it.
        public virtual void InitializeToolBarPlaceHolderBackElement()
        		{
        			// Builds the Back link of the toolbar placeholder, once.
        			if (_tbToolBarPlaceHolderLnkBack == null)
        			{
        				{
        					// __item1705692505 is this. It is used to store the link and to call
        					// the controller's methods.
        					var __item1705692505 = this;
        					// The link gets its sentence key, the LinkBack class, the text "Back"
        					// and an OpenInNewWindow delegate that returns false.
        					var __item1455724047 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureEdit.nullCancel"); __item1455724047.Controller = this; __item1455724047.Id = "tbToolBarPlaceHolder_lnkBack"; __item1455724047.CssClass = "LinkBack"; __item1455724047.ParentElement = _tbToolBarPlaceHolder; __item1455724047.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"); __item1455724047.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
        					__item1705692505._tbToolBarPlaceHolderLnkBack = __item1455724047;
        					// Entries are built only when the text is a StringFormatValueWrapper.
        					if(_tbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        					{
        						var __item2126993864 = new System.Collections.Generic.List<object>();
        						var __value2126993864 = _tbToolBarPlaceHolderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item2144366567 in __value2126993864.Values)
        						{
        							// Each entry has an empty Name and the value, or empty when
        							// there is none.
        							__item2126993864.Add(new { Name = string.Empty, Value = __item2144366567.HasValue ? __item2144366567.Value : string.Empty });
        						}
        						_tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__item2126993864);
        					}
        					// The click trigger redirects to Model.PreviousContextUrl, read when
        					// the delegate runs. The fallback action is BuyerWorkArea Index in the
        					// Tendering area, with docUniqueIdentifier taken from the request's
        					// BuyerDossierUniqueIdentifier.
        					__item1705692505._tbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Tendering", ControllerName = "BuyerWorkArea", ActionName = "Index", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "docUniqueIdentifier", Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Model.CurrentRequest).Value)).BuyerDossierUniqueIdentifier) }) } });
        					// Passes the BuyerWorkArea.Index action key and the link to
        					// GetServiceActionConfiguration.
        					__item1705692505.GetServiceActionConfiguration(new []{"BuyerWorkArea.Index"}, _tbToolBarPlaceHolderLnkBack);
        					// Registered under ToolBarPlaceHolderBack after its trigger is added.
        					__item1705692505.AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
        				}
        			}
        		}


        // As AwardEdit builds it.
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        		{
        			// Builds the Close button of the toolbar placeholder, once.
        			if (_tbToolBarPlaceHolderBtnClosePopUp == null)
        			{
        				// "Close" is used for HelpText and Text. No Title is set.
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
        				{
        					var __item664328286 = this;
        					// Visible when Model.DisplayViewAsPopup holds true or
        					// IsSupportController is true. Both are read each time the wrapper is
        					// evaluated.
        					var __item70833320 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"); __item70833320.Controller = this; __item70833320.Id = "tbToolBarPlaceHolder_btnClosePopUp"; __item70833320.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController); __item70833320.ParentElement = _tbToolBarPlaceHolder; __item70833320.HelpText = __helpText; __item70833320.Text = __helpText;
        					__item664328286._tbToolBarPlaceHolderBtnClosePopUp = __item70833320;
        					if(_tbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        					{
        						var __item1878363837 = new System.Collections.Generic.List<object>();
        						var __value1878363837 = _tbToolBarPlaceHolderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item1679349468 in __value1878363837.Values)
        						{
        							// Each entry has an empty Name and the value, or empty when
        							// there is none.
        							__item1878363837.Add(new { Name = string.Empty, Value = __item1679349468.HasValue ? __item1679349468.Value : string.Empty });
        						}
        						_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__item1878363837);
        					}
        					// A click calls the page script method CloseModalSupportView. No
        					// server action is attached.
        					__item664328286._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
        					// Registered under ToolBarPlaceHolderClosePopUp.
        					__item664328286.AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
        				}
        			}
        		}



        // As AwardEdit builds it.
        public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
        		{
        			// Builds the ">" toolbar button that goes to the DorviFen step, once.
        			if (_tbToolBarPlaceHolderBtnDorviFenButton == null)
        			{
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
        				{
        					var __item432051410 = this;
        					// Visible while the step manager's current step is not its last
        					// visible step. Example: on the last visible step the button hides.
        					var __item489287795 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnDorviFenButton"); __item489287795.Controller = this; __item489287795.Id = "tbToolBarPlaceHolder_btnDorviFenButton"; __item489287795.CssClass = "btn btn-secondary btn-sm"; __item489287795.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())); __item489287795.ParentElement = _tbToolBarPlaceHolder; __item489287795.HelpText = __helpText; __item489287795.Text = __helpText;
        					__item432051410._tbToolBarPlaceHolderBtnDorviFenButton = __item489287795;
        					if(_tbToolBarPlaceHolderBtnDorviFenButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        					{
        						var __item1027746513 = new System.Collections.Generic.List<object>();
        						var __value1027746513 = _tbToolBarPlaceHolderBtnDorviFenButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item1400157367 in __value1027746513.Values)
        						{
        							// Each entry has an empty Name and the value, or empty when
        							// there is none.
        							__item1027746513.Add(new { Name = string.Empty, Value = __item1400157367.HasValue ? __item1400157367.Value : string.Empty });
        						}
        						_tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__item1027746513);
        					}
        					// A click posts back by Ajax to StepManagerGoToDorviFen on this
        					// controller's area and name, submitting the form and blocking it
        					// meanwhile.
        					__item432051410._tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit =  false, ActionName = "StepManagerGoToDorviFen", UseAjax =  true, BlockForm =  true });
        					// Passes the action key ProcedureEdit.StepManagerGoToDorviFen to
        					// GetServiceActionConfiguration together with the button.
        					__item432051410.GetServiceActionConfiguration(new []{"ProcedureEdit.StepManagerGoToDorviFen"}, _tbToolBarPlaceHolderBtnDorviFenButton);
        					// Registered under ToolBarPlaceHolderDorviFenButton.
        					__item432051410.AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", _tbToolBarPlaceHolderBtnDorviFenButton);
        				}
        			}
        		}

        // As AwardEdit builds it (calling the edit's own previous step action, ProcedureEditControllerGenerated.275).
        public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
                {
                                                                    // Builds the "<" previous step button, once.
                                                                    if (_tbToolBarPlaceHolderBtnPreviousStepButton == null)
                    {
                        var sentence = new StringValueWrapper(@"<");
        
                        // Visible when the current step is not the first visible step and the step
                        // manager is not in StepsTabView mode. Example: in tab view the button
                        // stays hidden on every step.
                        _tbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton(@"BusinessLine.Tendering.ProcedureEdit.btnPreviousStepButton")
                        {
                            Controller = this,
                            Id = @"tbToolBarPlaceHolder_btnPreviousStepButton",
                            CssClass = @"btn btn-secondary btn-sm",
                                                IsVisible = new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.StepManager.CurrentStep ,Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.StepsTabView))),
                            ParentElement = _tbToolBarPlaceHolder,
                            HelpText = sentence,
                            Text = sentence,
        };
                    
                        // Entries are built only for a StringFormatValueWrapper text.
                        if (_tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
                        {
                            List<object> valuesList = new List<object>();
        
                            StringFormatValueWrapper sentenceFormat = _tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
        
                            foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                            {
                                // Here the entries are Pair<string, string> values with an empty
                                // first item and the value, or empty when there is none, rather
                                // than anonymous objects.
                                valuesList.Add(new Pair<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
                            }
        
                            // The pairs are serialized into data-sentencevalues.
                            _tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                        }
        
                        // The local refers to the button's OnClick collection, so the trigger
                        // added to it lands on the button.
                        MVCViewElementTriggerCollection _tbToolBarPlaceHolderBtnPreviousStepButtonOnClickTriggers = _tbToolBarPlaceHolderBtnPreviousStepButton.OnClick;
                        
                            {
                                // A call-action trigger to StepManagerGoToPreviousStep on
                                // ProcedureEdit in AREA_NAME. It is sent as an Ajax GET and blocks
                                // the form.
                                MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger_4 = new MVCViewElementCallActionTrigger();
                                mvcViewElementCallActionTrigger_4.AreaName = AREA_NAME;
                                mvcViewElementCallActionTrigger_4.ControllerName = "ProcedureEdit";
                                mvcViewElementCallActionTrigger_4.ActionName = "StepManagerGoToPreviousStep";
                                mvcViewElementCallActionTrigger_4.UseAjax = true;
                                mvcViewElementCallActionTrigger_4.BlockForm = true;
                                mvcViewElementCallActionTrigger_4.Method = HttpVerbs.Get;
                                _tbToolBarPlaceHolderBtnPreviousStepButtonOnClickTriggers.Add(mvcViewElementCallActionTrigger_4);
                            }
        
                        // Passes the action key ProcedureEdit.StepManagerGoToPreviousStep to
                        // GetServiceActionConfiguration.
                        GetServiceActionConfiguration(new[]{@"ProcedureEdit.StepManagerGoToPreviousStep" }, _tbToolBarPlaceHolderBtnPreviousStepButton);
        
                        // Registered after its trigger is attached.
                        AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", _tbToolBarPlaceHolderBtnPreviousStepButton);
                    
                    }   
                }



        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeUsePriceListValuesRowCell1Element() {
        			// Builds cell 1 of the use-price-list-values row, with class Label, once.
        			if (_trUsePriceListValuesRowTdCell1 == null) {
        				// The chained assignment makes element and the field the same cell from
        				// the start.
        				var element = this._trUsePriceListValuesRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element.Controller = this;
        				element.Id = @"trUsePriceListValuesRow_tdCell1";
        				element.CssClass = @"Label";
        				element.ParentElement = _trUsePriceListValuesRow;
        				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills _lblUsePriceListValuesLabel before the Add.
        				this.InitializeUsePriceListValuesLabelElement();
        				element.ChildElements.Add(_lblUsePriceListValuesLabel);
        				// Registered under UsePriceListValuesRowCell1.
        				this.AddViewElementInstance("UsePriceListValuesRowCell1", _trUsePriceListValuesRowTdCell1);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeUsePriceListValuesRowCell2Element() {
        			// Builds cell 2 of the same row, with class Field. Its only child is the
        			// checkbox.
        			if (_trUsePriceListValuesRowTdCell2 == null) {
        				var element = this._trUsePriceListValuesRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element.Controller = this;
        				element.Id = @"trUsePriceListValuesRow_tdCell2";
        				element.CssClass = @"Field";
        				element.ParentElement = _trUsePriceListValuesRow;
        				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills _chkUsePriceListValues before the Add.
        				this.InitializeUsePriceListValuesElement();
        				element.ChildElements.Add(_chkUsePriceListValues);
        				// Registered under UsePriceListValuesRowCell2.
        				this.AddViewElementInstance("UsePriceListValuesRowCell2", _trUsePriceListValuesRowTdCell2);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeUsePriceListValuesRowCell3Element()
                {
                        // Builds cell 3 of the row, with class Validation and no children, once.
                        if (_trUsePriceListValuesRowTdCell3 == null)
                        {
                            _trUsePriceListValuesRowTdCell3 = new MVCViewTableCell(null)
                            {
                                    Controller = this,
                                    Id = "trUsePriceListValuesRow_tdCell3",
                                    CssClass = "Validation",
                                    ParentElement = _trUsePriceListValuesRow  };
                            
                            // Registered under UsePriceListValuesRowCell3.
                            AddViewElementInstance("UsePriceListValuesRowCell3", _trUsePriceListValuesRowTdCell3);
                        }
                }

        // As AnnualPurchasingPlanEdit builds it.
        public virtual void InitializeValidationDialoglblMiddleElement() {
        // Builds the middle label of the confirm dialog, with fixed text, once.
        if(_lblValidationDialoglblMiddle == null) {
        // The same wrapper feeds HelpText, Title and Text.
        var temp_This_is_a_non_reversible_action_ = new StringValueWrapper("This is a non-reversible action.");
        var item = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblValidationDialoglblMiddle");
        item.Controller = this;
        item.Id = "lblValidationDialoglblMiddle";
        // Shares the dialog content cell with the top label and the line break.
        item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
        item.HelpText = temp_This_is_a_non_reversible_action_;
        item.Title = temp_This_is_a_non_reversible_action_;
        item.Text = temp_This_is_a_non_reversible_action_;
        // Stored before its text is inspected.
        _lblValidationDialoglblMiddle = item;
        if (_lblValidationDialoglblMiddle.Text is StringFormatValueWrapper) {
        var sentenceValues = new System.Collections.Generic.List<object>();
        var textWrapper = _lblValidationDialoglblMiddle.Text as StringFormatValueWrapper;
        foreach(var valueWrapper in textWrapper.Values) {
        // Each entry has an empty placeholder and the value, or empty when there is none.
        sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
        }
        _lblValidationDialoglblMiddle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // base.AddViewElementInstance calls the base class's version directly.
        base.AddViewElementInstance("ValidationDialoglblMiddle", _lblValidationDialoglblMiddle);
        }
        }

        // As AnnualPurchasingPlanEdit builds it, with the text its removal of acquisitions puts in its model's CurrentRemoveItemDescription
        // (AnnualPurchasingPlanEditController.4: the acquisitions removal's confirmation sentence): the edit's dialog confirms the same
        // removal (its RemoveAcquisition action opens it) and its model has no such node, so the label shows the sentence itself.
        public virtual void InitializeValidationDialoglblTopElement() {
        // Builds the top label of the confirm dialog, once. It is created without a sentence key,
        // so its text comes only from the line below.
        if(_lblValidationDialoglblTop == null) {
        var item = new MVCViewLabel();
        item.Controller = this;
        item.Id = "lblValidationDialoglblTop";
        item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
        _lblValidationDialoglblTop = item;
        // Text is the removal confirmation sentence that
        // BusinessLineSentences.AnnualPurchasingPlanMessages provides.
        _lblValidationDialoglblTop.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.RemoveAcquisitionConfirmMsg;
        // Entries are built only if that sentence is a StringFormatValueWrapper.
        if (_lblValidationDialoglblTop.Text is StringFormatValueWrapper) {
        var sentenceValues = new System.Collections.Generic.List<object>();
        var textWrapper = _lblValidationDialoglblTop.Text as StringFormatValueWrapper;
        foreach(var valueWrapper in textWrapper.Values) {
        // Each entry has an empty placeholder and the argument's value, or empty when the argument
        // has none.
        sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
        }
        _lblValidationDialoglblTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // Registered under ValidationDialoglblTop.
        base.AddViewElementInstance("ValidationDialoglblTop", _lblValidationDialoglblTop);
        }
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellElement()
                {
                    
                    
                    // Builds the default-limits minimum label cell of the values change limits
                    // minimum row, once.
                    if (_tdValuesChangeDefaultLimitsMinLabelCell == null)
                    {
                        var controllerLocal = this;
                        var element = 
                                                new MVCViewTableCell(){
                                                    Controller = this,
                                                    Id = @"tdValuesChangeDefaultLimitsMinLabelCell",
                                                    ParentElement = _trValuesChangeLimitsMinRow
                                                };
        
                        // Stored through controllerLocal, which is this, before its collection is
                        // created.
                        controllerLocal._tdValuesChangeDefaultLimitsMinLabelCell = element;
        
                        _tdValuesChangeDefaultLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // Fills the nested label field before it becomes the cell's only child.
                        InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement();
                        
                        _tdValuesChangeDefaultLimitsMinLabelCell.ChildElements.Add(_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel);
                        
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeValuesChangeLimitsMinFieldCellElement()
                {
                    
                    
                    // Builds the minimum limit field cell of the same row, once.
                    if (_tdValuesChangeLimitsMinFieldCell == null)
                    {
                        var controllerLocal = this;
                        var element = 
                                                new MVCViewTableCell(){
                                                    Controller = this,
                                                    Id = @"tdValuesChangeLimitsMinFieldCell",
                                                    ParentElement = _trValuesChangeLimitsMinRow
                                                };
        
                        // Stored before the child builder runs.
                        controllerLocal._tdValuesChangeLimitsMinFieldCell = element;
        
                        _tdValuesChangeLimitsMinFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // Fills _nbxValuesChangeLimitsMinField before the Add.
                        InitializeValuesChangeLimitsMinFieldElement();
                        
                        _tdValuesChangeLimitsMinFieldCell.ChildElements.Add(_nbxValuesChangeLimitsMinField);
                        
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeValuesChangeLimitsMinLabelCellElement()
                {
                    // Builds the minimum limit label cell of the same row, once.
                    if (_tdValuesChangeLimitsMinLabelCell == null)
                    {
                        _tdValuesChangeLimitsMinLabelCell = 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        { 
                            Controller = this
                            , Id = "tdValuesChangeLimitsMinLabelCell"
                            , ParentElement = _trValuesChangeLimitsMinRow
                        };
                    
                        _tdValuesChangeLimitsMinLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // Fills _lblMinimumDifferencesForEachSubmiGen, which becomes the cell's
                        // only child.
                        this.InitializeMinimumDifferencesForEachSubmiGenElement();
                        _tdValuesChangeLimitsMinLabelCell.ChildElements.Add(_lblMinimumDifferencesForEachSubmiGen);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeVigenciaFuturaBalanceRowElement()
                {
                    // Builds the vigencia balance row of the budget settings SIIF table, once.
                    if (this._trVigenciaFuturaBalanceRow == null)
                    {
                        // Visible while SIIFIntegration's VigenciaBalance node is visible. The
                        // test runs on each read.
                        this._trVigenciaFuturaBalanceRow = new MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "trVigenciaFuturaBalanceRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.IsVisible),
                            ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
                        };
                        // Cells exist before the Adds. The cells go in order 1, 2, 3.
                        this._trVigenciaFuturaBalanceRow.Cells = new MVCViewTableCellCollection();
                        this.InitializeVigenciaFuturaBalanceRowCell1Element();
                        this._trVigenciaFuturaBalanceRow.Cells.Add(this._trVigenciaFuturaBalanceRowTdCell1);
                        this.InitializeVigenciaFuturaBalanceRowCell2Element();
                        this._trVigenciaFuturaBalanceRow.Cells.Add(this._trVigenciaFuturaBalanceRowTdCell2);
                        this.InitializeVigenciaFuturaBalanceRowCell3Element();
                        this._trVigenciaFuturaBalanceRow.Cells.Add(this._trVigenciaFuturaBalanceRowTdCell3);
                        // Registered under VigenciaFuturaBalanceRow after its cells.
                        this.AddViewElementInstance("VigenciaFuturaBalanceRow", this._trVigenciaFuturaBalanceRow);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldCellElement()
                {
                    // Builds the warranties by lots, groups and stages Field cell, spanning 4
                    // columns, once. It holds a true span and then a false span.
                    if ((this._tdWarrantiesByLotsGroupsStagesFieldCell == null))
                    {
                        MVCViewTableCell cell = new MVCViewTableCell(null);
                        cell.Controller = this;
                        cell.Id = "tdWarrantiesByLotsGroupsStagesFieldCell";
                        cell.CssClass = "Field";
                        cell.ParentElement = _trWarrantiesByLotsGroupsStagesRow;
                        // The span is set before the children are added and again after them, both
                        // times to 4.
                        cell.ColumnSpan = new IntValueWrapper(4);
                        // Stored before the span builders run, so a builder that reads the cell
                        // field finds it set.
                        this._tdWarrantiesByLotsGroupsStagesFieldCell = cell;
                        _tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Each span builder runs before its Add, true first and false second.
                        this.InitializeWarrantiesByLotsGroupsStagesFieldTrueElement();
                        _tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(this._spnWarrantiesByLotsGroupsStagesFieldTrue);
                        this.InitializeWarrantiesByLotsGroupsStagesFieldFalseElement();
                        _tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(this._spnWarrantiesByLotsGroupsStagesFieldFalse);
                        // Re-assigns the span of 4.
                        _tdWarrantiesByLotsGroupsStagesFieldCell.ColumnSpan = new IntValueWrapper(4);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesLabelCellElement()
                {
                    // Builds the Label cell of the same row, once. Its only child is the label.
                    if ((this._tdWarrantiesByLotsGroupsStagesLabelCell == null))
                    {
                        MVCViewTableCell cell = new MVCViewTableCell(null);
                        cell.Controller = this;
                        cell.Id = "tdWarrantiesByLotsGroupsStagesLabelCell";
                        cell.CssClass = "Label";
                        cell.ParentElement = _trWarrantiesByLotsGroupsStagesRow;
                        this._tdWarrantiesByLotsGroupsStagesLabelCell = cell;
                        _tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills _lblWarrantiesByLotsGroupsStagesLabel before the Add.
                        this.InitializeWarrantiesByLotsGroupsStagesLabelElement();
                        _tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements.Add(this._lblWarrantiesByLotsGroupsStagesLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesRowCell3Element()
                {
                    // The third cell of the row, with class Validation and no children.
                    if (_trWarrantiesByLotsGroupsStagesRowTdCell3 == null)
                    {
                        MVCViewTableCell newTrWarrantiesByLotsGroupsStagesRowTdCell3 = new MVCViewTableCell(null);
                        newTrWarrantiesByLotsGroupsStagesRowTdCell3.Controller = this;
                        newTrWarrantiesByLotsGroupsStagesRowTdCell3.Id = @"trWarrantiesByLotsGroupsStagesRow_tdCell3";
                        newTrWarrantiesByLotsGroupsStagesRowTdCell3.CssClass = @"Validation";
                        newTrWarrantiesByLotsGroupsStagesRowTdCell3.ParentElement = _trWarrantiesByLotsGroupsStagesRow;
                        // Stored only after all of its properties are set.
                        _trWarrantiesByLotsGroupsStagesRowTdCell3 = newTrWarrantiesByLotsGroupsStagesRowTdCell3;
                    }
                }
    }
}
