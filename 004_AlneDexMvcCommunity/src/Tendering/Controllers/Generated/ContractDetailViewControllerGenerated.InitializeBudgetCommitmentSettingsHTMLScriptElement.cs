/*
 * Lazily builds one part of the contract detail view's element tree: the budget commitment script,
 * its error literal and target div, plus the contract execution anchor row and content row. Each
 * Initialize method creates its element only while the backing field is null, then sets
 * controller, id, parent and often a visibility delegate, and stores the result, so repeated calls
 * reuse the same instance. Row and cell initializers create their child collection, call the
 * child's initializer, then add the field that call filled. Parents are read from fields, so a
 * parent must be initialized before its children or their ParentElement is null. Visibility
 * delegates read the Model when invoked, not when the element is built.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.BaseClasses;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Sentences;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// ContractDetailViewControllerGenerated
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Builds the script element that, on document ready, issues a jQuery GET and writes the
        /// response into the div created by
        /// InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetCommitmentSettingsHTMLElement.
        /// </summary>
        public virtual void InitializeBudgetCommitmentSettingsHTMLScriptElement()
        {
            if ((this._scrBudgetCommitmentSettingsHTMLScript == null))
            {
                MVCViewScript tmp0 = new MVCViewScript();
                ((MVCViewElement)(tmp0)).Controller = this;
                ((MVCViewElement)(tmp0)).Id = "scrBudgetCommitmentSettingsHTMLScript";
                ((MVCViewElement)(tmp0)).IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate()
                {
                    // Visible only when the model holds a URL. The error literal below needs the
                    // URL to be null, so the two are never visible together.
                    return ((this.Model.BudgetCommitmentSettingsHtmlUrl.Value == null) == false);
                });
                ((MVCViewElement)(tmp0)).ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
                // The jQuery selector must match the div id character for character, or the
                // fetched HTML is written nowhere and no error shows.
                tmp0.Text = new StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: \'GET\', crossDomain: true, success" +
                        ": function(result){ $(\'#tblContainer_trContentRow_tdCell1_tblForm_trBudgetInform" +
                        "ationRow_tdCell1_divBudgetCommitmentSettingsHTML\').html(result); } }); })");
                // The type attribute is added through the field after assignment, so it lands on
                // this same instance.
                this._scrBudgetCommitmentSettingsHTMLScript = tmp0;
                ((MVCViewElement)(this._scrBudgetCommitmentSettingsHTMLScript)).AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }
        
        /// <summary>
        /// Builds the literal shown in the same budget cell when the script cannot be used.
        /// </summary>
        public virtual void InitializeBudgetCommitmentSettingsHTMLErrorMessageElement()
        {
            if ((this._litBudgetCommitmentSettingsHTMLErrorMessage == null))
            {
                MVCViewLiteral tmp1 = new MVCViewLiteral();
                ((MVCViewElement)(tmp1)).Controller = this;
                ((MVCViewElement)(tmp1)).Id = "litBudgetCommitmentSettingsHTMLErrorMessage";
                ((MVCViewElement)(tmp1)).IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate()
                {
                    // Shown only when the URL is null and the external storage flag has a value
                    // that is true. For example, a null URL with the flag true shows it, a null
                    // URL with the flag absent or false shows neither element, and any URL hides
                    // it. The && short-circuits, so the inner Value is not read when HasValue is
                    // false.
                    return ((bool)((((this.Model.BudgetCommitmentSettingsHtmlUrl.Value == null) 
                                && this.Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.HasValue) 
                                && this.Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.Value.Value)));
                });
                ((MVCViewElement)(tmp1)).ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
                // The text is a fixed message, so the lookup below only changes the output if this
                // wrapper is also a StringFormatValueWrapper.
                tmp1.Text = new StringValueWrapper("Error getting content. Please contact the support team.");
                this._litBudgetCommitmentSettingsHTMLErrorMessage = tmp1;
                // For format text, each format value becomes one entry serialized into a
                // data-sentencevalues attribute, in the order Values yields them.
                if ((this._litBudgetCommitmentSettingsHTMLErrorMessage.Text is StringFormatValueWrapper))
                {
                    List<object> builtValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (this._litBudgetCommitmentSettingsHTMLErrorMessage.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in formatValueWrapper.Values)
                    {
                        // Every entry gets an empty Key, and a value without HasValue becomes an
                        // empty string, so the list length always equals the number of format
                        // values.
                        builtValues.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }
                    ((MVCViewElement)(this._litBudgetCommitmentSettingsHTMLErrorMessage)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(builtValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the div that the budget script fills. It has no visibility delegate and no
        /// children of its own, and its id is the selector used in the script text.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetCommitmentSettingsHTMLElement()
        {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetCommitmentSettingsHTML == null))
            {
                // Created with an object initializer, which reads the parent cell field at this
                // point, so that cell must be initialized first.
                _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetCommitmentSettingsHTML = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationRow_tdCell1_divBudget"
                            + "CommitmentSettingsHTML",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1,
                };
            }
        }
        
        /// <summary>
        /// Builds the anchor row. The field is assigned before the cell initializer runs because
        /// the cell takes this row from the field as its parent.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionAnchorRowElement()
        {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow == null))
            {
                MVCViewTableRow tmp2 = new MVCViewTableRow();
                ((MVCViewElement)(tmp2)).Controller = this;
                ((MVCViewElement)(tmp2)).Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionAnchorRow";
                ((MVCViewElement)(tmp2)).IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate()
                {
                    // A null flag hides the row, true shows it and false hides it.
                    bool? tmp2_IsVisible = this.Model.ContractExecutionVisible.Value;
                    return ((bool)((tmp2_IsVisible.HasValue 
                                && (this.Model.ContractExecutionVisible.Value.Value != false))));
                });
                ((MVCViewElement)(tmp2)).ParentElement = _tblContainerTrContentRowTdCell1TblForm;
                this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow = tmp2;

                // The cell collection is created only on first build, since the whole block is
                // guarded by the null check.
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow.Cells = new MVCViewTableCellCollection();
                InitializeContainerContentRowCell1FormContractExecutionAnchorRowCell1Element();
                // Adds the field filled by the call above, so swapping the two lines would add
                // null.
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the anchor row that holds the anchor bar.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionAnchorRowCell1Element()
        {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1 == null))
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionAnchorRow_tdCell1",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow,
                };
                // The child collection must exist before the Add below.
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContainerContentRowCell1FormContractExecutionAnchorRowCell1ContractExecutionAnchorBarElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1AncbarContractExecutionAnchorBar);           
            }
        }
        
        /// <summary>
        /// Builds the anchor bar: a go-to-top link plus a named anchor labelled for contract
        /// execution.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionAnchorRowCell1ContractExecutionAnchorBarElement()
        {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1AncbarContractExecutionAnchorBar == null))
            {
                // One wrapper instance serves as both HelpText and Title, so both always carry the
                // same text.
                StringValueWrapper goToTopHelpTitle = new StringValueWrapper("Back To Top");
                MVCViewAnchorBar tmp3 = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_" +
                        "trContractExecutionAnchorRow_tdCell1_ancbarContractExecutionAnchorBarContract" +
                        "ExecutionAnchorBar");
                ((MVCViewElement)(tmp3)).Controller = this;
                ((MVCViewElement)(tmp3)).Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionAnchorRow_tdCell1_ancbarContr" +
                    "actExecutionAnchorBar";
                ((MVCViewElement)(tmp3)).CssClass = "AnchorContainer";
                ((MVCViewElement)(tmp3)).ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1;
                ((MVCViewElement)(tmp3)).HelpText = goToTopHelpTitle;
                ((MVCViewElement)(tmp3)).Title = goToTopHelpTitle;
                // The link gets no Controller or ParentElement here. It is reached only through
                // the bar's GoToTop property.
                MVCViewLink tmp4 = new MVCViewLink();
                ((MVCViewElement)(tmp4)).Id = "GoToTop";
                ((MVCViewElement)(tmp4)).CssClass = "AnchorLink";
				var textWrapper = new StringValueWrapper();
                // Takes the global sentence for the link text and passes the default value in case
                // no sentence is found.
                textWrapper.Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue);
				tmp4.Text = textWrapper;
                var hrefWrapper = new StringValueWrapper();
                // A fragment href, so following it stays on the current page.
                hrefWrapper.Value = "#Top";
                tmp4.Href = hrefWrapper;
                tmp3.GoToTop = tmp4;
                // The anchor's Name supplies the fragment target, and its Text is the visible
                // label.
                MVCViewAnchor tmp5 = new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdC" +
                        "ell1_tblForm_trContractExecutionAnchorRow_tdCell1_ancbarContractExecutionAncho" +
                        "rBarContractExecutionAnchorBar");
                ((MVCViewElement)(tmp5)).Id = "ContractExecutionAnchorBar";
                ((MVCViewElement)(tmp5)).CssClass = "AnchorLabel";
                tmp5.Text = new StringValueWrapper("Contract Execution");
                var nameWrapper = new StringValueWrapper();
                nameWrapper.Value = "ContractExecution";
                tmp5.Name = nameWrapper;
                tmp3.Anchor = tmp5;
                // The field is assigned only after the link and anchor are attached, so a non-null
                // field means a fully built bar.
                this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1AncbarContractExecutionAnchorBar = tmp3;
            }
        }
        
        /// <summary>
        /// Builds the content row with the same visibility rule as the anchor row, so the anchor
        /// and the content show or hide together.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionRowElement()
        {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow == null))
            {
                MVCViewTableRow tmp6 = new MVCViewTableRow();
                ((MVCViewElement)(tmp6)).Controller = this;
                ((MVCViewElement)(tmp6)).Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionRow";
                ((MVCViewElement)(tmp6)).IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate()
                {
                    // A null or false flag hides the row, and only true shows it.
                    bool? tmp6_IsVisible = this.Model.ContractExecutionVisible.Value;
                    return ((bool)((tmp6_IsVisible.HasValue 
                                && (this.Model.ContractExecutionVisible.Value.Value != false))));
                });
                ((MVCViewElement)(tmp6)).ParentElement = _tblContainerTrContentRowTdCell1TblForm;
                // Stored before the cell initializer runs, because the cell reads this field as
                // its parent.
                this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow = tmp6;

                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow.Cells = new MVCViewTableCellCollection();
                InitializeContainerContentRowCell1FormContractExecutionRowCell1Element();
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1);
            }
        }
        
        /// <summary>
        /// Fills the content cell in a fixed order: independent property fieldset, execution plan
        /// section, break, invoices section, break, documents section. The order of the Add calls
        /// sets the order of ChildElements.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionRowCell1Element()
        {
            if ((this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1 == null))
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionRow_tdCell1",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow,
                };
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer call is paired with an Add of the field it fills, so a pair
                // must stay together and in this order.
                InitializeIndependentPropertyFieldsetElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements.Add(_fdsIndependentPropertyFieldset);                


                InitializeContractExecutionPlanSectionElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements.Add(_fdsContractExecutionPlanSection);                

                // The break is added right after the plan section to separate it from the invoices
                // section.
                InitializeContainerContentRowCell1FormContractExecutionRowCell1ContractExecutionPlanBreakElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkContractExecutionPlanBreak);                


                InitializeContractInvoicesSectionElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements.Add(_fdsContractInvoicesSection);                

                // Second break, between the invoices section and the documents section.
                InitializeContainerContentRowCell1FormContractExecutionRowCell1InvoicessBreakElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkInvoicessBreak);                

               
                // Last child, so the documents section comes after every other element in this
                // cell.
                InitializeContractExecutionDocumentsSectionElement();                
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1.ChildElements.Add(_fdsContractExecutionDocumentsSection);                
            }
        }
    }
}
