/*
 * Builds, on demand, the view-element tree for the auction settings table of a contract notice
 * view. The tree has two rows, one for the expected auction start and one for the end, and each
 * row has a label cell, a field cell and a validation cell. Each Initialize method creates its
 * element only while the backing field is null and stores it in that field before building its
 * children. This order matters because every child reads that field as its ParentElement. Row
 * visibility and the date box's ValueNode are lambdas over Model.CurrentNotice, so they read the
 * notice when invoked, not when the tree is built. Every Initialize method is virtual, so a
 * derived controller can replace any single step.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Parameters;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Result;
    using Fenlalio.CommonLibrary.EntitiesBase.Entities;
    using System.Web.Mvc;
    using System;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Fields;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    [Fenlalio.CommonLibrary.MvcLib.MVCControllerAttribute()]
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// The rows read this field as their ParentElement at build time, so it has to hold the
        /// table by then; otherwise the rows end up with a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAuctionSettingsTable;
        
        /// <summary>
        /// Stays null until InitializeAuctionStartDateTimeRowElement runs; that method's null check
        /// on this field is what keeps the row from being built twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAuctionStartDateTimeRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuctionStartDateTimeRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedAuctionStartDateGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuctionStartDateTimeRowTdCell2;
        
        /// <summary>
        /// Disabled date box bound to CurrentNotice.AuctionStartDateTime; it is the only child of
        /// the start row's field cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbAuctionStartDateTimeGen;
        
        /// <summary>
        /// Validation cell of the start row; unlike the other cells it gets no ChildElements
        /// collection.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuctionStartDateTimeRowTdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAuctionEndDateTimeRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuctionEndDateTimeRowTdCell1;
        
        /// <summary>
        /// Label for the end row's label cell, filled by
        /// InitializeExpectedAuctionEndDateGenElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedAuctionEndDateGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuctionEndDateTimeRowTdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuctionEndDateTimeRowTdCell3;
        
        /// <summary>
        /// Builds the start row and its three cells once; later calls find the field set and do
        /// nothing, so the same instance is kept.
        /// </summary>
        [Fenlalio.CommonLibrary.MvcLib.ViewSecurityCheckerAttribute()]
        public virtual void InitializeAuctionStartDateTimeRowElement()
        {
            if ((this._trAuctionStartDateTimeRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow MVCViewTableRow_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                MVCViewTableRow_2.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewTableRow_2.Id = "trAuctionStartDateTimeRow";
                // This variable is the same object as MVCViewTableRow_2, so setting IsVisible
                // through it sets it on the row itself.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow MVCViewTableRow_2_VisibilityExpression = MVCViewTableRow_2;
                MVCViewTableRow_2_VisibilityExpression.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=> {
// Visible only when AuctionStartDateTime has a value and at least one of AllowAuction or
// AllowAuctionInfo holds true. For example, a start date with AllowAuction false and
// AllowAuctionInfo true gives true, while AllowAuction true with no start date gives false.
// Object.Equals against the boxed true means a present value that is not exactly true counts as
// false.
if ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime.HasValue && ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuction.HasValue && Object.Equals(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuction.Value.Value, true)) || (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuctionInfo.HasValue && Object.Equals(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuctionInfo.Value.Value, true)))))
{
return true;
}
else
{
return false;
}
}
);
                // Takes whatever the table field holds right now, so the table must be built
                // before this method is called.
                MVCViewTableRow_2.ParentElement = this._tblAuctionSettingsTable;
                // Stored before the cell methods run, because each cell sets its ParentElement
                // from this field and would get null if the assignment came later.
                this._trAuctionStartDateTimeRow = MVCViewTableRow_2;
                // Cells are added in call order (label, field, validation), and that order is the
                // order the columns are held in the row.
                this._trAuctionStartDateTimeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAuctionStartDateTimeRowCell1Element();
                _trAuctionStartDateTimeRow.Cells.Add(this._trAuctionStartDateTimeRowTdCell1);
                this.InitializeAuctionStartDateTimeRowCell2Element();
                _trAuctionStartDateTimeRow.Cells.Add(this._trAuctionStartDateTimeRowTdCell2);
                this.InitializeAuctionStartDateTimeRowCell3Element();
                _trAuctionStartDateTimeRow.Cells.Add(this._trAuctionStartDateTimeRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the start row's label cell once and fills it with the start-date label.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell1Element()
        {
            if ((this._trAuctionStartDateTimeRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell MVCViewTableCell_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                MVCViewTableCell_4.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewTableCell_4.Id = "trAuctionStartDateTimeRow_tdCell1";
                MVCViewTableCell_4.CssClass = "Label";
                MVCViewTableCell_4.ParentElement = this._trAuctionStartDateTimeRow;
                // Assigned before InitializeExpectedAuctionStartDateGenElement, which reads this
                // field as the label's parent.
                this._trAuctionStartDateTimeRowTdCell1 = MVCViewTableCell_4;
                this._trAuctionStartDateTimeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpectedAuctionStartDateGenElement();
                _trAuctionStartDateTimeRowTdCell1.ChildElements.Add(this._lblExpectedAuctionStartDateGen);
            }
        }
        
        /// <summary>
        /// Builds the static "Expected auction start date" label once; its parent is the start
        /// row's label cell, so that cell must already be stored.
        /// </summary>
        [Fenlalio.CommonLibrary.MvcLib.ViewSecurityCheckerAttribute()]
        public virtual void InitializeExpectedAuctionStartDateGenElement()
        {
            if ((this._lblExpectedAuctionStartDateGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helipTextValWrap_3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected auction start date");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel MVCViewLabel_5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExpectedAuctionStartDateGen");
                MVCViewLabel_5.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewLabel_5.Id = "lblExpectedAuctionStartDateGen";
                MVCViewLabel_5.ParentElement = this._trAuctionStartDateTimeRowTdCell1;
                MVCViewLabel_5.HelpText = helipTextValWrap_3;
                MVCViewLabel_5.Title = helipTextValWrap_3;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(MVCViewLabel_5)).Text = helipTextValWrap_3;
                this._lblExpectedAuctionStartDateGen = MVCViewLabel_5;
                // Only a format-style text carries values for the client; a plain string text
                // skips this block and the label gets no data-sentencevalues attribute.
                if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblExpectedAuctionStartDateGen)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblExpectedAuctionStartDateGen)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var formatVal in formatWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty code. A value with no
                        // HasValue becomes an empty string, so format values [5, none] give
                        // [{code:"", value:5}, {code:"", value:""}].
                        sentenceValues.Add(new { code = string.Empty, value = (formatVal.HasValue ? formatVal.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and put on
                    // the label as data-sentencevalues.
                    _lblExpectedAuctionStartDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the start row's field cell once and places the date box inside it.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell2Element()
        {
            if ((this._trAuctionStartDateTimeRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell MVCViewTableCell_6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                MVCViewTableCell_6.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewTableCell_6.Id = "trAuctionStartDateTimeRow_tdCell2";
                MVCViewTableCell_6.CssClass = "Field";
                MVCViewTableCell_6.ParentElement = this._trAuctionStartDateTimeRow;
                // Stored before InitializeAuctionStartDateTimeGenElement so the date box can take
                // this cell as its parent.
                this._trAuctionStartDateTimeRowTdCell2 = MVCViewTableCell_6;
                this._trAuctionStartDateTimeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeAuctionStartDateTimeGenElement();
                _trAuctionStartDateTimeRowTdCell2.ChildElements.Add(this._dtmbAuctionStartDateTimeGen);
            }
        }
        
        /// <summary>
        /// Builds the read-only start date box once. It wires the box's value, time zone and
        /// working-hours flag to the model, and links the model field to the box's text input.
        /// </summary>
        [Fenlalio.CommonLibrary.MvcLib.ViewSecurityCheckerAttribute()]
        public virtual void InitializeAuctionStartDateTimeGenElement()
        {
            if ((this._dtmbAuctionStartDateTimeGen == null))
            {
                // Empty help text, shared as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helipTextValWrap_4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox MVCViewDateTimeBox_6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbAuctionStartDateTimeGen");
                MVCViewDateTimeBox_6.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewDateTimeBox_6.Id = "dtmbAuctionStartDateTimeGen";
                MVCViewDateTimeBox_6.Name = "dtmbAuctionStartDateTimeGen";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox MVCViewDateTimeBox_6_ValueNodeExpression = MVCViewDateTimeBox_6;
                // ValueNode reads AuctionStartDateTime each time it is invoked, while the Value
                // set below is the node captured once at build time.
                MVCViewDateTimeBox_6_ValueNodeExpression.ValueNode = ()=> {
return ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime;
}
;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)(MVCViewDateTimeBox_6)).IsEnabled = false;
                MVCViewDateTimeBox_6.ParentElement = this._trAuctionStartDateTimeRowTdCell2;
                MVCViewDateTimeBox_6.HelpText = helipTextValWrap_4;
                MVCViewDateTimeBox_6.Title = helipTextValWrap_4;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox)(MVCViewDateTimeBox_6)).Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox)(MVCViewDateTimeBox_6)).TimeZoneCode = this.Model.TimeZone;
                // Stored before the ValidateWorkingHours call, which is passed this field together
                // with the model path key.
                this._dtmbAuctionStartDateTimeGen = MVCViewDateTimeBox_6;
                // ValidateWorkingHours is evaluated once here, and its result is held in a fixed
                // BooleanValueWrapper rather than recomputed on later reads.
                _dtmbAuctionStartDateTimeGen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbAuctionStartDateTimeGen, "Model_CurrentNotice_AuctionStartDateTime"));
                // The nested checks require a present notice, a non-null AuctionStartDateTime node
                // and an enabled node; if any of these fails, the node keeps its NodeId unchanged.
                if (this.Model.CurrentNotice.HasValue)
                {
                    if ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime != null))
                    {
                        if (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime.IsEnabled)
                        {
                            // The identifier wraps the model node itself and is then named after
                            // the box's text input, "dtmbAuctionStartDateTimeGen_txt", not the box
                            // Id.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewNodeId_CurrentNotice_AuctionStartDateTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime);
                            viewNodeId_CurrentNotice_AuctionStartDateTime.Name = "dtmbAuctionStartDateTimeGen_txt";
                            ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionStartDateTime.NodeId = viewNodeId_CurrentNotice_AuctionStartDateTime;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the start row's validation cell once; no child elements are created, so the cell
        /// stays empty.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell3Element()
        {
            if ((this._trAuctionStartDateTimeRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell MVCViewTableCell_7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                MVCViewTableCell_7.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewTableCell_7.Id = "trAuctionStartDateTimeRow_tdCell3";
                // "Validation" completes the Label / Field / Validation class set that each row's
                // three cells carry.
                MVCViewTableCell_7.CssClass = "Validation";
                MVCViewTableCell_7.ParentElement = this._trAuctionStartDateTimeRow;
                this._trAuctionStartDateTimeRowTdCell3 = MVCViewTableCell_7;
            }
        }
        
        /// <summary>
        /// Builds the end row once. It follows the same steps as the start row, with
        /// AuctionEndDateTime in place of AuctionStartDateTime.
        /// </summary>
        [Fenlalio.CommonLibrary.MvcLib.ViewSecurityCheckerAttribute()]
        public virtual void InitializeAuctionEndDateTimeRowElement()
        {
            if ((this._trAuctionEndDateTimeRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow MVCViewTableRow_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                MVCViewTableRow_3.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewTableRow_3.Id = "trAuctionEndDateTimeRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow MVCViewTableRow_3_VisibilityExpression = MVCViewTableRow_3;
                MVCViewTableRow_3_VisibilityExpression.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=> {
// Same rule as the start row, applied to the end date. For example, an end date with
// AllowAuctionInfo true is visible, and an end date with both flags absent is hidden, even if the
// start row shows.
if ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AuctionEndDateTime.HasValue && ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuction.HasValue && Object.Equals(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuction.Value.Value, true)) || (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuctionInfo.HasValue && Object.Equals(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value)).AllowAuctionInfo.Value.Value, true)))))
{
return true;
}
else
{
return false;
}
}
);
                // Like the start row, this takes the table field as it stands, so the table has to
                // exist first.
                MVCViewTableRow_3.ParentElement = this._tblAuctionSettingsTable;
                // Set before the cell methods run, because each end-row cell takes this field as
                // its parent.
                this._trAuctionEndDateTimeRow = MVCViewTableRow_3;
                this._trAuctionEndDateTimeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and added one at a time; each add reads the field its Initialize
                // method has just set.
                this.InitializeAuctionEndDateTimeRowCell1Element();
                _trAuctionEndDateTimeRow.Cells.Add(this._trAuctionEndDateTimeRowTdCell1);
                this.InitializeAuctionEndDateTimeRowCell2Element();
                _trAuctionEndDateTimeRow.Cells.Add(this._trAuctionEndDateTimeRowTdCell2);
                this.InitializeAuctionEndDateTimeRowCell3Element();
                _trAuctionEndDateTimeRow.Cells.Add(this._trAuctionEndDateTimeRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the end row's label cell once and fills it with the end-date label.
        /// </summary>
        public virtual void InitializeAuctionEndDateTimeRowCell1Element()
        {
            if ((this._trAuctionEndDateTimeRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell MVCViewTableCell_8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                MVCViewTableCell_8.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                MVCViewTableCell_8.Id = "trAuctionEndDateTimeRow_tdCell1";
                MVCViewTableCell_8.CssClass = "Label";
                MVCViewTableCell_8.ParentElement = this._trAuctionEndDateTimeRow;
                // Stored first, because InitializeExpectedAuctionEndDateGenElement uses this field
                // as the label's parent.
                this._trAuctionEndDateTimeRowTdCell1 = MVCViewTableCell_8;
                this._trAuctionEndDateTimeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpectedAuctionEndDateGenElement();
                // Adds whatever the end label field holds after its Initialize call; an override
                // that leaves the field null would add null here.
                _trAuctionEndDateTimeRowTdCell1.ChildElements.Add(this._lblExpectedAuctionEndDateGen);
            }
        }
    }
}
