/*
 * Builds the Mipyme section and the start of the object-of-the-contract section of the opportunity
 * detail view as a tree of view elements, each held in a controller field. Every Initialize method
 * creates its element only while its field is null, sets Controller, Id and ParentElement, then
 * calls the initializer of each child and adds that child's field to its own collection. A parent
 * is assigned to its field before its child initializers run, because each child reads that field
 * as its ParentElement. The null checks make repeated calls do nothing, so children are never
 * added twice. Data comes from the Model through lambdas, which are evaluated when the element
 * reads them.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Builds the cell that holds the Mipyme fieldset. Its ParentElement is read from the
        /// Mipymes row field at creation, so that row must already exist or the cell is left with a
        /// null parent.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentMipymesRowCell1Element() {
            if ((_tblContainerTrRowContentTdCell1TblTableContentTrMipymesRowTdCell1 == null)) {
                _tblContainerTrRowContentTdCell1TblTableContentTrMipymesRowTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trMipymesRow_tdCell1",
                        ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrMipymesRow};
                _tblContainerTrRowContentTdCell1TblTableContentTrMipymesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called only after this cell is stored in its field, so the fieldset picks the
                // cell up as its ParentElement; the Add on the next line then uses the field that
                // call has filled.
                this.InitializeMipymeElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrMipymesRowTdCell1.ChildElements.Add(_fdsMipyme);
            }
        }
        public virtual void InitializeMipymeElement() {
            if ((_fdsMipyme == null)) {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Mipyme" text. The constructor argument and SentenceCode are separate
                // keys.
                StringValueWrapper sVWrapper = new StringValueWrapper("Mipyme");
                _fdsMipyme = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsMipyme") {
                        Controller = this,
                        Id = "fdsMipyme",
                        ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrMipymesRowTdCell1,
                        HelpText = sVWrapper,
                        Title = sVWrapper,
                        Legend = sVWrapper,
                        SentenceCode = "Community.Tendering.OpportunityDetail.fdsMipyme.ScreenElementHelpText"};
                _fdsMipyme.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The detail table is built inside the fieldset and becomes its only child.
                this.InitializeMipymeDetailElement();
                _fdsMipyme.ChildElements.Add(_fdsMipymeTblDetail);
            }
        }
        public virtual void InitializeMipymeDetailElement() {
            if ((_fdsMipymeTblDetail == null)) {
                _fdsMipymeTblDetail = new MVCViewTable() {
                        Controller = this,
                        Id = "fdsMipyme_tblDetail",
                        CssClass = "Form",
                        ParentElement = _fdsMipyme};
                _fdsMipymeTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMipymeDetailRow1Element();
                _fdsMipymeTblDetail.ChildElements.Add(_fdsMipymeTblDetailTrRow1);
            }
        }
        /// <summary>
        /// The row gets three cells in this order: label, field and validation. The order of the
        /// Add calls sets their order in the row.
        /// </summary>
        public virtual void InitializeMipymeDetailRow1Element() {
            if ((_fdsMipymeTblDetailTrRow1 == null)) {
                _fdsMipymeTblDetailTrRow1 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "fdsMipyme_tblDetail_trRow1",
                        ParentElement = _fdsMipymeTblDetail};
                _fdsMipymeTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMipymeDetailRow1Cell1Element();
                _fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell1);
                this.InitializeMipymeDetailRow1Cell2Element();
                _fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell2);
                this.InitializeMipymeDetailRow1Cell3Element();
                _fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell3);
            }
        }
        public virtual void InitializeMipymeDetailRow1Cell1Element() {
            if ((_fdsMipymeTblDetailTrRow1TdCell1 == null)) {
                _fdsMipymeTblDetailTrRow1TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsMipyme_tblDetail_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsMipymeTblDetailTrRow1};
                _fdsMipymeTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMipymeLabelElement();
                _fdsMipymeTblDetailTrRow1TdCell1.ChildElements.Add(_lblMipymeLabel);
            }
        }
        public virtual void InitializeMipymeLabelElement() {
            if ((_lblMipymeLabel == null)) {
                // HelpText, Title and Text all share this one wrapper, so the label's tooltip,
                // title and visible text match.
                StringValueWrapper sVWrapper = new StringValueWrapper("Procedure limited to Mipymes?");
                _lblMipymeLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblMipymeLabel") {
                        Controller = this,
                        Id = "lblMipymeLabel",
                        ParentElement = _fdsMipymeTblDetailTrRow1TdCell1,
                        HelpText = sVWrapper,
                        Title = sVWrapper,
                        Text = sVWrapper};
                // Only a format wrapper carries placeholder values. These are written into the
                // data-sentencevalues attribute as a JSON list, one entry per value, with an empty
                // name and the value's text, or an empty string when it has none. For example,
                // values "A" and an empty one give [{name:"",value:"A"},{name:"",value:""}].
                if ((_lblMipymeLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textValue = (_lblMipymeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in textValue.Values) {
                        string name = string.Empty;
                        string val = (value.HasValue ? value.Value : string.Empty);
                        sentenceValues.Add(new { name = name, value = val });
                    }
                    string jsonHtml = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    _lblMipymeLabel.Attributes["data-sentencevalues"] = jsonHtml;
                }
            }
        }
        public virtual void InitializeMipymeDetailRow1Cell2Element() {
            if ((_fdsMipymeTblDetailTrRow1TdCell2 == null)) {
                _fdsMipymeTblDetailTrRow1TdCell2 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsMipyme_tblDetail_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = _fdsMipymeTblDetailTrRow1};
                _fdsMipymeTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMipymeRadioButtonElement();
                _fdsMipymeTblDetailTrRow1TdCell2.ChildElements.Add(_rdbgMipymeRadioButton);
            }
        }
        public virtual void InitializeMipymeRadioButtonElement() {
            if ((_rdbgMipymeRadioButton == null)) {
                // An empty wrapper is used for HelpText and Title, so the radio group has no help
                // or title text of its own.
                StringValueWrapper sVWrapper = new StringValueWrapper("");
                // The constructor receives the false-text sentence code. The same code is passed
                // again as the false-text code to the item creator below.
                _rdbgMipymeRadioButton = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgMipymeRadioButtonFalseText") {
                        Controller = this,
                        Id = "rdbgMipymeRadioButton",
                        Name = "rdbgMipymeRadioButton",
                        ValueNode = () => {
                            return Model.LimitRepliesToSmallCompanies;
                        },
                        IsEnabled = false,
                        ParentElement = _fdsMipymeTblDetailTrRow1TdCell2,
                        HelpText = sVWrapper,
                        Title = sVWrapper};
                // The boolean creator produces the two radio items from the node, with "Yes" and
                // "No" as default texts and one sentence code for each of true and false.
                _rdbgMipymeRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMipymeRadioButton, Model.LimitRepliesToSmallCompanies, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgMipymeRadioButtonTrueText", "Community.Tendering.OpportunityDetail.rdbgMipymeRadioButtonFalseText");
                // A node identifier is attached only when the node exists and is enabled. Its Name
                // is set to the group's Name, "rdbgMipymeRadioButton", so the node and the radio
                // group carry the same name.
                if (((Model.LimitRepliesToSmallCompanies != null) 
                            && Model.LimitRepliesToSmallCompanies.IsEnabled)) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.LimitRepliesToSmallCompanies);
                    nodeIdentifier.Name = "rdbgMipymeRadioButton";
                    Model.LimitRepliesToSmallCompanies.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// The validation cell gets no child collection and no children here; it is created empty,
        /// with only its CSS class.
        /// </summary>
        public virtual void InitializeMipymeDetailRow1Cell3Element() {
            if ((_fdsMipymeTblDetailTrRow1TdCell3 == null)) {
                _fdsMipymeTblDetailTrRow1TdCell3 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsMipyme_tblDetail_trRow1_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _fdsMipymeTblDetailTrRow1};
            }
        }
        public virtual void InitializeContainerRowContentCell1TableContentRowObjectOfTheContractElement() {
            if ((_tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContract == null)) {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContract = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowObjectOfTheContract",
                        IsVisible = new DelegateValueWrapper<bool?>(() => {
                            bool? tempResult;
                            if (Model.DisplayObjectOfTheContract.Value.Value) {
                                if (((Model.DisplayContractLocation.Value.Value 
                                                || Model.DisplayCPVCategory.Value.Value) 
                                                || (Model.ContractDuration.HasValue && Model.ContractDurationType.HasValue))) {
                                    tempResult = true;
                                }
                                else {
                                    tempResult = false;
                                }
                            }
                            else {
                                tempResult = false;
                            }
                            return tempResult;
                        }),
                        ParentElement = _tblContainerTrRowContentTdCell1TblTableContent};
                _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContract.Cells = new MVCViewTableCellCollection();
                // The cell is created after the row is stored, so it takes the row as its parent,
                // and it becomes the row's only cell.
                this.InitializeContainerRowContentCell1TableContentRowObjectOfTheContractCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContract.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContractTdCell1);
            }
        }
        public virtual void InitializeContainerRowContentCell1TableContentRowObjectOfTheContractCell1Element() {
            if ((_tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContractTdCell1 == null)) {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContractTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowObjectOfTheContract_tdCell1",
                        ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContract};
                _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeObjectOfTheContractElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContractTdCell1.ChildElements.Add(_fdsObjectOfTheContract);
            }
        }
        public virtual void InitializeObjectOfTheContractElement() {
            if ((_fdsObjectOfTheContract == null)) {
                // As in the Mipyme fieldset, one wrapper supplies HelpText, Title and Legend, so
                // all three read "Object of the Contract".
                StringValueWrapper sVWrapper = new StringValueWrapper("Object of the Contract");
                _fdsObjectOfTheContract = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsObjectOfTheContract") {
                        Controller = this,
                        Id = "fdsObjectOfTheContract",
                        ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContractTdCell1,
                        HelpText = sVWrapper,
                        Title = sVWrapper,
                        Legend = sVWrapper,
                        SentenceCode = "Community.Tendering.OpportunityDetail.fdsObjectOfTheContract.ScreenElementHelpText"};
                _fdsObjectOfTheContract.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The detail table's initializer runs after the fieldset is stored, so the table
                // can use the fieldset as its parent. The Add on the next line then uses the field
                // that this call fills.
                this.InitializeObjectOfTheContractDetailElement();
                _fdsObjectOfTheContract.ChildElements.Add(_fdsObjectOfTheContractTblDetail);
            }
        }
    }
}
