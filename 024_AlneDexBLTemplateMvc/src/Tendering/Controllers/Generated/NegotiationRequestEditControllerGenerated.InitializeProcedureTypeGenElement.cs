/*
 * Builds, once per controller instance, part of the element tree for the negotiation request edit
 * screen: the label and value cells of rows 6 and 7 in the request summary table, and the auction
 * settings field set. Each Initialize method returns at once if its backing field is already set;
 * otherwise it creates the element with this controller, an id and a parent, builds and attaches
 * its children by calling their own Initialize methods, and then registers it through
 * AddViewElementInstance under a key. A parent field is read as ParentElement when the child is
 * created, so the parent must be assigned before its children are built. Where an element's Text
 * is a StringFormatValueWrapper, its format values are serialized into a data-sentencevalues
 * attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Validations;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Creates the caption label in the first cell of summary row 6, which
        /// InitializeTableRequestSummaryRow6Cell2Element pairs with the value span in the second
        /// cell.
        /// </summary>
        public virtual void InitializeProcedureTypeGenElement()
        {
            // The null check makes repeated calls harmless: a second call neither rebuilds the
            // label nor registers it a second time.
            if (_lblProcedureTypeGen == null)
            {
                // One wrapper instance is shared as HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper wrapper__CecmnLblProcedureTypeGen_HelpText = new StringValueWrapper(@"Procedure Type");

                // ParentElement takes whatever _tblTableRequestSummaryTrRow6TdCell1 holds at this
                // moment; if that cell has not been created yet, the label is left with a null
                // parent.
                _lblProcedureTypeGen = new MVCViewLabel(@"BusinessLine.Tendering.NegotiationRequestEdit.lblProcedureTypeGen")
                {
                    Controller = this,
                    Id = @"lblProcedureTypeGen",
                    ParentElement = _tblTableRequestSummaryTrRow6TdCell1,
                    HelpText = wrapper__CecmnLblProcedureTypeGen_HelpText,
                    Title = wrapper__CecmnLblProcedureTypeGen_HelpText,
                    Text = wrapper__CecmnLblProcedureTypeGen_HelpText,
                };
                // Runs only when Text is a StringFormatValueWrapper; for any other text no
                // data-sentencevalues attribute is written.
                if (_lblProcedureTypeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWrapper = _lblProcedureTypeGen.Text as StringFormatValueWrapper;
        
                    foreach (var value in sentenceWrapper.Values)
                    {                
                        // Each format value becomes an object with an empty SourceFieldName, and a
                        // value with no HasValue becomes an empty string. For example, values "A"
                        // and a missing one give
                        // [{SourceFieldName:"",Value:"A"},{SourceFieldName:"",Value:""}].
                        sentenceValues.Add(new { SourceFieldName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
					
					_lblProcedureTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The registration key "ProcedureTypeGen" differs from the element Id
                // "lblProcedureTypeGen", so lookups by key must use the key form.
                AddViewElementInstance(@"ProcedureTypeGen", _lblProcedureTypeGen);
            }
        }
        
        
        /// <summary>
        /// Builds the second cell of row 6 with the "Field" CSS class, next to the "Label" cell
        /// that holds the caption.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow6Cell2Element()
        {
            if (_tblTableRequestSummaryTrRow6TdCell2 == null)
            {
                
            // The cell field is assigned before its child is initialized, so the span created next
            // finds this cell as its ParentElement.
            _tblTableRequestSummaryTrRow6TdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblTableRequestSummary_trRow6_tdCell2",
                CssClass = @"Field",
                
                ParentElement = _tblTableRequestSummaryTrRow6,
            };

                
                // The child collection must exist before the Add below, which would otherwise have
                // no collection to add to.
                _tblTableRequestSummaryTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableRequestSummaryRow6Cell2PPIDescriptionElement();
                _tblTableRequestSummaryTrRow6TdCell2.ChildElements.Add(_tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription);

                AddViewElementInstance(@"TableRequestSummaryRow6Cell2", _tblTableRequestSummaryTrRow6TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the model's PPIDescription inside the second cell of row 6.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow6Cell2PPIDescriptionElement()
        {
            if (_tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription == null)
            {
                _tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"tblTableRequestSummary_trRow6_tdCell2_spnPPIDescription",
                    ParentElement = _tblTableRequestSummaryTrRow6TdCell2,
                };
                // Text is set after construction from Model.PPIDescription, and only when it
                // HasValue. Otherwise it is null, the type check below fails, and no sentence
                // attribute is added.
                _tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription.Text = Model.PPIDescription.HasValue ? Model.PPIDescription : null; 
                if (_tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWrapper = _tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription.Text as StringFormatValueWrapper;
		
                    foreach (var value in sentenceWrapper.Values)
                    {                
                        sentenceValues.Add(new { SourceFieldName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }					
					_tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Registration happens whether or not the description has a value, so the span is
                // always present in the view element list.
                AddViewElementInstance(@"TableRequestSummaryRow6Cell2PPIDescription", _tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription);
            }
        }

        
        /// <summary>
        /// Builds summary row 7 under _tblTableRequestSummary, with a label cell followed by a
        /// field cell.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow7Element()
        {
            if (_tblTableRequestSummaryTrRow7 == null)
            {
                
            // Assigning the row field first lets both cell initializers below read it as their
            // ParentElement.
            _tblTableRequestSummaryTrRow7 = new MVCViewTableRow()
            {
                Controller = this,
                Id = @"tblTableRequestSummary_trRow7",
                
                ParentElement = _tblTableRequestSummary,
            };

                // Cells are added in call order, so the label cell comes first and the field cell
                // second; changing this order swaps the columns.
                _tblTableRequestSummaryTrRow7.Cells = new MVCViewTableCellCollection();
                InitializeTableRequestSummaryRow7Cell1Element();
                _tblTableRequestSummaryTrRow7.Cells.Add(_tblTableRequestSummaryTrRow7TdCell1);
                InitializeTableRequestSummaryRow7Cell2Element();
                _tblTableRequestSummaryTrRow7.Cells.Add(_tblTableRequestSummaryTrRow7TdCell2);

                AddViewElementInstance(@"TableRequestSummaryRow7", _tblTableRequestSummaryTrRow7);
            }
        }
        
        /// <summary>
        /// First cell of row 7, holding the business operation caption and styled with the "Label"
        /// class.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow7Cell1Element()
        {
            if (_tblTableRequestSummaryTrRow7TdCell1 == null)
            {
                
            _tblTableRequestSummaryTrRow7TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblTableRequestSummary_trRow7_tdCell1",
                CssClass = @"Label",
                
                ParentElement = _tblTableRequestSummaryTrRow7,
            };

                
                // InitializeBusinessOperationGenElement reads _tblTableRequestSummaryTrRow7TdCell1
                // as its parent, which is why the cell is assigned above before this call.
                _tblTableRequestSummaryTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBusinessOperationGenElement();
                _tblTableRequestSummaryTrRow7TdCell1.ChildElements.Add(_lblBusinessOperationGen);

                AddViewElementInstance(@"TableRequestSummaryRow7Cell1", _tblTableRequestSummaryTrRow7TdCell1);
            }
        }
        
        /// <summary>
        /// Caption label for the business operation row, built the same way as the procedure type
        /// label: one wrapper serves as help text, title and text.
        /// </summary>
        public virtual void InitializeBusinessOperationGenElement()
        {
            if (_lblBusinessOperationGen == null)
            {
                StringValueWrapper wrapper__CecmnLblBusinessOperationGen_HelpText = new StringValueWrapper(@"Business Operation");

                _lblBusinessOperationGen = new MVCViewLabel(@"BusinessLine.Tendering.NegotiationRequestEdit.lblBusinessOperationGen")
                {
                    Controller = this,
                    Id = @"lblBusinessOperationGen",
                    ParentElement = _tblTableRequestSummaryTrRow7TdCell1,
                    HelpText = wrapper__CecmnLblBusinessOperationGen_HelpText,
                    Title = wrapper__CecmnLblBusinessOperationGen_HelpText,
                    Text = wrapper__CecmnLblBusinessOperationGen_HelpText,
                };
                if (_lblBusinessOperationGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWrapper = _lblBusinessOperationGen.Text as StringFormatValueWrapper;
        
                    foreach (var value in sentenceWrapper.Values)
                    {                
                        sentenceValues.Add(new { SourceFieldName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
					
					_lblBusinessOperationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registered under the key "BusinessOperationGen", not under its Id
                // "lblBusinessOperationGen".
                AddViewElementInstance(@"BusinessOperationGen", _lblBusinessOperationGen);
            }
        }
        
        /// <summary>
        /// Second cell of row 7, styled "Field", whose only child is the business operation
        /// description span.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow7Cell2Element()
        {
            if (_tblTableRequestSummaryTrRow7TdCell2 == null)
            {
                
            _tblTableRequestSummaryTrRow7TdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblTableRequestSummary_trRow7_tdCell2",
                CssClass = @"Field",
                
                ParentElement = _tblTableRequestSummaryTrRow7,
            };

                
                _tblTableRequestSummaryTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableRequestSummaryRow7Cell2BusinessOperationDescriptionElement();
                _tblTableRequestSummaryTrRow7TdCell2.ChildElements.Add(_tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription);

                AddViewElementInstance(@"TableRequestSummaryRow7Cell2", _tblTableRequestSummaryTrRow7TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the span showing Model.BusinessOperationDescription in the second cell of row 7.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow7Cell2BusinessOperationDescriptionElement()
        {
            if (_tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription == null)
            {
                _tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"tblTableRequestSummary_trRow7_tdCell2_spnBusinessOperationDescription",
                    ParentElement = _tblTableRequestSummaryTrRow7TdCell2,
                };
                // Null unless the model's description HasValue; when Text is null, the
                // StringFormatValueWrapper branch is skipped.
                _tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription.Text = Model.BusinessOperationDescription.HasValue ? Model.BusinessOperationDescription : null; 
                if (_tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWrapper = _tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription.Text as StringFormatValueWrapper;
		
                    foreach (var value in sentenceWrapper.Values)
                    {                
                        sentenceValues.Add(new { SourceFieldName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }					
					_tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                AddViewElementInstance(@"TableRequestSummaryRow7Cell2BusinessOperationDescription", _tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription);
            }
        }


        /// <summary>
        /// Builds the auction settings field set inside _stpParticipants and fills it with the
        /// auction settings table.
        /// </summary>
        public virtual void InitializeAuctionSettingsElement()
        {
            if (_fdsAuctionSettings == null)
            {
                StringValueWrapper wrapper__CecmnFdsAuctionSettings_HelpText = new StringValueWrapper(@"Auction Settings");

                    // Unlike the labels above, this element also sets a SentenceCode, and the same
                    // wrapper serves as HelpText, Title and Legend.
                    _fdsAuctionSettings = new MVCViewFieldSet(@"BusinessLine.Tendering.NegotiationRequestEdit.fdsAuctionSettings")
                {
                    Controller = this,
                    Id = @"fdsAuctionSettings",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                          {
                                                          // Visibility is true only when the current
                                                          // negotiation request's Type equals
                                                          // NegotiationRequestTypeDataContract.Auction. The
                                                          // lambda reads Model each time it runs, so the
                                                          // result follows the model at evaluation time rather
                                                          // than at construction.
                                                          return 
                   object.Equals((Model.CurrentNegotiationRequest.Value.Type.Value), NegotiationRequestTypeDataContract.Auction) 
                      ;                                    }),
                    ParentElement = _stpParticipants,
                    HelpText = wrapper__CecmnFdsAuctionSettings_HelpText,
                    Title = wrapper__CecmnFdsAuctionSettings_HelpText,
                    Legend = wrapper__CecmnFdsAuctionSettings_HelpText,
                    SentenceCode = @"BusinessLine.Tendering.NegotiationRequestEdit.fdsAuctionSettings.ScreenElementHelpText",
                };

                // The collection is created first so that InitializeAuctionSettingsTableElement,
                // which presumably reads _fdsAuctionSettings as its parent, runs after the field
                // set is assigned.
                _fdsAuctionSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionSettingsTableElement();
                _fdsAuctionSettings.ChildElements.Add(_tblAuctionSettingsTable);

                // Registered only on the first build; the visibility check does not decide whether
                // the field set is registered.
                AddViewElementInstance(@"AuctionSettings", _fdsAuctionSettings);
            }
        }
    }
}
