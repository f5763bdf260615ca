/*
 * Builds, on demand, part of the view element tree for the contract notice screen: the value span
 * in row 8 cell 2, and all of row 8 cell 3, which nests a one-row table holding a label span and a
 * value span. Each initializer creates its element only while its field is still null, stores it
 * in that field, links it to its parent through the parent's field, then calls its children's
 * initializers and adds them in order. Children read the parent's field for ParentElement, so
 * parents must run first; a child initializer called on its own leaves its ParentElement null.
 * Span texts come from the model's CurrentNotice or from fixed strings.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Constants;
using System.ServiceModel;
using ServiceModel = System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.MetaModels.Constants;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Base ViewController for the Screen Tendering.ContractNoticeView.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        #region ViewElement Declarations
        /// <summary>
        /// These fields cache the elements of the nested table in row 8 cell 3. Each stays null
        /// until its initializer runs, and the initializers test that null so an element is not
        /// rebuilt once its field is set.
        /// </summary>
        protected MVCViewTable _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue;
        protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1;
        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1;
        /// <summary>
        /// Label span in the first cell of the nested row; its text is a fixed English string, not
        /// model data.
        /// </summary>
        protected MVCViewSpan _spnRelatedBuyerCatalogGen;
        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2;
        /// <summary>
        /// Value span in the second cell of the nested row, showing the notice's
        /// RelatedBuyerCatalogue value.
        /// </summary>
        protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue;
        #endregion
        /// <summary>
        /// Creates the span that shows the notice's RequestFromBuyerCatalogue flag as a translated
        /// Yes or No. Its ParentElement is read from the row 8 cell 2 field, so that cell must
        /// already be built when this runs.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell2RequestFromBuyerCatalogueElement() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue == null) {
                var pThis = this;
                // ValueNode is a lambda, so CurrentNotice.Value is read only when something
                // invokes it, not while the span is being built.
                var newElement = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell2_spnRequestFromBuyerCatalogue",
                    ValueNode = () => this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2;
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue = newElement;
                // Text is chosen by the flag: true gives the Global.Actions.Yes static sentence
                // with "Yes" as its default value, and false gives Global.Actions.No with "No". If
                // CurrentNotice or the flag has no value, Text is null.
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue.HasValue) ? (this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue.Value.Value ? new TranslatorValueWrapper {
                    ScreenCode = "Global.Actions.Yes",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.STATIC_SENTENCE,
                    DefaultValue = new StringValueWrapper("Yes")
                } : new TranslatorValueWrapper {
                    ScreenCode = "Global.Actions.No",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.STATIC_SENTENCE,
                    DefaultValue = new StringValueWrapper("No")
                }) : null;
                // Only a StringFormatValueWrapper text has its format values copied into the
                // data-sentencevalues attribute. Each value becomes an entry with an empty
                // pattern, and a missing value becomes an empty string, so the values "3" and none
                // serialize as two entries with values "3" and "". A null text fails the type test
                // and is skipped.
                if(_fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue.Text is StringFormatValueWrapper) {
                    var attributeValues = new List<object>();
                    var wrapper = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue.Text as StringFormatValueWrapper;
                    foreach(var value in wrapper.Values) {
                        attributeValues.Add(new { pattern = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell2SpnRequestFromBuyerCatalogue.Attributes["data-sentencevalues"] = attributeValues.SerializeToHtmlAttribute();
                }
                
                // The model node is tagged with this span's element name only when the notice
                // exists and the node is non-null and enabled, which ties the node back to the
                // span; otherwise NodeId is left as it was.
                if(this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue != null) && this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue);
                    nodeId.Name = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell2_spnRequestFromBuyerCatalogue";
                    this.Model.CurrentNotice.Value.RequestFromBuyerCatalogue.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Builds cell 3 of row 8 with the Validation CSS class and fills it with the related buyer
        /// catalogue table. Its parent is read from the row 8 field, so that row must be built
        /// first.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell3Element() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3 == null) {
                var pThis = this;
                var newElement = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell3",
                    CssClass = "Validation"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8;
                // The field is set before the child initializer runs because the child reads this
                // field as its ParentElement; reversing the order would leave the table without a
                // parent.
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3 = newElement;
                // A new collection is created before anything is added, so the cell starts with no
                // children.
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueElement();
                // This Add runs only on the call that created the cell, so repeated calls do not
                // add the table twice.
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3.ChildElements.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue);
            }
        }
        /// <summary>
        /// Builds the nested table inside cell 3 and gives it its single row.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueElement() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue == null) {
                var pThis = this;
                var newElement = new MVCViewTable(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell3_tblRelatedBuyerCatalogue"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3;
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue = newElement;
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The row initializer runs after the table field is assigned above, for the same
                // parent-link reason as in the cell.
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Element();
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue.ChildElements.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1);
            }
        }
        /// <summary>
        /// Builds the table's only row. A row keeps its cells in a Cells collection rather than in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Element() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1 == null) {
                var pThis = this;
                var newElement = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell3_tblRelatedBuyerCatalogue_trRow1"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogue;
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1 = newElement;
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Cells are added in call order, so the label cell comes first and the value cell
                // second; swapping these two pairs swaps the columns.
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Cell1Element();
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1);
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Cell2Element();
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Builds the first cell, which holds only the label span.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Cell1Element() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1 == null) {
                var pThis = this;
                var newElement = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell3_tblRelatedBuyerCatalogue_trRow1_tdCell1"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1;
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1 = newElement;
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeRelatedBuyerCatalogGenElement();
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1.ChildElements.Add(this._spnRelatedBuyerCatalogGen);
            }
        }
        /// <summary>
        /// Builds the label span. Unlike the other elements in this tree, its constructor is given
        /// a screen-scoped code string rather than null.
        /// </summary>
        public virtual void InitializeRelatedBuyerCatalogGenElement() {
            if(this._spnRelatedBuyerCatalogGen == null) {
                var valueWrapper = new StringValueWrapper("Related Buyer Catalog");
                var pThis = this;
                var newElement = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnRelatedBuyerCatalogGen") {
                    Controller = this,
                    Id = "spnRelatedBuyerCatalogGen"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell1;
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Related Buyer Catalog" string.
                newElement.HelpText = valueWrapper;
                newElement.Title = valueWrapper;
                newElement.Text = valueWrapper;
                pThis._spnRelatedBuyerCatalogGen = newElement;
                // Same data-sentencevalues step as for the other spans, applied only when the
                // label text is a StringFormatValueWrapper.
                if(_spnRelatedBuyerCatalogGen.Text is StringFormatValueWrapper) {
                    var attributeValues = new List<object>();
                    var wrapper = _spnRelatedBuyerCatalogGen.Text as StringFormatValueWrapper;
                    foreach(var value in wrapper.Values) {
                        attributeValues.Add(new { pattern = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnRelatedBuyerCatalogGen.Attributes["data-sentencevalues"] = attributeValues.SerializeToHtmlAttribute();
                }
                
            }
        }
        /// <summary>
        /// Builds the second cell, which holds the value span.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Cell2Element() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2 == null) {
                var pThis = this;
                var newElement = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell3_tblRelatedBuyerCatalogue_trRow1_tdCell2"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1;
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2 = newElement;
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Cell2RelatedBuyerCatalogueElement();
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2.ChildElements.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue);
            }
        }
        /// <summary>
        /// Builds the value span with the Bold CSS class. Its ParentElement comes from the second
        /// cell's field, so that cell must be built first.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow8Cell3RelatedBuyerCatalogueRow1Cell2RelatedBuyerCatalogueElement() {
            if(this._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue == null) {
                var pThis = this;
                var newElement = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow8_tdCell3_tblRelatedBuyerCatalogue_trRow1_tdCell2_spnRelatedBuyerCatalogue",
                    CssClass = "Bold"
                };
                newElement.ParentElement = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2;
                pThis._fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue = newElement;
                // The model's RelatedBuyerCatalogue wrapper itself is assigned as the text. When
                // there is no current notice, or the field has no value, Text is null.
                _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RelatedBuyerCatalogue.HasValue) ? this.Model.CurrentNotice.Value.RelatedBuyerCatalogue : null;
                // A model-supplied text can be a StringFormatValueWrapper; when it is, its values
                // are serialized into data-sentencevalues the same way as in the other spans.
                if(_fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue.Text is StringFormatValueWrapper) {
                    var attributeValues = new List<object>();
                    var wrapper = _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue.Text as StringFormatValueWrapper;
                    foreach(var value in wrapper.Values) {
                        attributeValues.Add(new { pattern = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _fdsRequestSummaryInfoP2GenTblDetailTrRow8TdCell3TblRelatedBuyerCatalogueTrRow1TdCell2SpnRelatedBuyerCatalogue.Attributes["data-sentencevalues"] = attributeValues.SerializeToHtmlAttribute();
                }
                
            }
        }
    }
}
