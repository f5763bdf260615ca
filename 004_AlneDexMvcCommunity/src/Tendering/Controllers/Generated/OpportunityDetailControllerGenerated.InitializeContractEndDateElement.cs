/*
 * Lazily builds the view elements for two rows of the contract detail table: the contract end date
 * row's value cell contents (a date box and an "N/A" span) and its validation cell, and the whole
 * place-of-works row with its label cell, field cell and validation cell. Each initializer creates
 * its element only while its backing field is null, so repeated calls reuse the existing instance.
 * Parents are read from sibling fields, so a parent's field must be assigned before its children
 * are initialized; the row initializer stores the row first and then calls the cell initializers
 * in order, appending each result. Visibility rules are wrapped in delegates that read the model
 * when queried, while Value and Text are taken from the model once, at initialization. Model nodes
 * shown by an element get a node identifier naming that element when they are enabled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    /// <summary>
    /// Represents the OpportunityDetailController controller.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Initializes the dtmbContractEndDate element.
        /// </summary>
        public virtual void InitializeContractEndDateElement()
        {
            // A single empty-string wrapper is shared by HelpText and Title below, so both
            // properties refer to the same object.
            StringValueWrapper tempTitle = new StringValueWrapper(string.Empty);

            // If the field already holds a box, nothing runs, so a second call neither rebuilds
            // the element nor reassigns the model node's identifier.
            if (this._dtmbContractEndDate == null)
            {
                MVCViewDateTimeBox dtmbContractEndDate = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbContractEndDate");
                dtmbContractEndDate.Controller = this;
                dtmbContractEndDate.Id = "dtmbContractEndDate";
                dtmbContractEndDate.Name = "dtmbContractEndDate";
                // ValueNode is a lambda that looks up the notice each time it is invoked, whereas
                // Value below captures the node present at initialization.
                dtmbContractEndDate.ValueNode = () => { return this.Model.CurrentNotice.Value.ContractEndDate; };
                // The box shows when the access flag is true, and the N/A span in the same cell
                // shows when it is false, so the cell displays either the date or "N/A" depending
                // on that flag.
                dtmbContractEndDate.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.HasAccessToContractNotice.Value.Value; });
                // Disabled, so the box displays the end date without accepting input.
                dtmbContractEndDate.IsEnabled = false;
                // The parent comes from the cell-2 field, so that cell must be initialized before
                // this method, or ParentElement is null.
                dtmbContractEndDate.ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2;
                dtmbContractEndDate.HelpText = tempTitle;
                dtmbContractEndDate.Title = tempTitle;
                dtmbContractEndDate.Value = this.Model.CurrentNotice.Value.ContractEndDate;
                // The time zone code is copied from the notice once, alongside the value.
                dtmbContractEndDate.TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone;

                // The field is stored before ValidateWorkingHours is called, and that call
                // receives the stored box plus a key spelling out the model path; its boolean
                // result is computed once here and wrapped.
                this._dtmbContractEndDate = dtmbContractEndDate;
                this._dtmbContractEndDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbContractEndDate, "Model_CurrentNotice_ContractEndDate"));

                // object.ReferenceEquals compares against null without invoking any overloaded
                // equality operator; the identifier is set only when the notice exists, its end
                // date node is present and that node is enabled.
                if (this.Model.CurrentNotice.HasValue 
                    && !object.ReferenceEquals(this.Model.CurrentNotice.Value.ContractEndDate, null)
                    && this.Model.CurrentNotice.Value.ContractEndDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractEndDate);
                    // The identifier name adds a "_txt" suffix to the element Id, unlike the
                    // place-of-works span, whose identifier name equals its Id.
                    id.Name = "dtmbContractEndDate_txt";
                    this.Model.CurrentNotice.Value.ContractEndDate.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializes the spnContractEndDateNA2Gen element.
        /// </summary>
        public virtual void InitializeContractEndDateNA2GenElement()
        {
            // One "N/A" wrapper serves as help text, title and visible text.
            StringValueWrapper tempTitle = new StringValueWrapper("N/A");

            if (this._spnContractEndDateNA2Gen == null)
            {
                MVCViewSpan spnContractEndDateNA2Gen = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnContractEndDateNA2Gen");
                spnContractEndDateNA2Gen.Controller = this;
                spnContractEndDateNA2Gen.Id = "spnContractEndDateNA2Gen";
                // This negation of the flag used by the date box makes the two elements mutually
                // exclusive within the cell.
                spnContractEndDateNA2Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return !this.Model.HasAccessToContractNotice.Value.Value; });
                spnContractEndDateNA2Gen.ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell2;
                spnContractEndDateNA2Gen.HelpText = tempTitle;
                spnContractEndDateNA2Gen.Title = tempTitle;
                spnContractEndDateNA2Gen.Text = tempTitle;

                this._spnContractEndDateNA2Gen = spnContractEndDateNA2Gen;

                // For a format wrapper, each format argument becomes an entry with an empty Name
                // and its string Value (empty when the argument has no value). The list is
                // serialized into the data-sentencevalues attribute; for example, two arguments
                // where the second has no value yield two entries, the second with an empty Value.
                if (this._spnContractEndDateNA2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnContractEndDateNA2Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty});
                    }

                    this._spnContractEndDateNA2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell3 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowContractEndDateCell3Element()
        {
            // The validation cell is created without child elements; it only carries the
            // "Validation" class under the end date row.
            if (this._fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell3 == null)
            {
                this._fdsObjectOfTheContractTblDetailTrRowContractEndDateTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContract_tblDetail_trRowContractEndDate_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsObjectOfTheContractTblDetailTrRowContractEndDate,
                };
            }
        }

        /// <summary>
        /// Initializes the fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowPlaceOfWorksElement()
        {
            // The row is stored in its field before any cell initializer runs, because each cell
            // reads that field as its ParentElement.
            if (this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks == null)
            {
                MVCViewTableRow fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks = new MVCViewTableRow(null);
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.Controller = this;
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.Id = "fdsObjectOfTheContract_tblDetail_trRowPlaceOfWorks";
                // The row is visible only when the notice has a full location and
                // DisplayContractLocation is true; both are rechecked whenever the delegate is
                // evaluated.
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentNotice.Value.FullLocation.HasValue && this.Model.DisplayContractLocation.Value.Value; });
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.ParentElement = this._fdsObjectOfTheContractTblDetail;
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks = fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks;
                // The cell collection must exist before the Add calls below.
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.Cells = new MVCViewTableCellCollection();

                // Because this block runs only while the row field is null, each cell is appended
                // exactly once; if a cell field was already set, its initializer skips and the
                // existing cell is added.
                this.InitializeObjectOfTheContractDetailRowPlaceOfWorksCell1Element();
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.Cells.Add(this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1);

                this.InitializeObjectOfTheContractDetailRowPlaceOfWorksCell2Element();
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.Cells.Add(this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2);

                this.InitializeObjectOfTheContractDetailRowPlaceOfWorksCell3Element();
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks.Cells.Add(this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell3);
            }
        }

        /// <summary>
        /// Initializes the fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowPlaceOfWorksCell1Element()
        {
            if (this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1 == null)
            {
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContract_tblDetail_trRowPlaceOfWorks_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks,
                };

                // The child collection is created before the label initializer, so the label can
                // be added immediately afterwards.
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label reads this cell's field as its parent, which the assignment just above
                // has already set.
                this.InitializelblPlaceOfWorksElement();
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1.ChildElements.Add(this._lbllblPlaceOfWorks);
            }
        }

        /// <summary>
        /// Initializes the lblPlaceOfWorks element.
        /// </summary>
        public virtual void InitializelblPlaceOfWorksElement()
        {
            if (this._lbllblPlaceOfWorks == null)
            {
                // The wrapper is created inside the guard and shared by help text, title and text.
                StringValueWrapper tempTitle = new StringValueWrapper("Main Object CPV Main Category:");
                // With an object initializer, the field is assigned only after all listed
                // properties are set.
                this._lbllblPlaceOfWorks = new MVCViewLabel("Community.Tendering.OpportunityDetail.lbllblPlaceOfWorks")
                {
                    Controller = this,
                    Id = "lbllblPlaceOfWorks",
                    ParentElement = this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell1,
                    HelpText = tempTitle,
                    Title = tempTitle,
                    Text = tempTitle,
                };

                // This is the same sentence-values step as for the N/A span; it only adds the
                // attribute when Text is a format wrapper.
                if (this._lbllblPlaceOfWorks.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lbllblPlaceOfWorks.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty});
                    }

                    this._lbllblPlaceOfWorks.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowPlaceOfWorksCell2Element()
        {
            if (this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2 == null)
            {
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContract_tblDetail_trRowPlaceOfWorks_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks,
                };

                // The child collection is needed before the span is appended below.
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeObjectOfTheContractDetailRowPlaceOfWorksCell2spnPlaceOfWorksElement();
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2.ChildElements.Add(this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks);
            }
        }

        /// <summary>
        /// Initializes the fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowPlaceOfWorksCell2spnPlaceOfWorksElement()
        {
            if (this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks == null)
            {
                // Unlike the other spans and the label, this span is constructed with null instead
                // of a resource-style key.
                MVCViewSpan fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks = new MVCViewSpan(null);
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.Controller = this;
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.Id = "fdsObjectOfTheContract_tblDetail_trRowPlaceOfWorks_tdCell2_spnspnPlaceOfWorks";
                // ValueNode looks up the notice's full location on each call, while Text below
                // takes it once.
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.ValueNode = () => { return this.Model.CurrentNotice.Value.FullLocation; };
                fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.ParentElement = this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2;
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks = fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks;
                // Text is the full-location node itself when a notice exists and the location has
                // a value; otherwise it is null. For example, with no notice Text is null, and the
                // "is" test below is false, so no attribute is written.
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.Text = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FullLocation.HasValue ? this.Model.CurrentNotice.Value.FullLocation : null;

                if (this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty});
                    }

                    this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell2SpnspnPlaceOfWorks.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // The identifier's name here equals the span's Id, so the model node points back
                // at this exact element.
                if (this.Model.CurrentNotice.HasValue 
                    && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FullLocation, null)
                    && this.Model.CurrentNotice.Value.FullLocation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FullLocation);
                    id.Name = "fdsObjectOfTheContract_tblDetail_trRowPlaceOfWorks_tdCell2_spnspnPlaceOfWorks";
                    this.Model.CurrentNotice.Value.FullLocation.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializes the fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell3 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractDetailRowPlaceOfWorksCell3Element()
        {
            // This is the empty validation cell that closes the place-of-works row; it is parented
            // to the row field set before the cell initializers are called.
            if (this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell3 == null)
            {
                this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorksTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContract_tblDetail_trRowPlaceOfWorks_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks,
                };
            }
        }
    }
}
