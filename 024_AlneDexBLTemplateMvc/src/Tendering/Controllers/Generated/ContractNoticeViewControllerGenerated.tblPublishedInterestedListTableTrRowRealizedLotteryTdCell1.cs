/*
 * Builds, on demand, the view-element tree for part of a table about the current published
 * interested list. This part covers a list-version span, a three-cell "realized lottery" row
 * (label, read-only yes/no radio group, validation cell) and a full-width row holding the
 * interested-list grid. Each initializer creates its element only while the backing field is null,
 * then sets Controller, Id and ParentElement and stores it in the field. Containers store
 * themselves before calling child initializers, so each child picks up the parent through its
 * field and is then added to the parent's collection. The model's CurrentPublishedInterestedList
 * supplies the span text and the radio group's value and node identity.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Styles;
    using Fenlalio.CommonLibrary.MvcLib.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Storage;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.DataSheetManager.Models;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using System.Collections.Generic;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.ViewElements.Elements;
    using Fenlalio.BI.Services.Contracts;
    using Fenlalio.BI.Services;
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Azure.Storage;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        #region Elements

        /// <summary>
        /// Internal variable for the lazy loaded table cell element.
        /// </summary>
        protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1;

        /// <summary>
        ///   'realized lottery' label element;
        /// </summary>
        protected MVCViewLabel _lblRealizedLotteryLabel;

        /// <summary>
        /// Internal variable for the lazy loaded in table cell element.
        /// </summary>
        protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2;

        /// <summary>
        ///   'realized lottery' editor element;
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRealizedLottery;

        /// <summary>
        /// Internal variable for the lazy loaded in table cell element.
        /// </summary>
        protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell3;

        /// <summary>
        ///   Current Interested List;
        /// </summary>
        protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowListTdCell1;

        /// <summary>
        ///   Current Interested List Grid;
        /// </summary>
        protected MVCViewGrid _grdInterestedList;
        #endregion

        #region Element initializers
        
        /// <summary>
        /// Initialization method for the <see cref="spnListVersion" /> element.
        /// </summary>
        public virtual void InitializeListVersionElement() {
            // The null test makes every call after the first a no-op, so the model is read only on
            // the first call and later model changes are not picked up by the already built span.
            if ((this._spnListVersion == null)) {
                MVCViewSpan hashtopItem_ = new MVCViewSpan(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "spnListVersion";
                // ParentElement takes whatever the cell field holds right now, so it is null if
                // the list-version cell has not been initialized before this method runs.
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2;
                this._spnListVersion = hashtopItem_;
                // The text is the list's ListVersion wrapper only when a current list exists and
                // its ListVersion has a value; otherwise it is null. For example, with no current
                // published list the span gets null text and the formatting branch below is
                // skipped.
                this._spnListVersion.Text = (IValueWrapper<string>)((this.Model.CurrentPublishedInterestedList.HasValue && ((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).ListVersion.HasValue) ? ((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).ListVersion : null);
                // Only a format-style text carries placeholder values, so the sentence-values
                // attribute is produced only in that case.
                if ((this._spnListVersion.Text is StringFormatValueWrapper)) {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = this._spnListVersion.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueWrapper.Values) {
                        // Each placeholder becomes an entry with an empty TransLabel and its
                        // value, or an empty string when the value is missing; for two values "3"
                        // and missing the list is
                        // [{TransLabel:"",Value:"3"},{TransLabel:"",Value:""}].
                        values.Add(new {
                            TransLabel = string.Empty,
                            Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entries are serialized for HTML and stored in the data-sentencevalues
                    // attribute of the rendered span.
                    this._spnListVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowListVersionTdCell3" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowListVersionCell3Element() {
            // This validation cell of the list-version row gets no child elements here, only its
            // id, CSS class and parent row.
            if ((this._tblCurrentPublishedInterestedListTableTrRowListVersionTdCell3 == null)) {
                MVCViewTableCell hashtopItem_ = new MVCViewTableCell(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowListVersion_tdCell3";
                hashtopItem_.CssClass = "Validation";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowListVersion;
                this._tblCurrentPublishedInterestedListTableTrRowListVersionTdCell3 = hashtopItem_;
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowRealizedLottery" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowRealizedLotteryElement() {
            // Builds the realized-lottery row once; later calls return without touching its cells.
            if ((this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery == null)) {
                MVCViewTableRow hashtopItem_ = new MVCViewTableRow(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowRealizedLottery";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTable;
                // The row is stored before its cells are built, because each cell initializer
                // reads this field to set its ParentElement.
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery = hashtopItem_;
                // A fresh collection is created before any Add, and the Add order fixes the cell
                // order: label cell, field cell, then validation cell.
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery.Cells = new MVCViewTableCellCollection();
                // Cell 1 must come before cell 2, because the radio group built under cell 2 links
                // to the label built under cell 1 through the label field.
                InitializeCurrentPublishedInterestedListTableRowRealizedLotteryCell1Element();
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery.Cells.Add(this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1);
                InitializeCurrentPublishedInterestedListTableRowRealizedLotteryCell2Element();
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery.Cells.Add(this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2);
                InitializeCurrentPublishedInterestedListTableRowRealizedLotteryCell3Element();
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery.Cells.Add(this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell3);
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowRealizedLotteryCell1Element() {
            // Builds the label cell of the realized-lottery row once and fills it with the label
            // element.
            if ((this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1 == null)) {
                MVCViewTableCell hashtopItem_ = new MVCViewTableCell(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowRealizedLottery_tdCell1";
                hashtopItem_.CssClass = "Label";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery;
                // The cell is stored before the label is created so that the label's ParentElement
                // points at this cell rather than null.
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1 = hashtopItem_;
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRealizedLotteryLabelElement();
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1.ChildElements.Add(this._lblRealizedLotteryLabel);
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="lblRealizedLotteryLabel" /> element.
        /// </summary>
        public virtual void InitializeRealizedLotteryLabelElement() {
            if ((this._lblRealizedLotteryLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Realized Lottery?" text. The constructor argument is the sentence code
                // for this label.
                StringValueWrapper text_ = new StringValueWrapper("Realized Lottery?");
                MVCViewLabel hashtopItem_ = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRealizedLotteryLabel");
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "lblRealizedLotteryLabel";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell1;
                hashtopItem_.HelpText = text_;
                hashtopItem_.Title = text_;
                hashtopItem_.Text = text_;
                // This id must match the radio group's Id "rdbgRealizedLottery"; renaming one
                // without the other breaks the link between label and editor.
                hashtopItem_.AssociatedElementId = "rdbgRealizedLottery";
                this._lblRealizedLotteryLabel = hashtopItem_;
                // Same placeholder handling as the list-version span: a data-sentencevalues
                // attribute is added only when the label text is a format wrapper.
                if ((this._lblRealizedLotteryLabel.Text is StringFormatValueWrapper)) {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = this._lblRealizedLotteryLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueWrapper.Values) {
                        values.Add(new {
                            TransLabel = string.Empty,
                            Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    this._lblRealizedLotteryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowRealizedLotteryCell2Element() {
            // Builds the field cell, CSS class "Field", that holds the realized-lottery radio
            // group.
            if ((this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2 == null)) {
                MVCViewTableCell hashtopItem_ = new MVCViewTableCell(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowRealizedLottery_tdCell2";
                hashtopItem_.CssClass = "Field";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery;
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2 = hashtopItem_;
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is created after this cell is stored, so the group's
                // ParentElement is this cell.
                InitializeRealizedLotteryElement();
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2.ChildElements.Add(this._rdbgRealizedLottery);
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="rdbgRealizedLottery" /> element.
        /// </summary>
        public virtual void InitializeRealizedLotteryElement() {
            // Builds the read-only yes/no radio group bound to the list's RealizedLottery value,
            // once per controller instance.
            if ((this._rdbgRealizedLottery == null)) {
                StringValueWrapper trueText_ = new StringValueWrapper("");
                MVCViewRadioButtonGroup hashtopItem_ = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgRealizedLotteryFalseText");
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "rdbgRealizedLottery";
                hashtopItem_.Name = "rdbgRealizedLottery";
                // ValueNode is a delegate, so the model's RealizedLottery is read each time the
                // delegate is invoked rather than captured here.
                hashtopItem_.ValueNode = (() => {
                    return ((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).RealizedLottery;
                });
                // The group is created disabled, so it displays the stored value without offering
                // a choice.
                hashtopItem_.IsEnabled = false;
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell2;
                hashtopItem_.HelpText = trueText_;
                hashtopItem_.Title = trueText_;
                this._rdbgRealizedLottery = hashtopItem_;
                // The label field is read at this point; it holds the label only if
                // InitializeRealizedLotteryLabelElement has already run, which the row
                // initializer's cell order ensures.
                this._rdbgRealizedLottery.AssociatedLabel = this._lblRealizedLotteryLabel;
                // The boolean item creator produces the two items with "Yes" and "No" texts and
                // their sentence codes, bound to the RealizedLottery value read from
                // CurrentPublishedInterestedList.Value at this moment.
                this._rdbgRealizedLottery.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRealizedLottery, ((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).RealizedLottery, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgRealizedLotteryTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgRealizedLotteryFalseText");
                // A node identifier is attached only when a current list exists and its
                // RealizedLottery is not null. The inner test further limits this to an enabled
                // RealizedLottery value.
                if ((this.Model.CurrentPublishedInterestedList.HasValue && !object.ReferenceEquals(((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).RealizedLottery, null))) {
                    if (((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).RealizedLottery.IsEnabled) {
                        // The identifier ties the model value to the editor name
                        // "rdbgRealizedLottery" and carries the same label text and sentence code
                        // as the visible label, and it is stored on the model value through
                        // NodeId.
                        MVCViewElementNodeIdentifier nodeId_ = new MVCViewElementNodeIdentifier(((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).RealizedLottery);
                        nodeId_.Name = "rdbgRealizedLottery";
                        nodeId_.Label = new StringValueWrapper("Realized Lottery?");
                        nodeId_.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblRealizedLotteryLabel");
                        ((PublishedProcedureInterestedListModelGenerated)(this.Model.CurrentPublishedInterestedList.Value)).RealizedLottery.NodeId = nodeId_;
                    }
                }
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell3" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowRealizedLotteryCell3Element() {
            // The validation cell of the realized-lottery row gets no child elements here, only
            // its id, CSS class and parent row.
            if ((this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell3 == null)) {
                MVCViewTableCell hashtopItem_ = new MVCViewTableCell(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowRealizedLottery_tdCell3";
                hashtopItem_.CssClass = "Validation";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowRealizedLottery;
                this._tblCurrentPublishedInterestedListTableTrRowRealizedLotteryTdCell3 = hashtopItem_;
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowList" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowListElement() {
            // Builds the list row once, with a single cell that holds the interested-list grid.
            if ((this._tblCurrentPublishedInterestedListTableTrRowList == null)) {
                MVCViewTableRow hashtopItem_ = new MVCViewTableRow(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowList";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTable;
                // The row is stored before its cell is built so the cell's ParentElement points at
                // it.
                this._tblCurrentPublishedInterestedListTableTrRowList = hashtopItem_;
                this._tblCurrentPublishedInterestedListTableTrRowList.Cells = new MVCViewTableCellCollection();
                InitializeCurrentPublishedInterestedListTableRowListCell1Element();
                this._tblCurrentPublishedInterestedListTableTrRowList.Cells.Add(this._tblCurrentPublishedInterestedListTableTrRowListTdCell1);
            }
        }
        
        /// <summary>
        /// Initialization method for the <see cref="tblCurrentPublishedInterestedListTableTrRowListTdCell1" /> element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListTableRowListCell1Element() {
            if ((this._tblCurrentPublishedInterestedListTableTrRowListTdCell1 == null)) {
                MVCViewTableCell hashtopItem_ = new MVCViewTableCell(null);
                hashtopItem_.Controller = this;
                hashtopItem_.Id = "tblCurrentPublishedInterestedListTable_trRowList_tdCell1";
                hashtopItem_.ParentElement = this._tblCurrentPublishedInterestedListTableTrRowList;
                // A span of 3 lets this single cell cover the width of three-cell rows such as the
                // realized-lottery row.
                hashtopItem_.ColumnSpan = new IntValueWrapper(3);
                // The cell is stored before the grid is initialized so the grid can take this cell
                // as its parent through the field.
                this._tblCurrentPublishedInterestedListTableTrRowListTdCell1 = hashtopItem_;
                this._tblCurrentPublishedInterestedListTableTrRowListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is built here and then added as the cell's only child.
                InitializeInterestedListElement();
                this._tblCurrentPublishedInterestedListTableTrRowListTdCell1.ChildElements.Add(this._grdInterestedList);
                this._tblCurrentPublishedInterestedListTableTrRowListTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
    }
}
