/*
 * Builds the budget-settings row of the opportunity detail view's content table and starts the
 * auction-settings row that follows it. Each element is created at most once per controller
 * instance. A method returns at once when its backing field is already set, and otherwise stores
 * the new element in that field before building any children, because each child reads its
 * ParentElement from the parent's field. Visibility is given as delegates over the model, so the
 * row and cells react to model values read when visibility is queried rather than when the element
 * is built. Of the three budget cells, one renders the model's budget HTML directly, one loads
 * HTML in the browser with a script, and one shows the model's content error message.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the web controller base class for view <see cref="OpportunityDetailController"/>
    /// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
        /// <summary>
        /// Builds the budget-settings row and its three cells in a fixed order. The row is visible
        /// only when Model.BudgetSettingsHTML has a value. Its ParentElement is read from the
        /// content-table field, so that field should already be set when this runs; otherwise the
        /// row gets a null parent.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentBudgetSettingsRowElement()
        {
            MVCViewTableRow tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow;
            // The null check makes the method idempotent, so a second call leaves the existing row
            // and its cell list untouched and no cells are added twice.
            if (_tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRow == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                // The chained assignment stores the row in the field first, which the cell
                // initializers below need because they read this field as their ParentElement.
                _tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRow = tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow = new MVCViewTableRow()
                {
                    Controller = controller,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.BudgetSettingsHTML.HasValue),
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent,
                };
                // The collection starts empty and is filled by the Add calls below, so their order
                // (from-archive, from-blob, error message) is the order of the cells in the row.
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow.Cells = new MVCViewTableCellCollection()
                {
                };
                // Element $InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromArchiveElement
                this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromArchiveElement();
                // Adds whatever the field holds after the initializer runs, so a cell built
                // earlier by a direct call is reused here rather than rebuilt.
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromArchive);

                // Element $InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromBlobElement
                this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromBlobElement();
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlob);

                // Element $InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellErrorMessageElement
                this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellErrorMessageElement();
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellErrorMessage);
            }
        }

        /// <summary>
        /// Builds the cell that shows the model's budget HTML inline. It is visible when there is
        /// no budget URL, or the notice's PublicFilesIsOnExternalStorage is not true, or print mode
        /// is on. For example, with a URL set, external storage true and print mode off, all three
        /// tests fail, so this cell is hidden and the from-blob cell shows instead. With print mode
        /// on, this cell shows whatever the other values are.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromArchiveElement()
        {
            MVCViewTableCell tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromArchive;
            if (_tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromArchive == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                _tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromArchive = tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromArchive = new MVCViewTableCell()
                {
                    Controller = controller,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromArchive",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.BudgetSettingsHtmlUrl.Value == null || !(this.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && this.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value == true) || this.Model.InPrintMode.Value.Value),
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRow,
                };
                // Starts with no children; the literal is added below after it has been built with
                // this cell as its parent.
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromArchive.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                };
                // Element $InitializeBudgetSettingsHTMLLiteralElement
                this.InitializeBudgetSettingsHTMLLiteralElement();
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromArchive.ChildElements.Add(this._litBudgetSettingsHTMLLiteral);
            }
        }

        /// <summary>
        /// Creates the literal whose text is the model's BudgetSettingsHTML wrapper itself, not a
        /// copy of its current string. Its ParentElement is the from-archive cell field, so that
        /// cell must be built first.
        /// </summary>
        public virtual void InitializeBudgetSettingsHTMLLiteralElement()
        {
            MVCViewLiteral litBudgetSettingsHTMLLiteral;
            if (_litBudgetSettingsHTMLLiteral == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                this._litBudgetSettingsHTMLLiteral = litBudgetSettingsHTMLLiteral = new MVCViewLiteral()
                {
                    Controller = controller,
                    Id = "litBudgetSettingsHTMLLiteral",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromArchive,
                    Text = this.Model.BudgetSettingsHTML,
                };
                // Only a StringFormatValueWrapper text carries separate format values. For any
                // other wrapper type, no data-sentencevalues attribute is added.
                if (litBudgetSettingsHTMLLiteral.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> jSValues = new List<object>();
                    // Each format value becomes an object with an empty What and its value, with
                    // unset values turned into empty strings. For example, values "A" and an unset
                    // one give [{What:"", Value:"A"}, {What:"", Value:""}]. That list is then
                    // passed to JsonHelper for the attribute.
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> jSValue in (litBudgetSettingsHTMLLiteral.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        jSValues.Add(new 
                        {
                            What = string.Empty, 
                            Value = (jSValue.HasValue ? jSValue.Value : string.Empty) 
                        }
                        );
                    }
                    litBudgetSettingsHTMLLiteral.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jSValues);
                }
            }
        }

        /// <summary>
        /// Builds the cell that loads the budget HTML in the browser. It is visible only when a
        /// budget URL is present and print mode is off. For example, a URL with print mode on hides
        /// it and leaves the from-archive cell visible.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromBlobElement()
        {
            MVCViewTableCell tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob;
            if (_tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlob == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                _tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlob = tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob = new MVCViewTableCell()
                {
                    Controller = controller,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.BudgetSettingsHtmlUrl.Value != null && !this.Model.InPrintMode.Value.Value),
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRow,
                };
                // The script is added before the target div, so the two children keep that order
                // in the cell.
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                };
                // Element $InitializeBudgetSettingsHTMLScriptElement
                this.InitializeBudgetSettingsHTMLScriptElement();
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob.ChildElements.Add(this._scrBudgetSettingsHTMLScript);

                // Element $InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement
                this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement();
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML);
            }
        }

        /// <summary>
        /// Creates the script element that fills the div below on the client. Its ParentElement is
        /// the from-blob cell field, so that cell must be built first.
        /// </summary>
        public virtual void InitializeBudgetSettingsHTMLScriptElement()
        {
            MVCViewScript scrBudgetSettingsHTMLScript;
            if (_scrBudgetSettingsHTMLScript == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                // The script runs on jQuery document ready and sends a cross-domain GET to the
                // literal text {FILE_URL} given in this string; nothing in these methods
                // substitutes that token. On success it writes the response into the element with
                // the div's full Id. Renaming that Id at either place breaks the link between
                // them.
                this._scrBudgetSettingsHTMLScript = scrBudgetSettingsHTMLScript = new MVCViewScript()
                {
                    Controller = controller,
                    Id = "scrBudgetSettingsHTMLScript",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlob,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: 'GET', crossDomain: true, success: function(result){ $('#tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML').html(result); } }); })"),
                };
                // Sets the script's type attribute through AddAttributes, where both the key and
                // the value are wrapped as StringValueWrapper.
                scrBudgetSettingsHTMLScript.AddAttributes[(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("type"))] = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text/javascript"));
            }
        }

        /// <summary>
        /// Creates the empty div that only acts as the target of the script's html() call. Its Id
        /// must stay equal to the selector inside the script text.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement()
        {
            MVCViewDiv tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML;
            if (_tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML = tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML = new MVCViewDiv()
                {
                    Controller = controller,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellFromBlob,
                };
            }
        }

        /// <summary>
        /// Builds the error cell. It is visible when there is no budget URL and the notice's
        /// PublicFilesIsOnExternalStorage is true. In that case the from-archive cell is also
        /// visible, because its first test (no URL) holds. So a null URL with external storage
        /// shows both the archive and error cells and hides the from-blob cell.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentBudgetSettingsRowCellErrorMessageElement()
        {
            MVCViewTableCell tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellErrorMessage;
            if (_tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellErrorMessage == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                _tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellErrorMessage = tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellErrorMessage = new MVCViewTableCell()
                {
                    Controller = controller,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellErrorMessage",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.BudgetSettingsHtmlUrl.Value == null && (this.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && this.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value == true)),
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRow,
                };
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellErrorMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                };
                // Element $InitializeBudgetSettingsErrorMessageElement
                this.InitializeBudgetSettingsErrorMessageElement();
                tblContainer_trRowContent_tdCell1_tblTableContent_trBudgetSettingsRow_tdCellErrorMessage.ChildElements.Add(this._spnBudgetSettingsErrorMessage);
            }
        }

        /// <summary>
        /// Creates the span that shows the model's ContentErrorMessage. ValueNode is a delegate, so
        /// it yields the wrapper held at the time it is invoked.
        /// </summary>
        public virtual void InitializeBudgetSettingsErrorMessageElement()
        {
            MVCViewSpan spnBudgetSettingsErrorMessage;
            if (_spnBudgetSettingsErrorMessage == null)
            {
                OpportunityDetailControllerGenerated controller = this; // For encapsulation
                this._spnBudgetSettingsErrorMessage = spnBudgetSettingsErrorMessage = new MVCViewSpan()
                {
                    Controller = controller,
                    Id = "spnBudgetSettingsErrorMessage",
                    ValueNode = () => this.Model.ContentErrorMessage,
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRowTdCellErrorMessage,
                };
                // Text is the message wrapper only when it has a value, and otherwise null. A null
                // Text fails the type test below, so no data-sentencevalues attribute is written.
                spnBudgetSettingsErrorMessage.Text = (this.Model.ContentErrorMessage.HasValue) ? (this.Model.ContentErrorMessage) : (null);
                if (spnBudgetSettingsErrorMessage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> jSValues = new List<object>();
                    // Same conversion as for the budget literal: each format value becomes an
                    // object with an empty What, and unset values become empty strings.
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> jSValue in (spnBudgetSettingsErrorMessage.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        jSValues.Add(new 
                        {
                            What = string.Empty, 
                            Value = (jSValue.HasValue ? jSValue.Value : string.Empty) 
                        }
                        );
                    }
                    spnBudgetSettingsErrorMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jSValues);
                }
                // When the message wrapper exists and is enabled, it gets a node identifier named
                // after this span's Id. That assignment links the model value to this view
                // element, and a disabled or null wrapper gets no identifier.
                if (object.ReferenceEquals(this.Model.ContentErrorMessage, null) == false && this.Model.ContentErrorMessage.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnBudgetSettingsErrorMessageNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContentErrorMessage);
                    spnBudgetSettingsErrorMessageNodeId.Name = "spnBudgetSettingsErrorMessage";
                    this.Model.ContentErrorMessage.NodeId = spnBudgetSettingsErrorMessageNodeId;
                }
            }
        }

        /// <summary>
        /// Starts the auction-settings row and its first cell. The same once-only field guard and
        /// parent-before-child order apply here.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowAuctionSettingsElement()
            {
        MVCViewTableRow tblContainer_trRowContent_tdCell1_tblTableContent_trRowAuctionSettings;
        if (_tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettings == null)
        {
        OpportunityDetailControllerGenerated controller = this; // For encapsulation
        // The row is visible only when ProcessWillAllowAuction is true and at least one auction
        // date has a value or NumberOfRounds is above 0. For example, with auctions allowed, no
        // dates and two rounds, the row shows. With no dates and zero rounds it stays hidden even
        // though auctions are allowed.
        _tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettings = tblContainer_trRowContent_tdCell1_tblTableContent_trRowAuctionSettings = new MVCViewTableRow()
        {
        Controller = controller,
        Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowAuctionSettings",
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.ProcessWillAllowAuction.Value == true && (this.Model.Auction.Value.AuctionPublishParticipantsDateTime.HasValue || this.Model.Auction.Value.AuctionStartDateTime.HasValue || this.Model.Auction.Value.AuctionEndDateTime.HasValue || this.Model.Auction.Value.AuctionPublishingDate.HasValue || this.Model.Auction.Value.NumberOfRounds.Value > 0)),
        ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent,
        };tblContainer_trRowContent_tdCell1_tblTableContent_trRowAuctionSettings.Cells = new MVCViewTableCellCollection()
        {
        };
        // Element $InitializeContainerRowContentCell1TableContentRowAuctionSettingsCell1Element
		this.InitializeContainerRowContentCell1TableContentRowAuctionSettingsCell1Element();tblContainer_trRowContent_tdCell1_tblTableContent_trRowAuctionSettings.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettingsTdCell1);}}}}
