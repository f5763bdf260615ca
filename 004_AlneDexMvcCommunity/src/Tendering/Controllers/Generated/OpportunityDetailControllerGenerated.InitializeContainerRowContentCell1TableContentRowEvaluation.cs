/*
 * Builds, on demand, the element tree for the evaluation section of the opportunity detail page.
 * The tree is a table row holding a fieldset and nested tables, ending in a criteria row whose
 * cells show the evaluation either as HTML taken from the model or as content loaded by a browser
 * script into an empty div. Each initializer creates its element only while its backing field is
 * null, stores it, then calls the initializer for each child and adds that child, so one call at
 * the top builds the whole chain down to the leaves. A parent is stored in its field before its
 * children are built, because each child reads that field for its ParentElement. Visibility rules
 * are lambdas over the model, so they read model state when invoked rather than when the element
 * is built.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<Models.OpportunityDetailModel>
    {

        #region " Private Vars "
















        #endregion

        #region " Initialize Elements Methods "

        /// <summary>
        /// Entry point for the section: one call builds every element below it through the chained
        /// initializers, and ParentElement reads the parent table field as it stands at this
        /// moment.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowEvaluationElement()
        {
            // The null guard makes repeated calls no-ops. It also means that if an initializer
            // runs before its parent's, the element keeps a null ParentElement, since the guard
            // stops it from being rebuilt later.
            if ((this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluation == null))
            {
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluation = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowEvaluation",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        // The row is shown only when the model's EvaluationHTML value is not null;
                        // an empty string still counts as present and keeps the row visible.
                        if ((this.Model.EvaluationHTML.Value != null))
                        {
                            return true;
                        }
                        return false;
                    }),
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent,
                };
                // The cell collection must exist before the Add below, because the child
                // initializer fills only its own field and never touches this collection.
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluation.Cells = new MVCViewTableCellCollection();
                // Runs after the row field is assigned, so the new cell picks up this row as its
                // ParentElement.
                this.InitializeContainerRowContentCell1TableContentRowEvaluationCell1Element();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluation.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluationTdCell1);
            }
        }

        /// <summary>
        /// Builds the one cell of the evaluation row and hangs the fieldset inside it.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowEvaluationCell1Element()
        {
            if ((this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluationTdCell1 == null))
            {
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluationTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowEvaluation_tdCell1",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluation,
                };
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationFieldsetElement();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluationTdCell1.ChildElements.Add(this._fdsEvaluationFieldset);
            }
        }

        public virtual void InitializeEvaluationFieldsetElement()
        {
            if ((this._fdsEvaluationFieldset == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                StringValueWrapper title = new StringValueWrapper("Evaluation");
                // The key passed to the constructor is the prefix of SentenceCode below, which
                // adds the ScreenElementHelpText suffix for the help text.
                this._fdsEvaluationFieldset = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsEvaluationFieldset")
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluationTdCell1,
                    HelpText = title,
                    Title = title,
                    Legend = title,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsEvaluationFieldset.ScreenElementHelpText",
                };
                this._fdsEvaluationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationFieldsetDetailsElement();
                this._fdsEvaluationFieldset.ChildElements.Add(this._fdsEvaluationFieldsetTblDetails);
            }
        }

        /// <summary>
        /// Inner table styled with the Form class, holding a single row.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetails == null))
            {
                this._fdsEvaluationFieldsetTblDetails = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails",
                    CssClass = "Form",
                    ParentElement = this._fdsEvaluationFieldset,
                };
                this._fdsEvaluationFieldsetTblDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationFieldsetDetailsRowElement();
                this._fdsEvaluationFieldsetTblDetails.ChildElements.Add(this._fdsEvaluationFieldsetTblDetailsTrRow);
            }
        }

        /// <summary>
        /// Single row of the details table, with one cell.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRow == null))
            {
                this._fdsEvaluationFieldsetTblDetailsTrRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow",
                    ParentElement = this._fdsEvaluationFieldsetTblDetails,
                };
                this._fdsEvaluationFieldsetTblDetailsTrRow.Cells = new MVCViewTableCellCollection();
                this.InitializeEvaluationFieldsetDetailsRowCellElement();
                this._fdsEvaluationFieldsetTblDetailsTrRow.Cells.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCell);
            }
        }

        /// <summary>
        /// Cell styled DivisionInformationContentItem that wraps the container table.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowCellElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRowTdCell == null))
            {
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell",
                    CssClass = "DivisionInformationContentItem",
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRow,
                };
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationFieldsetDetailsRowCellContainerTableElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCell.ChildElements.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTable);
            }
        }

        /// <summary>
        /// Container table styled DivisionInformationContent, holding only the criteria row.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowCellContainerTableElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTable == null))
            {
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable",
                    CssClass = "DivisionInformationContent",
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCell,
                };
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTable.ChildElements.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria);
            }
        }

        /// <summary>
        /// Criteria row whose three cells are built and added in a fixed order: archive, blob, then
        /// error message; that order is the order of the Cells collection.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria == null))
            {
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria",
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTable,
                };
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria.Cells = new MVCViewTableCellCollection();
                this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellFromArchiveElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria.Cells.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromArchive);
                this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellFromBlobElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria.Cells.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob);
                this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellErrorMessageElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria.Cells.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellErrorMessage);
            }
        }

        /// <summary>
        /// Cell that shows the model's evaluation HTML through a literal; its visibility is checked
        /// against the blob cell's rule.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellFromArchiveElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromArchive == null))
            {
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromArchive = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria_tdCellFromArchive",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        // Because && short-circuits, CurrentNotice is read only when
                        // EvaluationHtmlUrl has a value. The cell is hidden in one case only: URL
                        // set, external-storage flag present and true, and not in print mode. For
                        // example, URL set, flag true and print mode false gives false; the same
                        // with print mode true gives true; URL null gives true.
                        if (((this.Model.EvaluationHtmlUrl.Value != null) 
                                    && (this.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue == true)))
                        {
                            bool? value = this.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value;
                            if ((value == true))
                            {
                                return this.Model.InPrintMode.Value.Value;
                            }
                            // An external-storage flag of false, or a null inner value, keeps the
                            // archive cell visible whatever the print mode.
                            return true;
                        }
                        // With no URL, or no flag on the notice, the archive cell is always shown.
                        return true;
                    }),
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria,
                };
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromArchive.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationHTMLLiteralElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromArchive.ChildElements.Add(this._litEvaluationHTMLLiteral);
            }
        }

        /// <summary>
        /// Literal whose Text is the model's EvaluationHTML wrapper itself, the same value the
        /// outer row tests for visibility.
        /// </summary>
        public virtual void InitializeEvaluationHTMLLiteralElement()
        {
            if ((this._litEvaluationHTMLLiteral == null))
            {
                this._litEvaluationHTMLLiteral = new MVCViewLiteral()
                {
                    Controller = this,
                    Id = "litEvaluationHTMLLiteral",
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromArchive,
                    Text = this.Model.EvaluationHTML,
                };
                // Only a formatted wrapper exposes sentence values; for any other text type no
                // data-sentencevalues attribute is written.
                if ((this._litEvaluationHTMLLiteral.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> jsonSentenceValuesList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper textSeparated = (this._litEvaluationHTMLLiteral.Text as StringFormatValueWrapper);
                    // Each format value becomes one object with an empty noun. A value without
                    // HasValue becomes an empty string, so values "A" and one that is unset
                    // produce two entries: value "A" and value "".
                    foreach (IValueWrapper<string> sentenceValues in textSeparated.Values)
                    {
                        jsonSentenceValuesList.Add(new
                        {
                            noun = string.Empty,
                            value = (((IValueWrapper)sentenceValues).HasValue ? sentenceValues.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper for use as an HTML attribute, keeping
                    // value order so the page can line entries up with format positions.
                    this._litEvaluationHTMLLiteral.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonSentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Cell that loads the evaluation in the browser: it holds the loader script followed by
        /// the empty div the script fills.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellFromBlobElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob == null))
            {
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria_tdCellFromBlob",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        // Shown only when EvaluationHtmlUrl has a value and print mode is off. So
                        // in print mode this cell is hidden, and the archive cell is shown
                        // instead.
                        if (((this.Model.EvaluationHtmlUrl.Value != null) 
                                    && (this.Model.InPrintMode.Value.Value == false)))
                        {
                            return true;
                        }
                        return false;
                    }),
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria,
                };
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The script is built and added before the div. Both are children of this cell,
                // and the script locates the div by Id, not by position.
                this.InitializeEvaluationHTMLScriptElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob.ChildElements.Add(this._scrEvaluationHTMLScript);
                this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellFromBlobEvaluationHTMLElement();
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob.ChildElements.Add(this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML);
            }
        }

        /// <summary>
        /// Script that runs on document ready, sends a GET request to the URL written in its text,
        /// and writes the response as HTML into the div.
        /// </summary>
        public virtual void InitializeEvaluationHTMLScriptElement()
        {
            if ((this._scrEvaluationHTMLScript == null))
            {
                this._scrEvaluationHTMLScript = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrEvaluationHTMLScript",
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob,
                    Text = new StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: \'GET\', crossDomain: true, success: function(result){ $(\'#fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria_tdCellFromBlob_divEvaluationHTML\').html(result); } }); })"),
                };
                // Adds an explicit type attribute of text/javascript to the rendered script tag.
                this._scrEvaluationHTMLScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }

        /// <summary>
        /// Empty div that is filled only on the client. No server-side content or children are
        /// attached, so its content comes entirely from the script's response.
        /// </summary>
        public virtual void InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellFromBlobEvaluationHTMLElement()
        {
            if ((this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML == null))
            {
                // The Id here is the one the script's selector looks up; keep the two strings
                // identical.
                this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlobDivEvaluationHTML = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria_tdCellFromBlob_divEvaluationHTML",
                    ParentElement = this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellFromBlob,
                };
            }
        }

        #endregion
    }
}
