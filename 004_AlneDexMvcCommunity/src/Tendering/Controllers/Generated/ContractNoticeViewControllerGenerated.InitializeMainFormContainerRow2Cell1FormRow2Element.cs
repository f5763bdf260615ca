/*
 * Builds, on first call, one branch of the view's element tree: a form row whose cell holds a
 * summary widget, which wraps a detail table of label and field rows. Each Initialize method
 * creates its element only while its backing field is null. It then sets Controller, Id and
 * ParentElement, creates an empty child collection, and calls each child's initializer before
 * adding that child's field to the collection. A parent's field is assigned before its children
 * are built, because each child copies the parent field into its own ParentElement. Calling a
 * child initializer first leaves that child with a null parent, and the later parent call will not
 * rebuild it. The buyer name span reads Model.ManagingAuthorityName and writes a node identifier
 * back onto it, so the model must be loaded before this branch is built.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Core.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts;
using StarterSTSLib;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Extensions;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;
using ContractNoticeViewModel = AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary />
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Element()
        {
            // The null guard makes repeated calls do nothing, so the row is built once and its
            // single cell is never added twice. Clearing the field forces a fresh row on the next
            // call, but it does not remove the old row from whatever collection already holds it.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 == null))
            {
                // ParentElement is read from the form table field at this moment. If the table has
                // not been initialized yet, the row keeps a null parent even after the table is
                // created later.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                                                                     {
                                                                         Controller = this,
                                                                         Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2",
                                                                         ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
                                                                     };
                // Rows keep their children in Cells rather than ChildElements. The collection must
                // exist before the Add below, or that Add throws a NullReferenceException.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // This runs after the row field is assigned, so the cell built inside picks up
                // this row as its ParentElement.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1Element();
                // Adds whatever the cell initializer left in its field. If that field was already
                // set by an earlier direct call, the existing instance is added here unchanged.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1);
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1Element()
        {
            // Same build-once guard as the row above. A second call leaves the existing cell and
            // its child list untouched.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                                                                            {
                                                                                Controller = this,
                                                                                Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1",
                                                                                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2
                                                                            };
                // Cells hold general view elements in ChildElements, unlike rows, which hold only
                // cells.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The summary widget is fully configured, including its detail table, before it is
                // added to this cell.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo);
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoElement()
        {
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo == null))
            {
                // Unlike the table, row and cell elements, the widget is constructed with a dotted
                // key, made of the view path followed by the element Id. HelpText and Title are
                // fixed literal wrappers, not values read from the model.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo")
                                                                                                 {
                                                                                                     Controller = this,
                                                                                                     Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo",
                                                                                                     ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1,
                                                                                                     HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Sumary Info"),
                                                                                                     Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Sumary Info")
                                                                                                 };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // WidgetTitle is set separately from Title, with the same literal text. Changing
                // one of them leaves the other as it was.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Sumary Info");
                // The shared static FALSE and TRUE wrappers are used for these two flags, while
                // the next flag gets a newly constructed wrapper holding false.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                // With ContentStartsClosed false, the widget's content begins open.
                // OpenContentPosition is OnControl.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.OnControl;
                // The detail table is built only after the widget exists, so the table's
                // ParentElement points to this widget.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail);
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailElement()
        {
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail == null))
            {
                // The detail table uses CssClass "Form". Its rows split each entry into a "Label"
                // cell and a "Field" cell.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                                                                                                              {
                                                                                                                  Controller = this,
                                                                                                                  Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail",
                                                                                                                  CssClass = "Form",
                                                                                                                  ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo
                                                                                                              };
                // The child collection is created empty here. The six row initializers below then
                // fill it one Add at a time.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are added in the order row0, Row1, Row6, Row2, Row4, Row5. The collection
                // keeps the order of the Add calls, so the number in a row's name does not give
                // its position. Row6 is the third child.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailrow0Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1);
                // Row6 is built and added between Row1 and Row2. To move a row, move both its
                // initializer call and its Add call together.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow6Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5);
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailrow0Element()
        {
            // Same build-once pattern for the first detail row. Note the lowercase "row0" in this
            // row's field, Id and method names, which differs from the other rows.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                                                                                                                  {
                                                                                                                      Controller = this,
                                                                                                                      Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trrow0",
                                                                                                                      ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail
                                                                                                                  };
                // Each detail row gets exactly two cells, added label cell first and field cell
                // second.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The label cell is created and added before the field cell. The Cells order
                // follows the order of these Add calls.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailrow0Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailrow0Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2);
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailrow0Cell1Element()
        {
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1 == null))
            {
                // This cell uses CssClass "Label" and holds only the buyer label. The sibling cell
                // for row0 uses "Field".
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                                                                                                                        {
                                                                                                                            Controller = this,
                                                                                                                            Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trrow0_tdCell1",
                                                                                                                            CssClass = "Label",
                                                                                                                            ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0
                                                                                                                        };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label's field is filled here and then added. A label already created
                // elsewhere would be added as the same instance.
                InitializeBuyerLabelElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1.ChildElements.Add(_lblBuyerLabel);
            }
        }

        /// <summary />
        public virtual void InitializeBuyerLabelElement()
        {
            // The label is built once, and its data-sentencevalues attribute is computed only
            // during that first build.
            if ((_lblBuyerLabel == null))
            {
                // The label has the short Id "lblBuyerLabel", which does not follow the path-style
                // Ids of the surrounding containers. Its key carries the view prefix plus that Id.
                // HelpText, Title and Text all hold the same fixed literal.
                _lblBuyerLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblBuyerLabel")
                                 {
                                     Controller = this,
                                     Id = "lblBuyerLabel",
                                     ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1,
                                     HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer"),
                                     Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer"),
                                     Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer")
                                 };
                // The runtime type of Text is checked here. The attribute is written only when
                // Text is a StringFormatValueWrapper; for any other wrapper type the label gets no
                // data-sentencevalues attribute.
                if ((_lblBuyerLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // One anonymous object is collected for each entry in the wrapper's Values,
                    // keeping their order.
                    var _sentenceValues = new List<Object>();
                    var _sentenceParts = _lblBuyerLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _item in _sentenceParts.Values)
                    {
                        // Every entry gets an empty clazz. For parts A and one with no value, the
                        // list holds two objects: the first with value A, the second with an empty
                        // string.
                        _sentenceValues.Add(new
                                            {
                                                clazz = string.Empty,
                                                value = _item.HasValue ? _item.Value : string.Empty
                                            });
                    }

                    // The serialized list is written through the Attributes indexer, which
                    // replaces any earlier data-sentencevalues value on this label.
                    _lblBuyerLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailrow0Cell2Element()
        {
            // The second cell of row0 uses CssClass "Field" and holds the span that shows the
            // buyer's name.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                                                                                                                        {
                                                                                                                            Controller = this,
                                                                                                                            Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trrow0_tdCell2",
                                                                                                                            CssClass = "Field",
                                                                                                                            ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0
                                                                                                                        };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is built here before it is added. Building it reads the model, so Model
                // must be available whenever this cell is first created.
                InitializeBuyerNameFieldElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2.ChildElements.Add(_spnBuyerNameField);
            }
        }

        /// <summary />
        public virtual void InitializeBuyerNameFieldElement()
        {
            // The span is built once. Its Text and the model's NodeId are both set only on that
            // first build, so later changes to the model do not update Text through this method.
            if ((_spnBuyerNameField == null))
            {
                // ValueNode is a lambda, so it reads Model.ManagingAuthorityName each time it is
                // invoked. Text, set below, captures the value only once, at build time.
                _spnBuyerNameField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                                     {
                                         Controller = this,
                                         Id = "spnBuyerNameField",
                                         ValueNode = () => Model.ManagingAuthorityName,
                                         ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2
                                     };
                // Model.ManagingAuthorityName is dereferenced here for HasValue, so it must be
                // non-null at this point. When HasValue is true, Text holds the model's value
                // object itself; otherwise Text is null.
                _spnBuyerNameField.Text = Model.ManagingAuthorityName.HasValue == true ? Model.ManagingAuthorityName : null;
                // When Text is null, or any wrapper type other than StringFormatValueWrapper, this
                // block is skipped and the span gets no data-sentencevalues attribute.
                if ((_spnBuyerNameField.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var _sentenceValues = new List<Object>();
                    var _sentenceParts = _spnBuyerNameField.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _item in _sentenceParts.Values)
                    {
                        // Entries work as for the label above: one object per part, each with an
                        // empty clazz, and an empty string where the part has no value.
                        _sentenceValues.Add(new
                                            {
                                                clazz = string.Empty,
                                                value = _item.HasValue ? _item.Value : string.Empty
                                            });
                    }

                    _spnBuyerNameField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // The model value is tagged only when it is non-null and IsEnabled is true. A
                // disabled value keeps whatever NodeId it already had.
                if ((object.ReferenceEquals(Model.ManagingAuthorityName, null) == false) && (Model.ManagingAuthorityName.IsEnabled == true))
                {
                    // The identifier is built from the model value and then named after the span's
                    // Id. Storing it on the model value links that value back to this element.
                    var _nid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ManagingAuthorityName);
                    _nid.Name = "spnBuyerNameField";
                    // This writes to the model, not the view, so building the view changes
                    // Model.ManagingAuthorityName.NodeId as a side effect.
                    Model.ManagingAuthorityName.NodeId = _nid;
                }
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Element()
        {
            // Row1 repeats the row0 pattern under the same detail table: a build-once guard, then
            // a label cell and a field cell, added in that order.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                                                                                                                  {
                                                                                                                      Controller = this,
                                                                                                                      Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1",
                                                                                                                      ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail
                                                                                                                  };
                // The Cells collection is created before the two Add calls below, which would
                // otherwise throw a NullReferenceException.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1);
                // The second cell is built after the first, so the order of these two Add calls
                // decides which cell comes first in the row.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2);
            }
        }

        /// <summary />
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell1Element()
        {
            // Same build-once guard for Row1's label cell, so this cell's child is added only
            // once.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1 == null))
            {
                // This label cell takes Row1 as its ParentElement, so Row1's field must already be
                // assigned when this method runs.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                                                                                                                        {
                                                                                                                            Controller = this,
                                                                                                                            Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell1",
                                                                                                                            CssClass = "Label",
                                                                                                                            ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1
                                                                                                                        };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The request reference label's initializer fills _lblRequestReferenceGen, which
                // is then added to this cell. The cell gets whatever value that field holds after
                // the call.
                InitializeRequestReferenceGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1.ChildElements.Add(_lblRequestReferenceGen);
            }
        }
    }
}
