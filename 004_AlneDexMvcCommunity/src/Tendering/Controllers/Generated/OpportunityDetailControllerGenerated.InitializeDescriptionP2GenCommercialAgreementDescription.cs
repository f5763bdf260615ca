/*
 * Builds, on demand, part of the view-element tree for an opportunity detail page. It covers a
 * per-row description span for a commercial agreement grid and the Annual Purchasing Plan section:
 * a row, its cell, a fieldset, a details table, and the label and field cells of that table's
 * first row. Each section initializer creates its element only while its backing field is null,
 * sets ParentElement from the parent's field, then calls the initializer of each child and adds
 * that child's field to its own collection. Because the parent field is assigned before its
 * children are initialized, every child sees a non-null parent; calling an initializer a second
 * time adds nothing. The description span is different: it is built fresh on every call, is not
 * stored in a field, and links the model's Description node back to the row it belongs to.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.SupportData.Constants;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Lib;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Builds the span for the Description column of one grid row and returns it to the caller,
        /// which must attach it. The row index keeps Ids unique, so row 3 gets
        /// "tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_3".
        /// ValueNode is a lambda, so item.Value.Description is read when the delegate runs, not
        /// when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(MVCViewElement columnCommercialAgreementDescriptionColumn, CommercialAgreementItemModelValueNode item, int rowIdxCommercialAgreementGrid) {
            MVCViewSpan spnCommercialAgreementDescription_Local = new MVCViewSpan(null) {
                        Controller = this,
                        Id = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", rowIdxCommercialAgreementGrid),
                        ValueNode = () => item.Value.Description,
                        ParentElement = columnCommercialAgreementDescriptionColumn
                    };
            // Text stays null unless both the item and its Description carry a value, so an empty
            // row renders an empty span.
            spnCommercialAgreementDescription_Local.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // A format wrapper's arguments are copied into the data-sentencevalues attribute as a
            // list of Key/Value entries with empty keys. An argument without a value becomes an
            // empty string, so arguments "A" and a missing one give two entries with Values "A"
            // and "".
            if (spnCommercialAgreementDescription_Local.Text is StringFormatValueWrapper) {
                var spnCommercialAgreementDescription_SentenceValues_Local = new List<object>();
                var spnCommercialAgreementDescription_FormatText_Local = (spnCommercialAgreementDescription_Local.Text as StringFormatValueWrapper);
                foreach (var value_Local in spnCommercialAgreementDescription_FormatText_Local.Values)
                {
                    spnCommercialAgreementDescription_SentenceValues_Local.Add(new { Key = string.Empty, Value = value_Local.HasValue ? value_Local.Value : string.Empty });
                }
                spnCommercialAgreementDescription_Local.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnCommercialAgreementDescription_SentenceValues_Local);
                
            }
            // Only an existing, enabled Description node gets a NodeId. Unlike the Text step
            // above, this one checks Description for null before reading it.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                        MVCViewElementNodeIdentifier tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_0_ElementId_Local = new MVCViewElementNodeIdentifier(item.Value.Description);
                        // The identifier's Name uses the same format and row index as the span's
                        // Id, so for a given row the node and the span carry the same name.
                        tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_0_ElementId_Local.Name = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", rowIdxCommercialAgreementGrid);
                        item.Value.Description.NodeId = tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_0_ElementId_Local;
            }
            {
                
                // The span is returned rather than stored, so each call for the same row index
                // yields a new instance with the same Id.
                return (spnCommercialAgreementDescription_Local);
            }
        }

        /// <summary>
        /// Creates the Annual Purchasing Plan row once. Its ParentElement is read from
        /// _tblContainerTrRowContentTdCell1TblTableContent at that moment, so that table must
        /// already be initialized or the row gets a null parent.
        /// </summary>
        public virtual void InitializeRowAPPElement() {
            if (_trRowAPP == null)
            {
                this._trRowAPP = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trRowAPP",
                        IsVisible = new DelegateValueWrapper<bool?>(() => 
                            {
                                // Visible only when both values are present. Because &&
                                // short-circuits, CurrentNotice is not touched when
                                // AnnualPurchasingPlan has no value. A plan that has a value while
                                // the acquisition flag has none hides the row.
                                return (Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue);
                            }
                        ),
                        ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent
                    };
                // The collection must exist before the child cell is added; the cell's initializer
                // only assigns _trRowAPPTdCell1, and the add happens here.
                _trRowAPP.Cells = new MVCViewTableCellCollection();
                {
                    InitializeRowAPPCell1Element();
                    _trRowAPP.Cells.Add(_trRowAPPTdCell1);
                }
            }
        }

        /// <summary>
        /// Creates the row's single cell, which holds nothing but the plan fieldset.
        /// </summary>
        public virtual void InitializeRowAPPCell1Element() {
            if (_trRowAPPTdCell1 == null)
            {
                this._trRowAPPTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowAPP_tdCell1",
                        ParentElement = this._trRowAPP
                    };
                _trRowAPPTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializePAAInfoElement();
                    _trRowAPPTdCell1.ChildElements.Add(_fdsPAAInfo);
                }
            }
        }

        /// <summary>
        /// Creates the fieldset once. One wrapper object serves as HelpText, Title and Legend, so
        /// all three show the same text.
        /// </summary>
        public virtual void InitializePAAInfoElement() {
            if (_fdsPAAInfo == null)
            {
                StringValueWrapper fdsPAAInfoLegend_Local = new StringValueWrapper("Annual Purchasing Plan");
                // The string passed to the constructor and SentenceCode share a prefix;
                // SentenceCode only adds the ScreenElementHelpText suffix.
                this._fdsPAAInfo = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsPAAInfo") {
                        Controller = this,
                        Id = "fdsPAAInfo",
                        ParentElement = this._trRowAPPTdCell1,
                        HelpText = fdsPAAInfoLegend_Local,
                        Title = fdsPAAInfoLegend_Local,
                        Legend = fdsPAAInfoLegend_Local,
                        SentenceCode = "Community.Tendering.OpportunityDetail.fdsPAAInfo.ScreenElementHelpText"
                    };
                _fdsPAAInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializePAAInfoAnnualPurchasingPlanDetailsElement();
                    _fdsPAAInfo.ChildElements.Add(_fdsPAAInfoTblAnnualPurchasingPlanDetails);
                }
            }
        }

        /// <summary>
        /// Creates the details table, styled "Form", and fills it with seven rows. They are added
        /// in the order of the blocks below, so moving a block moves its row on the page.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsElement() {
            if (_fdsPAAInfoTblAnnualPurchasingPlanDetails == null)
            {
                this._fdsPAAInfoTblAnnualPurchasingPlanDetails = new MVCViewTable(null) {
                        Controller = this,
                        Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails",
                        CssClass = "Form",
                        ParentElement = this._fdsPAAInfo
                    };
                _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializePAAInfoAnnualPurchasingPlanDetailsRow1Element();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1);
                }
                {
                    InitializeRowApp_1Element();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowApp_1);
                }
                {
                    InitializeRowMissionVisionElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowMissionVision);
                }
                {
                    InitializeRowAcqEstTotalValueElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowAcqEstTotalValue);
                }
                {
                    InitializeRowMenorCuantiaContractLimitElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowMenorCuantiaContractLimit);
                }
                {
                    InitializeRowMinimaCuantiaContractLimitElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowMinimaCuantiaContractLimit);
                }
                {
                    InitializeRowAnnualPurchasingPlanListElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowAnnualPurchasingPlanList);
                }
            }
        }

        /// <summary>
        /// The first row holds two cells, label first and field second; their order in Cells
        /// follows the order of the two calls.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Element() {
            if (_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1 == null)
            {
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1",
                        ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails
                    };
                _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells = new MVCViewTableCellCollection();
                {
                    InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell1Element();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1);
                }
                {
                    InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell2Element();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2);
                }
            }
        }

        /// <summary>
        /// Label cell of the first row, styled "Label", holding the question text.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell1Element() {
            if (_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1 == null)
            {
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1
                    };
                _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializeAcquisitionFromAnnualPurchasingPlanLabelElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1.ChildElements.Add(_lblAcquisitionFromAnnualPurchasingPlanLabel);
                }
            }
        }

        /// <summary>
        /// Creates the question label once. The same wrapper is used for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeAcquisitionFromAnnualPurchasingPlanLabelElement() {
            if (_lblAcquisitionFromAnnualPurchasingPlanLabel == null)
            {
                StringValueWrapper lblAcquisitionFromAnnualPurchasingPlanLabel_Local = new StringValueWrapper("Is it an acquisition from the Annual Purchasing Plan?");
                this._lblAcquisitionFromAnnualPurchasingPlanLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAcquisitionFromAnnualPurchasingPlanLabel") {
                        Controller = this,
                        Id = "lblAcquisitionFromAnnualPurchasingPlanLabel",
                        ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell1,
                        HelpText = lblAcquisitionFromAnnualPurchasingPlanLabel_Local,
                        Title = lblAcquisitionFromAnnualPurchasingPlanLabel_Local,
                        Text = lblAcquisitionFromAnnualPurchasingPlanLabel_Local
                    };
                // This is the same sentence-values step as in the description span: when the label
                // text is a format wrapper, its arguments go into data-sentencevalues with empty
                // keys, and missing values become empty strings.
                if (_lblAcquisitionFromAnnualPurchasingPlanLabel.Text is StringFormatValueWrapper) {
                    var lblAcquisitionFromAnnualPurchasingPlanLabel_SentenceValues_Local = new List<object>();
                    var lblAcquisitionFromAnnualPurchasingPlanLabel_FormatText_Local = (_lblAcquisitionFromAnnualPurchasingPlanLabel.Text as StringFormatValueWrapper);
                    foreach (var value_Local in lblAcquisitionFromAnnualPurchasingPlanLabel_FormatText_Local.Values)
                    {
                        lblAcquisitionFromAnnualPurchasingPlanLabel_SentenceValues_Local.Add(new { Key = string.Empty, Value = value_Local.HasValue ? value_Local.Value : string.Empty });
                    }
                    _lblAcquisitionFromAnnualPurchasingPlanLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAcquisitionFromAnnualPurchasingPlanLabel_SentenceValues_Local);
                    
                }
            }
        }

        /// <summary>
        /// Field cell of the first row, styled "Field". It holds the radio group, which becomes the
        /// cell's only child once its initializer has set
        /// _rdbgAcquisitionFromAnnualPurchasingPlanRadio.
        /// </summary>
        public virtual void InitializePAAInfoAnnualPurchasingPlanDetailsRow1Cell2Element() {
            if (_fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2 == null)
            {
                this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsPAAInfo_tblAnnualPurchasingPlanDetails_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1
                    };
                _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializeAcquisitionFromAnnualPurchasingPlanRadioElement();
                    _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2.ChildElements.Add(_rdbgAcquisitionFromAnnualPurchasingPlanRadio);
                }
            }
        }
    }
}
