/*
 * Lazily builds one part of the controller's view element tree: the ListVersion, State and
 * RealizedLottery rows of the content table, each with a Label, a Field and a Validation cell.
 * Each Initialize method returns at once if its backing field is already set. Otherwise it creates
 * the element, sets Controller, Id, CssClass and ParentElement, and stores it in the field. Only
 * then does it call the initializers for its children and add them, because a child reads its
 * parent's field as its ParentElement. Labels show fixed text, and the field spans show values
 * read from Model.CurrentInterestedListToPublish.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entity;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataSources;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Trees;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.Objects;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    /// Generated base class for the PublishInterestedInReplyingListSupport controller.
    /// </summary>
    /// <remarks>
    /// Warning: Do not modify this file as it can be rewritten during generations. Use the PublishInterestedInReplyingListSupportController file for model specific implementations.
    /// </remarks>
    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel> {
        
        /// <summary>
        /// Builds the Label cell of the ListVersion row, which holds that row's caption label. Its
        /// ParentElement is read from _tblContentTableTrRowListVersion, so calling this before the
        /// row is stored leaves the parent null, and the null guard prevents it from being set on a
        /// later call.
        /// </summary>
        public virtual void InitializeContentTableRowListVersionCell1Element() {
            if ((this._tblContentTableTrRowListVersionTdCell1 == null)) {
                MVCViewTableCell temp1 = new MVCViewTableCell(null);
                temp1.Controller = this;
                temp1.Id = "tblContentTable_trRowListVersion_tdCell1";
                temp1.CssClass = "Label";
                temp1.ParentElement = this._tblContentTableTrRowListVersion;
                this._tblContentTableTrRowListVersionTdCell1 = temp1;
                // The cell is stored in its field before the label initializer runs, so the label
                // picks up this cell as its ParentElement; the collection must also exist before
                // the Add below.
                this._tblContentTableTrRowListVersionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeListVersionLabelElement();
                this._tblContentTableTrRowListVersionTdCell1.ChildElements.Add(this._lblListVersionLabel);
            }
        }
        
        /// <summary>
        /// Creates the caption label. The constructor argument is a dotted resource-style code, and
        /// one StringValueWrapper instance is shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeListVersionLabelElement() {
            if ((this._lblListVersionLabel == null)) {
                // Replacing the text later through this wrapper instance changes all three label
                // properties together, because they hold the same instance.
                StringValueWrapper helpText = new StringValueWrapper("List Version");
                MVCViewLabel temp3 = new MVCViewLabel("BusinessLine.Tendering.PublishInterestedInReplyingList.lblListVersionLabel");
                temp3.Controller = this;
                temp3.Id = "lblListVersionLabel";
                temp3.ParentElement = this._tblContentTableTrRowListVersionTdCell1;
                temp3.HelpText = helpText;
                temp3.Title = helpText;
                temp3.Text = helpText;
                this._lblListVersionLabel = temp3;
                // This branch runs only when Text is a StringFormatValueWrapper. In that case its
                // placeholder values are exposed to the client as a JSON array in the
                // data-sentencevalues attribute.
                if ((this._lblListVersionLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblListVersionLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty PreText. A value without
                    // HasValue yields an empty PostText rather than null, so values "A" and a
                    // missing one give [{PreText:"",PostText:"A"},{PreText:"",PostText:""}].
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new {
                            PreText = string.Empty,
                            PostText = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The indexer assignment overwrites any data-sentencevalues attribute that is
                    // already present. JsonHelper.SerializeToHtmlAttribute produces the attribute
                    // value.
                    this._lblListVersionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the Field cell of the ListVersion row, with CssClass "Field", and puts the
        /// version span inside it. Like the other cells, it must run after the row field is set.
        /// </summary>
        public virtual void InitializeContentTableRowListVersionCell2Element() {
            if ((this._tblContentTableTrRowListVersionTdCell2 == null)) {
                MVCViewTableCell temp4 = new MVCViewTableCell(null);
                temp4.Controller = this;
                temp4.Id = "tblContentTable_trRowListVersion_tdCell2";
                temp4.CssClass = "Field";
                temp4.ParentElement = this._tblContentTableTrRowListVersion;
                this._tblContentTableTrRowListVersionTdCell2 = temp4;
                this._tblContentTableTrRowListVersionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeListVersionElement();
                this._tblContentTableTrRowListVersionTdCell2.ChildElements.Add(this._spnListVersion);
            }
        }
        
        /// <summary>
        /// Creates the span that displays the list version of the current interested list, if there
        /// is one.
        /// </summary>
        public virtual void InitializeListVersionElement() {
            if ((this._spnListVersion == null)) {
                MVCViewSpan temp5 = new MVCViewSpan(null);
                temp5.Controller = this;
                temp5.Id = "spnListVersion";
                temp5.ParentElement = this._tblContentTableTrRowListVersionTdCell2;
                this._spnListVersion = temp5;
                // Both the list wrapper and its ListVersion must have a value. If either is
                // missing, for example when no list is selected, Text is set to null and the span
                // shows nothing.
                this._spnListVersion.Text = ((this.Model.CurrentInterestedListToPublish.HasValue && this.Model.CurrentInterestedListToPublish.Value.ListVersion.HasValue)
                            ? this.Model.CurrentInterestedListToPublish.Value.ListVersion
                            : null);
                // The same sentence-values step as for the labels. It applies only if the
                // ListVersion wrapper taken from the model is a StringFormatValueWrapper.
                if ((this._spnListVersion.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnListVersion.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new {
                            PreText = string.Empty,
                            PostText = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._spnListVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the empty Validation cell of the ListVersion row. No ChildElements collection is
        /// created here, unlike the Label and Field cells, so adding children later requires one to
        /// be assigned first.
        /// </summary>
        public virtual void InitializeContentTableRowListVersionCell3Element() {
            if ((this._tblContentTableTrRowListVersionTdCell3 == null)) {
                MVCViewTableCell temp6 = new MVCViewTableCell(null);
                temp6.Controller = this;
                temp6.Id = "tblContentTable_trRowListVersion_tdCell3";
                temp6.CssClass = "Validation";
                temp6.ParentElement = this._tblContentTableTrRowListVersion;
                this._tblContentTableTrRowListVersionTdCell3 = temp6;
            }
        }
        
        /// <summary>
        /// Builds the State row under _tblContentTable and fills it in the order Label, Field,
        /// Validation. The row is stored in its field first so each cell can read it as its parent.
        /// </summary>
        public virtual void InitializeContentTableRowStateElement() {
            if ((this._tblContentTableTrRowState == null)) {
                MVCViewTableRow temp7 = new MVCViewTableRow(null);
                temp7.Controller = this;
                temp7.Id = "tblContentTable_trRowState";
                temp7.ParentElement = this._tblContentTable;
                this._tblContentTableTrRowState = temp7;
                // The cell collection must exist before the Adds below. Each Add takes the field
                // that the preceding initializer has just filled, so reordering a call and its Add
                // would add a null or the wrong cell.
                this._tblContentTableTrRowState.Cells = new MVCViewTableCellCollection();
                this.InitializeContentTableRowStateCell1Element();
                this._tblContentTableTrRowState.Cells.Add(this._tblContentTableTrRowStateTdCell1);
                this.InitializeContentTableRowStateCell2Element();
                this._tblContentTableTrRowState.Cells.Add(this._tblContentTableTrRowStateTdCell2);
                this.InitializeContentTableRowStateCell3Element();
                this._tblContentTableTrRowState.Cells.Add(this._tblContentTableTrRowStateTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of the State row. It follows the same pattern as the ListVersion label cell:
        /// store the cell, create the child collection, then initialize and add the label.
        /// </summary>
        public virtual void InitializeContentTableRowStateCell1Element() {
            if ((this._tblContentTableTrRowStateTdCell1 == null)) {
                MVCViewTableCell temp8 = new MVCViewTableCell(null);
                temp8.Controller = this;
                temp8.Id = "tblContentTable_trRowState_tdCell1";
                temp8.CssClass = "Label";
                temp8.ParentElement = this._tblContentTableTrRowState;
                this._tblContentTableTrRowStateTdCell1 = temp8;
                this._tblContentTableTrRowStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStateLabelElement();
                this._tblContentTableTrRowStateTdCell1.ChildElements.Add(this._lblStateLabel);
            }
        }
        
        /// <summary>
        /// Caption label for the State row. It uses fixed text "State" for help, title and text,
        /// and the same optional sentence-values attribute step.
        /// </summary>
        public virtual void InitializeStateLabelElement() {
            if ((this._lblStateLabel == null)) {
                StringValueWrapper helpText = new StringValueWrapper("State");
                MVCViewLabel temp10 = new MVCViewLabel("BusinessLine.Tendering.PublishInterestedInReplyingList.lblStateLabel");
                temp10.Controller = this;
                temp10.Id = "lblStateLabel";
                temp10.ParentElement = this._tblContentTableTrRowStateTdCell1;
                temp10.HelpText = helpText;
                temp10.Title = helpText;
                temp10.Text = helpText;
                this._lblStateLabel = temp10;
                if ((this._lblStateLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblStateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new {
                            PreText = string.Empty,
                            PostText = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._lblStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell of the State row, holding the span that shows the list's state.
        /// </summary>
        public virtual void InitializeContentTableRowStateCell2Element() {
            if ((this._tblContentTableTrRowStateTdCell2 == null)) {
                MVCViewTableCell temp11 = new MVCViewTableCell(null);
                temp11.Controller = this;
                temp11.Id = "tblContentTable_trRowState_tdCell2";
                temp11.CssClass = "Field";
                temp11.ParentElement = this._tblContentTableTrRowState;
                this._tblContentTableTrRowStateTdCell2 = temp11;
                this._tblContentTableTrRowStateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStateElement();
                this._tblContentTableTrRowStateTdCell2.ChildElements.Add(this._spnState);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the state of the current interested list.
        /// </summary>
        public virtual void InitializeStateElement() {
            if ((this._spnState == null)) {
                // The code "Marketplace.Tendering.ListToPublishState" is registered in
                // IncludedScreenCodes and then passed to the span's constructor. Because of the
                // null guard this runs once per controller instance, and AddIfNew is the call used
                // so repeated codes are not re-added.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ListToPublishState");
                MVCViewSpan temp12 = new MVCViewSpan("Marketplace.Tendering.ListToPublishState");
                temp12.Controller = this;
                temp12.Id = "spnState";
                temp12.ParentElement = this._tblContentTableTrRowStateTdCell2;
                this._spnState = temp12;
                // As with ListVersion, Text is null unless both the current list and its State
                // have a value.
                this._spnState.Text = ((this.Model.CurrentInterestedListToPublish.HasValue && this.Model.CurrentInterestedListToPublish.Value.State.HasValue)
                            ? this.Model.CurrentInterestedListToPublish.Value.State
                            : null);
                if ((this._spnState.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnState.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new {
                            PreText = string.Empty,
                            PostText = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._spnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Empty Validation cell of the State row. It has no ChildElements collection, matching the
        /// ListVersion validation cell.
        /// </summary>
        public virtual void InitializeContentTableRowStateCell3Element() {
            if ((this._tblContentTableTrRowStateTdCell3 == null)) {
                MVCViewTableCell temp13 = new MVCViewTableCell(null);
                temp13.Controller = this;
                temp13.Id = "tblContentTable_trRowState_tdCell3";
                temp13.CssClass = "Validation";
                temp13.ParentElement = this._tblContentTableTrRowState;
                this._tblContentTableTrRowStateTdCell3 = temp13;
            }
        }
        
        /// <summary>
        /// Builds the RealizedLottery row under _tblContentTable with its three cells, using the
        /// same store-then-initialize-children order as the State row.
        /// </summary>
        public virtual void InitializeContentTableRowRealizedLotteryElement() {
            if ((this._tblContentTableTrRowRealizedLottery == null)) {
                MVCViewTableRow temp14 = new MVCViewTableRow(null);
                temp14.Controller = this;
                temp14.Id = "tblContentTable_trRowRealizedLottery";
                temp14.ParentElement = this._tblContentTable;
                this._tblContentTableTrRowRealizedLottery = temp14;
                this._tblContentTableTrRowRealizedLottery.Cells = new MVCViewTableCellCollection();
                this.InitializeContentTableRowRealizedLotteryCell1Element();
                this._tblContentTableTrRowRealizedLottery.Cells.Add(this._tblContentTableTrRowRealizedLotteryTdCell1);
                this.InitializeContentTableRowRealizedLotteryCell2Element();
                this._tblContentTableTrRowRealizedLottery.Cells.Add(this._tblContentTableTrRowRealizedLotteryTdCell2);
                this.InitializeContentTableRowRealizedLotteryCell3Element();
                this._tblContentTableTrRowRealizedLottery.Cells.Add(this._tblContentTableTrRowRealizedLotteryTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of the RealizedLottery row. It reads _tblContentTableTrRowRealizedLottery as
        /// its parent, so the row must be initialized first.
        /// </summary>
        public virtual void InitializeContentTableRowRealizedLotteryCell1Element() {
            if ((this._tblContentTableTrRowRealizedLotteryTdCell1 == null)) {
                MVCViewTableCell temp15 = new MVCViewTableCell(null);
                temp15.Controller = this;
                temp15.Id = "tblContentTable_trRowRealizedLottery_tdCell1";
                temp15.CssClass = "Label";
                temp15.ParentElement = this._tblContentTableTrRowRealizedLottery;
                this._tblContentTableTrRowRealizedLotteryTdCell1 = temp15;
                this._tblContentTableTrRowRealizedLotteryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs after this cell is stored, the same order used for
                // the ListVersion and State labels, where the label reads the cell field as its
                // ParentElement.
                this.InitializeRealizedLotteryLabelElement();
                this._tblContentTableTrRowRealizedLotteryTdCell1.ChildElements.Add(this._lblRealizedLotteryLabel);
            }
        }
    }
}
