/*
 * Builds, on demand, pieces of the contract detail view's element tree: the label, field and
 * validation cells of the title, description and duration rows of an object information table.
 * Each Initialize method creates its element only while the backing field is still null, so
 * calling it again changes nothing, and a parent can call a child initializer and then add
 * whatever the field holds. Row methods create the row, then initialize and append their three
 * cells in order, and cell methods create the cell before initializing their child. Labels and
 * model-bound spans get a data-sentencevalues attribute only when their text is a
 * StringFormatValueWrapper.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Base class for Controller ContractDetailViewController. Do not modify any Base class manually, the base class code is entirely generated.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes view element tree starting at the element: RequestTitleGen.
        /// </summary>
        public virtual void InitializeRequestTitleGenElement()
        {
            /*Initialize _lblRequestTitleGen*/
            if (this._lblRequestTitleGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed sentence; the string passed to the label constructor is a
                // separate resource-style key, not the displayed text.
                StringValueWrapper labelSentence = new StringValueWrapper("Request Title");
                // Add SentenceFormatValueWrapper of template [Request Title]
                this._lblRequestTitleGen = new MVCViewLabel("Community.Tendering.ContractDetailView.lblRequestTitleGen") { Controller = this, Id = "lblRequestTitleGen", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1, HelpText = labelSentence, Title = labelSentence, Text = labelSentence};
                // Runs only when the Text assigned above is a StringFormatValueWrapper at runtime
                // (or derives from it); any other wrapper type, or null, skips the attribute
                // entirely.
                if (this._lblRequestTitleGen.Text is StringFormatValueWrapper)
                {
                    // The list is typed as object so the serializer receives a plain list of
                    // pairs; the as-cast cannot yield null here because the is-check above already
                    // passed.
                    List<object> sentenceValuesList = new List<object>(); StringFormatValueWrapper sentenceValueNode = this._lblRequestTitleGen.Text as StringFormatValueWrapper;
                    // Values are visited in their stored order, so the serialized list keeps the
                    // placeholder order of the sentence template.
                    foreach (IValueWrapper<string> value in sentenceValueNode.Values)
                    {
                        // Each pair has an empty key, and a wrapper without a value becomes an
                        // empty string instead of null; for example values "A" and an unset
                        // wrapper give ("", "A") and ("", "").
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Add the data-sentencevalues attribute in order for the client language to process this label.
                    this._lblRequestTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowTitleCell2.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell2Element()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2 == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowTitle_tdCell2", CssClass = "Field", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle};
                // Initialize the child elements collection
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell must already be assigned before this call, because the span's
                // ParentElement is read from this cell field when the span is constructed;
                // reversing the order would leave the span's parent null.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell2RequestTitleElement();
                // Adds the span the previous call created or had already created; since that
                // initializer is null-guarded, the same instance is added, and this line is
                // reached only once per cell because the cell itself is null-guarded.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2.ChildElements.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle);
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: RequestTitle.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell2RequestTitleElement()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle = new MVCViewSpan(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowTitle_tdCell2_spnRequestTitle", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2};
                // Data Binding for: _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle, Text
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle.Text = this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.RequestName.HasValue ? this.Model.CurrentRequest.Value.RequestName : null;
                // The binding above yields null when there is no current request or it has no
                // RequestName, and null fails this type test, so no attribute is written in that
                // case.
                if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle.Text is StringFormatValueWrapper)
                {
                    // Same conversion as for the static labels, applied here to the model-bound
                    // request name so placeholder values bound from the model reach the client as
                    // well.
                    List<object> sentenceValuesList = new List<object>(); StringFormatValueWrapper sentenceValueNode = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle.Text as StringFormatValueWrapper;
                    // An empty Values collection produces an empty list, which is still serialized
                    // and written to the attribute.
                    foreach (IValueWrapper<string> value in sentenceValueNode.Values)
                    {
                        // Unset placeholder values become empty strings, so the serialized list
                        // always has one entry per value wrapper and never contains null values.
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Add the data-sentencevalues attribute in order for the client language to process this label.
                    this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowTitleCell3.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell3Element()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell3*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell3 == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowTitle_tdCell3", CssClass = "Validation", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle};

            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowDescription.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionElement()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription = new MVCViewTableRow(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDescription", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTable};
                // Initialize horizontal collection
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and appended one at a time, and the Add calls fix the
                // column order: label cell first, field cell second, validation cell third.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell1Element();
                // Reads the field the previous call just filled; calling Add before the
                // initializer would add null to the cell collection.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1);
                // The row field is already assigned at this point, so the field cell's
                // ParentElement picks up this row when it is constructed.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell2Element();
                // Second column; the field cell it adds already contains the bound description
                // span.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2);
                // The validation cell is created with the Validation CSS class and no child
                // collection.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell3Element();
                // Third column; each row initializer in this file appends exactly three cells.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell3);
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell1.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell1Element()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1 == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDescription_tdCell1", CssClass = "Label", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription};
                // Initialize the child elements collection
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label cell is assigned first so the label's ParentElement, read from this
                // field at construction, points to this cell and not to null.
                InitializeDescriptionGenElement();
                // Adds the description label; since the label initializer is null-guarded, a label
                // created earlier by a direct call is reused and still receives this cell as
                // parent only if the cell already existed then.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1.ChildElements.Add(this._lblDescriptionGen);
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: DescriptionGen.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            /*Initialize _lblDescriptionGen*/
            if (this._lblDescriptionGen == null)
            {
                // The same wrapper serves as help text, title and text, so changing the sentence
                // here changes all three.
                StringValueWrapper labelSentence = new StringValueWrapper("Description");
                // Add SentenceFormatValueWrapper of template [Description]
                this._lblDescriptionGen = new MVCViewLabel("Community.Tendering.ContractDetailView.lblDescriptionGen") { Controller = this, Id = "lblDescriptionGen", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1, HelpText = labelSentence, Title = labelSentence, Text = labelSentence};
                // The attribute is written only when the text wrapper is a
                // StringFormatValueWrapper; otherwise the label renders without
                // data-sentencevalues.
                if (this._lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    // The cast result is not null-checked because the type test above guarantees
                    // the cast succeeds.
                    List<object> sentenceValuesList = new List<object>(); StringFormatValueWrapper sentenceValueNode = this._lblDescriptionGen.Text as StringFormatValueWrapper;
                    // One list entry is produced per value wrapper, in the wrapper's order.
                    foreach (IValueWrapper<string> value in sentenceValueNode.Values)
                    {
                        // Empty keys are used for every entry; a missing value is written as an
                        // empty string.
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Add the data-sentencevalues attribute in order for the client language to process this label.
                    this._lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell2.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell2Element()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2 == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDescription_tdCell2", CssClass = "Field", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription};
                // Initialize the child elements collection
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field cell must exist before this call so the description span can take it
                // as its ParentElement.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell2RequestDescriptionElement();
                // Adds the span holding the bound request description; the span's Text may be null
                // when there is no current request or no description.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2.ChildElements.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription);
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: RequestDescription.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell2RequestDescriptionElement()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription = new MVCViewSpan(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDescription_tdCell2_spnRequestDescription", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2};
                // Data Binding for: _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription, Text
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription.Text = this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.Description.HasValue ? this.Model.CurrentRequest.Value.Description : null;
                // A null Text, produced when the request or its description has no value, fails
                // this test, so the span then gets no data-sentencevalues attribute.
                if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription.Text is StringFormatValueWrapper)
                {
                    // The type test above ensures the cast succeeds and sentenceValueNode is not
                    // null.
                    List<object> sentenceValuesList = new List<object>(); StringFormatValueWrapper sentenceValueNode = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription.Text as StringFormatValueWrapper;
                    // Iterates the placeholder values of the bound description in their stored
                    // order.
                    foreach (IValueWrapper<string> value in sentenceValueNode.Values)
                    {
                        // Each value becomes an empty-keyed pair, with an unset value replaced by
                        // an empty string.
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Add the data-sentencevalues attribute in order for the client language to process this label.
                    this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell3.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDescriptionCell3Element()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell3*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell3 == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDescription_tdCell3", CssClass = "Validation", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription};

            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowDuration.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationElement()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration = new MVCViewTableRow(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration", IsVisible = new DelegateValueWrapper<bool?>(() => {
// Visibility is a stored lambda, not a value computed here, so the row shows or hides according to
// the model whenever the wrapper is evaluated; it yields true only when ContractDuration has a
// value, cast to bool? to match the wrapper's type.
return (bool?)this.Model.ContractDetail.Value.ContractDuration.HasValue;}), ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTable};
                // Initialize horizontal collection
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration.Cells = new MVCViewTableCellCollection();
                // The row field is set before this call, so the label cell's ParentElement refers
                // to this duration row.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell1Element();
                // First column of the duration row, holding the expected-duration label.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1);
                // Initializes the second cell of the duration row before it is appended.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2Element();
                // Second column; reads the field set by the previous call.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2);
                // Initializes the third cell of the duration row before it is appended.
                InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell3Element();
                // Third column; after this the row always holds three cells, whether or not the
                // row ends up visible.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell3);
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: FdsObjectInfoSectionP2GenObjectInfoTableRowDurationCell1.
        /// </summary>
        public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell1Element()
        {
            /*Initialize _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1*/
            if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1 == null)
            {
                // Initialize
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell1", CssClass = "Label", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration};
                // Initialize the child elements collection
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is assigned before this call, so the label constructed inside takes
                // this cell as its ParentElement.
                InitializeExpectedDurationOfContractGenElement();
                // Appends the duration label as the cell's only child; the label instance is
                // reused if it already existed.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1.ChildElements.Add(this._lblExpectedDurationOfContractGen);
            }
        }

        /// <summary>
        /// Initializes view element tree starting at the element: ExpectedDurationOfContractGen.
        /// </summary>
        public virtual void InitializeExpectedDurationOfContractGenElement()
        {
            /*Initialize _lblExpectedDurationOfContractGen*/
            if (this._lblExpectedDurationOfContractGen == null)
            {
                // The trailing colon is part of the sentence, and the same wrapper is used for
                // help text, title and text.
                StringValueWrapper labelSentence = new StringValueWrapper("Expected Duration of Contract:");
                // Add SentenceFormatValueWrapper of template [Expected Duration of Contract:]
                this._lblExpectedDurationOfContractGen = new MVCViewLabel("Community.Tendering.ContractDetailView.lblExpectedDurationOfContractGen") { Controller = this, Id = "lblExpectedDurationOfContractGen", ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1, HelpText = labelSentence, Title = labelSentence, Text = labelSentence};
                // The attribute is added only when Text is a StringFormatValueWrapper at runtime;
                // otherwise the label keeps no data-sentencevalues attribute.
                if (this._lblExpectedDurationOfContractGen.Text is StringFormatValueWrapper)
                {
                    // The type test guarantees the as-cast succeeds, so the loop below can read
                    // Values directly.
                    List<object> sentenceValuesList = new List<object>(); StringFormatValueWrapper sentenceValueNode = this._lblExpectedDurationOfContractGen.Text as StringFormatValueWrapper;
                    // One entry is produced per placeholder value, in order; an empty collection
                    // serializes to an empty list.
                    foreach (IValueWrapper<string> value in sentenceValueNode.Values)
                    {
                        // Unset values become empty strings under an empty key, so a template with
                        // two values, one missing, yields ("", value) and ("", "").
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Add the data-sentencevalues attribute in order for the client language to process this label.
                    this._lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }
    }
}
