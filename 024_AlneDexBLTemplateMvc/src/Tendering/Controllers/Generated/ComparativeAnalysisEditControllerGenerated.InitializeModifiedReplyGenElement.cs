/*
 * Builds part of the element tree for the ComparativeAnalysisEdit view. The per-row builders take
 * a parent column, one budget-option result node and a row index, and return a new span or content
 * zone whose Id ends in that index, so elements of different rows stay apart. The fieldset, table,
 * row and cell builders are lazy: each fills its backing field only while it is null, calls the
 * builder of each child, adds the child field it just filled and then registers itself by name
 * with AddViewElementInstance. The chain runs fieldset, then table, then help-text row, then help
 * cell, then a span, and each child builder must run before its field is added to the parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Client.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.DocumentEngine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for view ComparativeAnalysisEdit
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        
        /// <summary>
        /// InitializeModifiedReplyGenElement
        /// </summary>
        public virtual MVCViewSpan InitializeModifiedReplyGenElement(MVCViewElement colTypeColumn ,AlneDex.Mvc.Marketplace.OpportunityBudget.Models.GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode item ,int rowIdxBudgetOptions )
        {       
            // The Id gets the row index, so row 3 gives "spnModifiedReplyGen_3". Visibility is
            // held as a delegate over item.Value.IsComparativeAnalysis, so it is read when the
            // wrapper is evaluated, not when the span is built.
            var __spanTmpGen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnModifiedReplyGen@")
            {
                Controller = this,
                Id = string.Format("spnModifiedReplyGen_{0}", rowIdxBudgetOptions),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.IsComparativeAnalysis.Value; }),
                ParentElement = colTypeColumn,
                HelpText = new StringValueWrapper("Modified Reply"),
                Title = new StringValueWrapper("Modified Reply"),
                Text = new StringValueWrapper("Modified Reply")
            };
			
			            
			// Only when Text is a StringFormatValueWrapper does this block run; a null Text or any
			// other wrapper type fails the pattern test and no attribute is written.
			if (__spanTmpGen.Text is StringFormatValueWrapper wrpdValue)
            {
                var textDataValue = new List<object>();

                foreach (var valWrp in (__spanTmpGen.Text as StringFormatValueWrapper).Values)
                {
                    // Each format value becomes one entry with an empty tpl, and an absent value
                    // is written as an empty string. This keeps the list the same length as
                    // Values, so a format with two values yields two entries.
                    textDataValue.Add(new { tpl = string.Empty, value = valWrp.HasValue ? valWrp.Value : string.Empty });
                }
                
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can sit in
                // the data-sentencevalues attribute of the rendered span.
                __spanTmpGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textDataValue);
            }

           // The per-row span is neither kept in a field nor registered with
           // AddViewElementInstance, so the caller must attach the returned element to its row.
           return __spanTmpGen;
        }
        
        /// <summary>
        /// InitializeColIdentifierP2GenIdentifierElement
        /// </summary>
        public virtual MVCViewSpan InitializeColIdentifierP2GenIdentifierElement(MVCViewElement colIdentifierColumn ,AlneDex.Mvc.Marketplace.OpportunityBudget.Models.GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode item ,int rowIdxBudgetOptions )
        {       
            // No resource key is passed here, unlike the Modified Reply span. The Id combines the
            // column and span names with the row index, for example
            // "tdColIdentifierP2Gen_spnIdentifier_0" for the first row.
            var __spanTmpGen = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdColIdentifierP2Gen_spnIdentifier_{0}", rowIdxBudgetOptions),
                ParentElement = colIdentifierColumn
            };
            
            // Text is the row's UniqueIdentifier only when both the node and its identifier have
            // values; otherwise it is null.
            __spanTmpGen.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
			            
			// When Text is null because the row has no identifier, the is-test is false and the
			// span gets no data-sentencevalues attribute.
			if (__spanTmpGen.Text is StringFormatValueWrapper wrpdValue)
            {
                var textDataValue = new List<object>();

                foreach (var valWrp in (__spanTmpGen.Text as StringFormatValueWrapper).Values)
                {
                    textDataValue.Add(new { tpl = string.Empty, value = valWrp.HasValue ? valWrp.Value : string.Empty });
                }
                
                __spanTmpGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textDataValue);
            }

           return __spanTmpGen;
        }
        
        /// <summary>
        /// InitializeColSupplierP2GenSupplierBusinessCardElement
        /// </summary>
        public virtual MVCViewContentZone InitializeColSupplierP2GenSupplierBusinessCardElement(MVCViewElement colSupplierColumn ,AlneDex.Mvc.Marketplace.OpportunityBudget.Models.GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode item ,int rowIdxBudgetOptions )
        {       
            // The zone renders the BusinessCard action of an inline MVC instance. It passes four
            // arguments: the row's company code, the card type from the model, and the current
            // user's language and culture, each wrapped as a string value.
            var __ctzTmpGen = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tdColSupplierP2Gen_ctzSupplierBusinessCard_{0}", rowIdxBudgetOptions),
                ParentElement = colSupplierColumn,
                Mode = ContentZoneModeEnum.InlineMvcInstance,
                MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = "BusinessCard",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
            									new MVCViewArgument() {Name = "code", Value = item.Value.CompanyCode},
																										new MVCViewArgument() {Name = "type", Value = Model.SupplierBusinessCardName},
																										new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
														new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}})
            };
            
			// The service action name passed here matches the zone's MVCInstance and ActionName.
			// It is applied to the zone before the zone is returned.
			GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, __ctzTmpGen);
													   return __ctzTmpGen;
        }
        
        /// <summary>
        /// InitializeRepliesUnderAnalysisP2GenElement
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenElement()
        {
            // The null check makes the call idempotent: later calls neither rebuild the fieldset
            // nor register it a second time.
            if (_fdsRepliesUnderAnalysisP2Gen == null)
            {
            // The fieldset is visible only when IsBudgetComparativeAnalysis has a value and that
            // value is false. A null flag or true hides it.
            _fdsRepliesUnderAnalysisP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeAnalysisEdit.fdsRepliesUnderAnalysisP2Gen")
            {
                Controller = this,
                Id = "fdsRepliesUnderAnalysisP2Gen",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.HasValue && Equals(Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.Value,false); }),
                ParentElement = _trMainTdCell1,
                HelpText = new StringValueWrapper("Replies Selection"),
                Title = new StringValueWrapper("Replies Selection"),
                Legend = new StringValueWrapper("Replies Selection"),
                SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsRepliesUnderAnalysisP2Gen.ScreenElementHelpText"
            };
                // The child collection is created before any child is added, because the Add below
                // needs it.
                _fdsRepliesUnderAnalysisP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // This builder fills the table field that the next line adds, so it must be called
                // first.
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableElement();
                _fdsRepliesUnderAnalysisP2Gen.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable);
				
				// Registration happens after the children are attached, so the stored instance
				// already holds its table.
				AddViewElementInstance("RepliesUnderAnalysisP2Gen", _fdsRepliesUnderAnalysisP2Gen);			
            }
		}

        
        /// <summary>
        /// InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableElement
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableElement()
        {
            // When reached from the fieldset builder, the fieldset field is already set, so the
            // table's ParentElement points to it. If this builder is called first on its own,
            // ParentElement is null.
            if (_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable",
                CssClass = "Form",
                ParentElement = _fdsRepliesUnderAnalysisP2Gen
            };
                // Six rows are built and added in a fixed order: help text, separator, number of
                // replies, second separator, lot text and Row5. The Add order is the order of the
                // rows in the collection.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText);
InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableSeparatorElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator);
InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableNumberOfRepliesElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies);
InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableSeparator2Element();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2);
InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableLotTextElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText);
InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Element();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5);
				
				// The table is registered under its own name after all six rows are in place.
				AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTable", _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable);			
            }
		}

        
        /// <summary>
        /// InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextElement
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextElement()
        {
            if (_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText == null)
            {
                // The row shows when the procedure has lots and a lot is selected, or when it has
                // no lots. For example, HasLots true with no SelectedLot hides it, and HasLots
                // false shows it whatever SelectedLot holds.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trHelpText",
                IsVisible = new DelegateValueWrapper<bool?>(() => { var hasLots = Model.HasLots.Value; return  (hasLots.Value && Model.SelectedLot.HasValue) || (!Model.HasLots.Value.Value); }),
                ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable
            };
                // A table row keeps its children in a Cells collection rather than ChildElements,
                // so the cell builder's result goes there.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText.Cells = new MVCViewTableCellCollection();
                
                // This row has one cell, built here and then added to Cells.
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextCellHelpElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText.Cells.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp);
				
				AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpText", _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText);			
            }
		}

        
        /// <summary>
        /// InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextCellHelpElement
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextCellHelpElement()
        {
            if (_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp == null)
            {
                // The cell's CSS classes center the help text and show it in gray italics.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trHelpText_tdCellHelp",
                CssClass = "TextAlignCenter GrayFont Italic",
                ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText
            };
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // This builder fills the span field that is added to the cell on the next line.
                InitializePleaseSelectWhichRepliesYouWou1GenElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements.Add(_spnPleaseSelectWhichRepliesYouWou1Gen);
				
				// The cell is registered last, after its span has been attached.
				AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableHelpTextCellHelp", _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp);			
            }
		}

        
    }
} // end of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
