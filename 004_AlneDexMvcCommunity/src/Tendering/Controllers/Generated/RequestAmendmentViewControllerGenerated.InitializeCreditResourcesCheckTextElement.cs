/*
 * Builds, for one row of the RequestAmendmentView changes repeater, the view-element subtrees that
 * report a changed budget-origin field ('Credit Resources Check' and 'Own Resources Check') and
 * the row for the 'submission also in paper' change. Each row method creates an MVCViewTableRow
 * and calls a cell method per column; each cell method calls one child method for an icon image or
 * a text span. Every method receives the same parent element, the same
 * AmendmentNoticeDetailModelValueNode and the same row index, and uses that index in its Id so
 * repeated rows stay distinct. All methods are public virtual, and parents call their children
 * through these virtual members, so an override in a derived controller changes every tree that
 * contains that element.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// The class <c>RequestAmendmentViewControllerGenerated</c> represents an auto-generated base ASP.NET MVC controller for the view RequestAmendmentView, which allows you to override elements' initialization.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region InitializeCreditResourcesCheckTextElement Methods
        /// <summary>
        /// <c>InitializeCreditResourcesCheckTextElement</c> initializes the instance of the ASP.NET MVC control <c>[spnCreditResourcesCheckText]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[spnCreditResourcesCheckText]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCreditResourcesCheckTextElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the wrapper that both HelpText and Title use, so they share one instance:
            // changing its FormatString or Values in an override affects both, but not Text, which
            // gets its own wrapper below. OldValue fills {0} and NewValue fills {1}, in that
            // order. Because item.Value is dereferenced here, item and item.Value must both be
            // non-null, or a NullReferenceException is thrown.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnCreditResourcesCheckTextHelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Credit Resources Check' changed from '{0}' to '{1}'"), Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) };
            // Only the span elements in this file pass a key string to the constructor; the rows,
            // cells and images pass null. The Id is built only from the span name and the row
            // index, so row 3 gives "spnCreditResourcesCheckText_3". Text is built with the same
            // format and values as the help text, but as a separate object.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCreditResourcesCheckTextResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnCreditResourcesCheckText@") { Controller = this, Id = string.Format("spnCreditResourcesCheckText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = spnCreditResourcesCheckTextHelpText, Title = spnCreditResourcesCheckTextHelpText, Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Credit Resources Check' changed from '{0}' to '{1}'"), Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) } };

            // The sentence-values attribute is written only when Text, as read back from the span,
            // is a StringFormatValueWrapper. A derived class that replaces Text with a different
            // wrapper type therefore gets no data-sentencevalues attribute.
            if (spnCreditResourcesCheckTextResult.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Holds one anonymous entry per format placeholder, in placeholder order, so entry
                // 0 matches {0} (the old value) and entry 1 matches {1} (the new value).
                var sentenceValues = new System.Collections.Generic.List<object>
                {
                  new
                  {
                    // Sentence is always empty here. Value falls back to an empty string when the
                    // wrapper has no value. For example, an OldValue holding "Yes" and a NewValue
                    // with no value give the entries ("", "Yes") and ("", "").
                    Sentence = string.Empty,
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                  },
                  new
                  {
                    Sentence = string.Empty,
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                  }
                };

                // The list is stored as a serialized HTML attribute on the span, so the old and
                // new values travel with the rendered element next to the formatted text.
                // Assigning through the indexer replaces any earlier value under the same key.
                spnCreditResourcesCheckTextResult.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The span is returned unattached: the caller adds it to its parent's ChildElements,
            // while ParentElement already points at parent.
            return spnCreditResourcesCheckTextResult;
        }
        #endregion

        #region InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogElement Methods
        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogElement</c> initializes the instance of the ASP.NET MVC control <c>[trOwnResourcesCheckLog]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[trOwnResourcesCheckLog]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id embeds the full element path and the row index, so row 0 gives
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_0".
            // Each cell Id below adds its own suffix to this string.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trOwnResourcesCheckLogResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            // Cells gets a fresh collection before any cell is built, because the two Add calls
            // below go into this collection.
            trOwnResourcesCheckLogResult.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row itself is passed as the parent, so the cell's ParentElement points at this
            // row while Cells holds the cell. The tree is linked in both directions.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdOwnResourcesCheckIcoResult = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoElement(trOwnResourcesCheckLogResult, item, rowIdxRepeaterChanges);
            // The order of the Add calls sets the column order: the icon cell comes first, then
            // the message cell.
            trOwnResourcesCheckLogResult.Cells.Add(tdOwnResourcesCheckIcoResult);
            
            // The message cell gets the same item and row index, so its span reads the same old
            // and new values as the rest of this row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdOwnResourcesCheckMsgResult = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckMsgElement(trOwnResourcesCheckLogResult, item, rowIdxRepeaterChanges);
            trOwnResourcesCheckLogResult.Cells.Add(tdOwnResourcesCheckMsgResult);
            
            // The finished row holds exactly two cells, each with one child, and goes back to the
            // caller to be attached to parent.
            return trOwnResourcesCheckLogResult;
        }

        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoElement</c> initializes the instance of the ASP.NET MVC control <c>[tdOwnResourcesCheckIco]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[tdOwnResourcesCheckIco]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // ChildElements is created in the initializer, so the Add call below has a collection
            // to add to.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdOwnResourcesCheckIcoResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}_tdOwnResourcesCheckIco", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

            // Builds the change icon with this cell as its parent, keeping the same index so the
            // image Id stays within this row's Id path.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgOwnResourcesCheckChangeResult = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoImgChangeElement(tdOwnResourcesCheckIcoResult, item, rowIdxRepeaterChanges);
            // The image is the cell's only child.
            tdOwnResourcesCheckIcoResult.ChildElements.Add(imgOwnResourcesCheckChangeResult);
            
            // Returns the icon cell to the row method, which adds it to the row's Cells.
            return tdOwnResourcesCheckIcoResult;

        }

        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoImgChangeElement</c> initializes the instance of the ASP.NET MVC control <c>[imgOwnResourcesCheckChange]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[imgOwnResourcesCheckChange]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoImgChangeElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Id repeats the cell path and appends "_imgImgChange". Source wraps
            // whatever GenerateContentUrl returns for the relative icon path, which is fixed and
            // does not depend on item. The image in the paper-submission row below uses the same
            // icon path.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgOwnResourcesCheckChangeResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}_tdOwnResourcesCheckIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
                        
            // The image has no children, and neither item nor its values are read here; item is
            // part of the signature so all element methods share one shape.
            return imgOwnResourcesCheckChangeResult;
        }

        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckMsgElement</c> initializes the instance of the ASP.NET MVC control <c>[tdOwnResourcesCheckMsg]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[tdOwnResourcesCheckMsg]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckMsgElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Created the same way as the icon cell: its ChildElements collection exists before
            // the span is added, and its Id ends in "_tdOwnResourcesCheckMsg".
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdOwnResourcesCheckMsgResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}_tdOwnResourcesCheckMsg", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

            // Delegates to the virtual span method, so overriding
            // InitializeOwnResourcesCheckTextElement changes the text shown in this cell without
            // touching the row or cell methods.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnOwnResourcesCheckTextResult = InitializeOwnResourcesCheckTextElement(tdOwnResourcesCheckMsgResult, item, rowIdxRepeaterChanges);
            // The span is the cell's only child.
            tdOwnResourcesCheckMsgResult.ChildElements.Add(spnOwnResourcesCheckTextResult);
            
            // Returns the message cell to the row method, which adds it as the second column.
            return tdOwnResourcesCheckMsgResult;

        }

        /// <summary>
        /// <c>InitializeOwnResourcesCheckTextElement</c> initializes the instance of the ASP.NET MVC control <c>[spnOwnResourcesCheckText]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[spnOwnResourcesCheckText]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeOwnResourcesCheckTextElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The same pattern as the Credit Resources Check span, with a different field label in
            // the format: HelpText and Title share this one wrapper, OldValue fills {0} and
            // NewValue fills {1}, and item.Value must be non-null.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnOwnResourcesCheckTextHelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Own Resources Check' changed from '{0}' to '{1}'"), Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) };
            // The Id is "spnOwnResourcesCheckText_" plus the row index, without the table path
            // that the surrounding row and cell Ids carry. Text gets its own wrapper, separate
            // from the shared HelpText/Title one.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnOwnResourcesCheckTextResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnOwnResourcesCheckText@") { Controller = this, Id = string.Format("spnOwnResourcesCheckText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = spnOwnResourcesCheckTextHelpText, Title = spnOwnResourcesCheckTextHelpText, Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Own Resources Check' changed from '{0}' to '{1}'"), Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) } };

            // As in the Credit Resources Check span, the attribute depends on the runtime type of
            // Text as read back from the span, not on the object assigned in the initializer.
            if (spnOwnResourcesCheckTextResult.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Two entries are built, matching the two placeholders in the format string, old
                // value first.
                var sentenceValues = new System.Collections.Generic.List<object>
                {
                  new
                  {
                    // A missing value becomes an empty string instead of being left out, so the
                    // list always has two entries and entry positions always line up with {0} and
                    // {1}.
                    Sentence = string.Empty,
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                  },
                  new
                  {
                    Sentence = string.Empty,
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                  }
                };

                // Writes the serialized pair under the same attribute name the Credit Resources
                // Check span uses, so both message types expose their values in the same way.
                spnOwnResourcesCheckTextResult.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Returns the span to the message cell, which adds it as the cell's only child.
            return spnOwnResourcesCheckTextResult;
        }
        #endregion

        #region InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperElement Methods
        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperElement</c> initializes the instance of the ASP.NET MVC control <c>[trChangedSubmissionAlsoInPaper]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[trChangedSubmissionAlsoInPaper]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id path runs through rpteChangedAllowNegotiation and ends with the row
            // index, for example "..._trChangedSubmissionAlsoInPaper_2" for row 2.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trChangedSubmissionAlsoInPaperResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            // As in the Own Resources Check row, Cells must exist before the cell methods' results
            // are added.
            trChangedSubmissionAlsoInPaperResult.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The first column is the icon cell, built with this row as its parent.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1Result = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1Element(trChangedSubmissionAlsoInPaperResult, item, rowIdxRepeaterChanges);
            // Adding tdCell1 first makes it the leftmost cell.
            trChangedSubmissionAlsoInPaperResult.Cells.Add(tdCell1Result);
            
            // The second column holds the text, built from the same item and row index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2Result = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell2Element(trChangedSubmissionAlsoInPaperResult, item, rowIdxRepeaterChanges);
            // After this Add the row holds two cells, icon then text, the same layout as the Own
            // Resources Check row.
            trChangedSubmissionAlsoInPaperResult.Cells.Add(tdCell2Result);
            
            // Returns the complete row for the caller to place under parent.
            return trChangedSubmissionAlsoInPaperResult;
        }

        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1Element</c> initializes the instance of the ASP.NET MVC control <c>[tdCell1]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[tdCell1]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id appends "_tdCell1" to the row's Id, so it stays unique per repeater row
            // as long as the row index is unique.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1Result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

            // Builds the change icon with tdCell1 as its parent.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeSUBALSPAPERResult = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1ImgChangeSUBALSPAPERElement(tdCell1Result, item, rowIdxRepeaterChanges);
            // The icon is the only child of the first cell.
            tdCell1Result.ChildElements.Add(imgChangeSUBALSPAPERResult);
            
            // Returns the icon cell to the row method.
            return tdCell1Result;

        }

        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1ImgChangeSUBALSPAPERElement</c> initializes the instance of the ASP.NET MVC control <c>[imgChangeSUBALSPAPER]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[imgChangeSUBALSPAPER]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1ImgChangeSUBALSPAPERElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Id ends in "_tdCell1_imgImgChangeSUBALSPAPER". Source uses the same
            // relative icon path as the Own Resources Check image, so both change rows show the
            // same icon.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeSUBALSPAPERResult = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}_tdCell1_imgImgChangeSUBALSPAPER", rowIdxRepeaterChanges), ParentElement = parent, Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
                        
            // Returns the image without reading item, so the icon does not depend on the old or
            // new value.
            return imgChangeSUBALSPAPERResult;
        }

        /// <summary>
        /// <c>InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell2Element</c> initializes the instance of the ASP.NET MVC control <c>[tdCell2]</c>.
        /// </summary>
        /// <returns>
        /// The initialized instance of the <c>[tdCell2]</c> control.
        /// </returns>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The second cell's Id ends in "_tdCell2". Its ChildElements collection is created up
            // front for the span added below.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2Result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

            // The span comes from InitializeTheDocument0SubmissionAlsoInPaGenElement, a virtual
            // member called with this cell as parent, so overriding it changes this row's text
            // without touching the row or cell methods.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheDocument0SubmissionAlsoInPaGenResult = InitializeTheDocument0SubmissionAlsoInPaGenElement(tdCell2Result, item, rowIdxRepeaterChanges);
            // The span is tdCell2's only child, so the second column shows just that text.
            tdCell2Result.ChildElements.Add(spnTheDocument0SubmissionAlsoInPaGenResult);
            
            // Returns the text cell, which the row method adds as the row's second and last cell.
            return tdCell2Result;
        }
        #endregion
    }
}
