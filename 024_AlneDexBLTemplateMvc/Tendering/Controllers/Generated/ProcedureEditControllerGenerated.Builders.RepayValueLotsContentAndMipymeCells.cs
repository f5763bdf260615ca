// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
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
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element()
                {
                    #region GenerationToken:2b2cb031-3fb3-4fbd-9ee7-a7e819d6fe18
                    // This cell is built once per controller. While the field holds an element,
                    // later calls leave the cell and its content as they are, so a caller that
                    // needs a fresh cell must clear the field first.
                    if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 == null)
                    #endregion
                    {
                        // The field is assigned before the content is built because the numeric
                        // box's builder reads this field as its ParentElement. Building the box
                        // first would give it a null parent. The cell's own parent is the row
                        // field, so the row should be assigned before this runs.
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell1",
        
                            ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1
                        };
                        #region GenerationToken:8a1da978-de91-4002-919f-09c14c30fdc0
                        // The new collection is set on the cell and kept in a local in one step,
                        // so the Add below writes straight into the cell's own children.
                        var _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1ChildCollection = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        #endregion
                        // Builds the read-only compliance repay value box, or keeps the one
                        // already built, with this cell as its parent.
                        InitializeComplianceRepayValueFieldElement();
                        #region GenerationToken:86933ada-1ec6-4f0c-8fab-585f602d369d
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1ChildCollection.Add(_nbxComplianceRepayValueField);
                        #endregion
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element() {
                    // Same once-only guard as cell 1: a second call changes nothing.
                    if ((this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 == null)) {
        
                        ProcedureEditControllerGenerated tempDerivedClass = this;
        
         				// Assigned before its child for the same reason as cell 1: the currency
         				// text box takes this field as its ParentElement.
         				this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
        					Controller = this,
        					Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell2",
        					ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1}
        ;
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // Builds the read-only text box that shows the description of the
                        // dossier's procedure currency.
                        this.InitializeComplianceRepayValueCurrencyP3GenElement();
                        (((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2)).ChildElements).Add(this._txtComplianceRepayValueCurrencyP3Gen);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperLotsContentTableRow1Cell0Element() {
                    // Once-only guard: a built cell is kept, and its registration below is not
                    // repeated.
                    if ((this._divLotsWrapperTblLotsContentTableTrRow1TdCell0 == null)) {
                        // Unlike cell 1 of the same row, this cell gets the "Label" CSS class. Its
                        // only child is the first empty span.
                        this._divLotsWrapperTblLotsContentTableTrRow1TdCell0 = new MVCViewTableCell() {
                                Controller = this,
                                Id = "divLotsWrapper_tblLotsContentTable_trRow1_tdCell0",
                                CssClass = "Label",
                                ParentElement = _divLotsWrapperTblLotsContentTableTrRow1};
                        this._divLotsWrapperTblLotsContentTableTrRow1TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The span's builder reads this cell field as its parent, which is why the
                        // cell is assigned first.
                        this.InitializeEmptySpanElement();
                        this._divLotsWrapperTblLotsContentTableTrRow1TdCell0.ChildElements.Add(this._spnEmptySpan);
                        // Registration comes last, so the element registered under
                        // "LotsWrapperLotsContentTableRow1Cell0" already holds its span.
                        this.AddViewElementInstance("LotsWrapperLotsContentTableRow1Cell0", this._divLotsWrapperTblLotsContentTableTrRow1TdCell0);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperLotsContentTableRow1Cell1Element()
        		{
        			
        			if (_divLotsWrapperTblLotsContentTableTrRow1TdCell1 == null)
        			{
        						
        				// The same build as the cells above, written one property at a time:
        				// controller, id, then the row 1 field as parent. This cell gets no CSS
        				// class.
        				_divLotsWrapperTblLotsContentTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				
        				_divLotsWrapperTblLotsContentTableTrRow1TdCell1.Controller = this;
        			
        						
        					_divLotsWrapperTblLotsContentTableTrRow1TdCell1.Id = "divLotsWrapper_tblLotsContentTable_trRow1_tdCell1";
        			
        				_divLotsWrapperTblLotsContentTableTrRow1TdCell1.ParentElement = _divLotsWrapperTblLotsContentTableTrRow1;
        				
        					_divLotsWrapperTblLotsContentTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        				
        				// Builds the lots list tree with this cell as its parent. The tree must be
        				// built before the Add below puts it into the cell.
        				InitializeLotsListTreeElement();
        				_divLotsWrapperTblLotsContentTableTrRow1TdCell1.ChildElements.Add(_fltLotsListTree);
        				
        				AddViewElementInstance("LotsWrapperLotsContentTableRow1Cell1", _divLotsWrapperTblLotsContentTableTrRow1TdCell1);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperLotsContentTableRow2Cell0Element()
        		{
        			
        			// Once-only guard, as for the row 1 cells.
        			if (_divLotsWrapperTblLotsContentTableTrRow2TdCell0 == null)
        			{
        						
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell0.Controller = this;
        			
        						
        					_divLotsWrapperTblLotsContentTableTrRow2TdCell0.Id = "divLotsWrapper_tblLotsContentTable_trRow2_tdCell0";
        									
        					// Gets the "Label" class like row 1's first cell, so the two label
        					// columns match.
        					_divLotsWrapperTblLotsContentTableTrRow2TdCell0.CssClass = "Label";
        				
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell0.ParentElement = _divLotsWrapperTblLotsContentTableTrRow2;
        				
        					_divLotsWrapperTblLotsContentTableTrRow2TdCell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        				
        				// The second empty span has its own field and id, so the two label cells
        				// never share one element.
        				InitializeEmptySpan2Element();
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell0.ChildElements.Add(_spnEmptySpan2);
        				
        				AddViewElementInstance("LotsWrapperLotsContentTableRow2Cell0", _divLotsWrapperTblLotsContentTableTrRow2TdCell0);
                    }
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperLotsContentTableRow2Cell1Element()
        		{
        			
        			if (_divLotsWrapperTblLotsContentTableTrRow2TdCell1 == null)
        			{
        						
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell1.Controller = this;
        			
        						
        					_divLotsWrapperTblLotsContentTableTrRow2TdCell1.Id = "divLotsWrapper_tblLotsContentTable_trRow2_tdCell1";
        			
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell1.ParentElement = _divLotsWrapperTblLotsContentTableTrRow2;
        				
        					_divLotsWrapperTblLotsContentTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        				
        				// Builds the dummy lots table, with its order-number row and buyer-catalog
        				// add row, under this cell.
        				InitializeTableDummyLotsElement();
        				_divLotsWrapperTblLotsContentTableTrRow2TdCell1.ChildElements.Add(_tblTableDummyLots);
        				
        				AddViewElementInstance("LotsWrapperLotsContentTableRow2Cell1", _divLotsWrapperTblLotsContentTableTrRow2TdCell1);
                    }
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeLabelElement()
                {
                    // Built once per controller: while the field is set, the label and its
                    // attribute stay as first made.
                    if (_lblMipymeLabel == null)
                    {
                        // One wrapper serves as help text, title and text, so the three always
                        // show the same sentence.
                        var __expr1 = new StringValueWrapper(@"Procedure limited to Mipymes?");
                        
                        // The sentence code comes first, then the id. The parent is the mipyme
                        // detail table's row 1 cell 1.
                        _lblMipymeLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblMipymeLabel")
                        {
                            Controller = this,
                            Id = @"lblMipymeLabel",
                            ParentElement = _fdsMipymeTblDetailTrRow1TdCell1,
                            HelpText = __expr1,
                            Title = __expr1,
                            Text = __expr1
                        };
                        // Only a format wrapper carries values, so any other text writes no
                        // attribute. For a format wrapper, each value becomes an object with an
                        // empty sWC and an sWV that holds the value, or an empty string when it
                        // has none. The list is serialized into data-sentencevalues.
                        if (_lblMipymeLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> __expr1ParamVals = new List<object>();
                            var __expr1Concrete = _lblMipymeLabel.Text as StringFormatValueWrapper;
                            foreach(var __expr1Param in __expr1Concrete.Values)
                                __expr1ParamVals.Add(new { sWC = string.Empty, sWV = __expr1Param.HasValue ? __expr1Param.Value : string.Empty });
                            _lblMipymeLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__expr1ParamVals);
                        }
                        
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeRadioButtonElement()
                {
                    if (_rdbgMipymeRadioButton == null)
                    {
                        // An empty wrapper is used for both help text and title, so the group
                        // shows neither.
                        var __expr2 = new StringValueWrapper(@"");
                        // ValueNode is a lambda, so the request's node is read when the group asks
                        // for it, not now. IsEnabled false makes the group read-only here.
                        _rdbgMipymeRadioButton = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgMipymeRadioButtonFalseText")
                        {
                            Controller = this,
                            Id = @"rdbgMipymeRadioButton",
                            Name = @"rdbgMipymeRadioButton",
                            ValueNode = ()=> {return Model.CurrentRequest.Value.LimitRepliesToSmallCompanies;},
                            IsEnabled = false,
                            ParentElement = _fdsMipymeTblDetailTrRow1TdCell2,
                            HelpText = __expr2,
                            Title = __expr2
                        };
                        // The item creator receives the node as it is at build time, plus the
                        // Yes/No default texts and their two sentence codes, and makes the true
                        // and false items from them.
                        _rdbgMipymeRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMipymeRadioButton, Model.CurrentRequest.Value.LimitRepliesToSmallCompanies, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"BusinessLine.Tendering.ProcedureEdit.rdbgMipymeRadioButtonTrueText", @"BusinessLine.Tendering.ProcedureEdit.rdbgMipymeRadioButtonFalseText");
                        // Only when the request is present and its node exists and is enabled does
                        // the node get an identifier named after the group, tying posted values
                        // back to this element. A missing or disabled node gets no identifier.
                        if (Model.CurrentRequest.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.LimitRepliesToSmallCompanies, null) && Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.IsEnabled)
                        {
                            var __expr3 = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.LimitRepliesToSmallCompanies);
                            __expr3.Name = @"rdbgMipymeRadioButton";
                            Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.NodeId = __expr3;
                        }
                    }
                }

    }
}
