////////////////////////////////////////////////////////////////////////////////////////////
// Warning!!! This code is auto-generated. 
// Do NOT modify this file - 
//            any changes made to this file may be lost if the file is regenerated.
////////////////////////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Sorting;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class contains the generated content for the <see cref="ProcedureEditController"/> 
    /// class
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region view elements

        #region MainFormMainTableRowCanceledRowCanceledCell1 elements

        /// <summary>
        /// Lazily builds the part of the view-element tree that shows a cancelled-request notice.
        /// The tree is a table cell holding a div panel, which holds a table with three rows. Row 1
        /// has two cells: one with a warning image and one with a message span built from
        /// Model.CancelUserName and Model.CancelDate. Each initializer creates its element only
        /// while its field is null, wires Controller and ParentElement, and builds its children by
        /// calling their initializers. It then registers itself through AddViewElementInstance.
        /// Calling the top initializer once therefore builds and registers the whole subtree in
        /// parent-before-child order.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1Element()
        {
            // The null guard makes repeated calls do nothing, so the cell and its subtree are
            // created and registered at most once per controller instance through this method.
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1 == null)
            {
                // ParentElement reads the row field as it is now, so the enclosing row should be
                // initialized first; otherwise the cell takes whatever that field holds at this
                // moment.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1 = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceled
                };
                // The collection must exist before the panel is added to it just below.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the panel initializer can
                // read it as its ParentElement. If the panel field is already set, the call does
                // nothing and the existing panel is still added here.
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelElement();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel);

                // The registry key is the element path without the frm/tbl/tr/td prefixes, while
                // Id keeps them; both are needed to look the same element up by name or by
                // rendered id.
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1);
            }
        }

        /// <summary>
        /// Builds the div that wraps the cancellation table and gives it the RequestCanceledPanel
        /// CSS class; the enclosing cell field must already be assigned, as it is when this runs
        /// from the cell initializer.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelElement()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel == null)
            {
                // The Id extends the parent cell Id with the element's own part. For example,
                // "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1" plus
                // "_divRequestCanceledPanel" gives the value below.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel = new MVCViewDiv
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel"
                    , CssClass = "RequestCanceledPanel"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1
                };
                // The child collection is created before the table initializer runs, so the table
                // can be added once it exists.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel);

                // Registration happens only after the table child has been attached, so the
                // registered panel already carries its subtree.
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanel", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel);
            }
        }

        /// <summary>
        /// Builds the table inside the panel and its three rows; each row initializer runs only
        /// after the table field is assigned, because each row reads that field as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel == null)
            {
                // The table's ParentElement is the panel field, which is already set when this
                // runs from the panel initializer.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = new MVCViewTable
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel
                };
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and added one by one in the order Row1, Row2, Row3; each
                // initializer call is followed by adding the field it fills.
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1
                );
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow2Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2
                );
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow3Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3
                );

                // Registered under the path-style key ending in ReqCancel after all three rows
                // have been attached.
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancel", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel);
            }
        }

        /// <summary>
        /// Builds the first row, which carries the warning image in its first cell and the
        /// cancellation text in its second.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 == null)
            {
                // The row's ParentElement is the cancellation table, so the table must already be
                // assigned, as it is during the table initializer.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = new MVCViewTableRow
                {
                    Controller = this
                    , Id =
                        "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel
                };
                // Table rows hold their children in Cells, a MVCViewTableCellCollection, rather
                // than in ChildElements as the other containers here do.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1
                );
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2
                );

                // Registered once both cells have been added, in the order image cell then message
                // cell.
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1);
            }
        }

        /// <summary>
        /// Builds the row's first cell, whose only child is the warning image.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 == null)
            {
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = new MVCViewTableCell
                {
                    Controller = this
                    , Id =
                        "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell1"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1
                };
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // The image initializer reads this cell's field as the image's parent, so the
                // field is assigned before the call.
                InitializeWaningP2GenElement();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements.Add(_imgWaningP2Gen);

                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);
            }
        }

        /// <summary>
        /// Builds the warning image, which has a resource key, fixed alternate text, a tooltip and
        /// a content URL.
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if (_imgWaningP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                var tWaningP2GenHelpText = new StringValueWrapper("Request Canceled");
                // The constructor argument is a resource key, kept apart from the Id
                // "imgWaningP2Gen". That Id is short rather than path-style, unlike the container
                // Ids. Source is resolved through GenerateContentUrl from the relative path
                // images/warning_small.png.
                _imgWaningP2Gen = new MVCViewImage("BusinessLine.Tendering.ProcedureEdit.imgWaningP2GenAlt")
                {
                    Controller = this
                    , Id = "imgWaningP2Gen"
                    , Alt = new StringValueWrapper("Request Canceled")
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1
                    , HelpText = tWaningP2GenHelpText
                    , Title = tWaningP2GenHelpText
                    , Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
                };

                // The registry key "WaningP2Gen" is the name without the img prefix.
                AddViewElementInstance("WaningP2Gen", _imgWaningP2Gen);
            }
        }

        /// <summary>
        /// Builds the row's second cell, with the RequestCanceledMessage CSS class, whose only
        /// child is the message span.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 == null)
            {
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = new MVCViewTableCell
                {
                    Controller = this
                    , Id =
                        "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2"
                    , CssClass = "RequestCanceledMessage"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1
                };
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // The cell field is set just above, so the span initializer can use it as the
                // span's ParentElement.
                InitializeCanceledMessageElement();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(
                    _spnCanceledMessage);

                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);
            }
        }

        /// <summary>
        /// Builds the cancellation message span, whose text fills placeholders {0} and {1} from the
        /// model. It also attaches those same values as a JSON attribute.
        /// </summary>
        public virtual void InitializeCanceledMessageElement()
        {
            if (_spnCanceledMessage == null)
            {
                // The format has two placeholders: {0} takes Model.CancelUserName and {1} takes
                // the result of FormatToHowLongAgoDateTime(Model.CancelDate). This wrapper is
                // shared by HelpText and Title.
                var tCanceledMessageHelpText = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("This Request was cancelled by the user {0} {1}")
                    , Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        Model.CancelUserName,
                        FormatToHowLongAgoDateTime(Model.CancelDate)
                    })
                };
                // Text gets its own wrapper, built the same way as the help text. Each
                // construction calls FormatToHowLongAgoDateTime again, so the model must already
                // hold CancelUserName and CancelDate when this runs.
                _spnCanceledMessage = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCanceledMessage")
                {
                    Controller = this
                    , Id = "spnCanceledMessage"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2
                    , HelpText = tCanceledMessageHelpText
                    , Title = tCanceledMessageHelpText
                    , Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("This Request was cancelled by the user {0} {1}")
                        , Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            Model.CancelUserName,
                            FormatToHowLongAgoDateTime(Model.CancelDate)
                        })
                    }
                };
                // Text was just set to a StringFormatValueWrapper, so this branch runs and writes
                // data-sentencevalues. That attribute is a JSON list with one entry per
                // placeholder, in the same order as the format values.
                if (_spnCanceledMessage.Text is StringFormatValueWrapper)
                    _spnCanceledMessage.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(new List<dynamic>
                        {
                            new
                            {
                                // Each entry has an empty Name. Its TranslationValue is the
                                // value's string form when HasValue is true, otherwise an empty
                                // string, so a missing user name or date gives "" rather than
                                // failing. The date entry calls FormatToHowLongAgoDateTime twice,
                                // once for HasValue and once for Value.
                                Name = string.Empty
                                ,
                                TranslationValue =
                                    Model.CancelUserName.HasValue
                                    ?
                                    Model.CancelUserName.Value.ToString()
                                    :
                                    string.Empty
                            },
                            new
                            {
                                Name = string.Empty
                                ,
                                TranslationValue =
                                    FormatToHowLongAgoDateTime(Model.CancelDate).HasValue
                                    ?
                                    FormatToHowLongAgoDateTime(Model.CancelDate).Value.ToString()
                                    :
                                    string.Empty
                            }
                        });

                // Registered under "CanceledMessage" only after the attribute has been set.
                AddViewElementInstance("CanceledMessage", _spnCanceledMessage);
            }
        }

        /// <summary>
        /// Builds the second row of the cancellation table, which holds a single cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow2Element()
        {
            if (_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2 == null)
            {
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2 = new MVCViewTableRow
                {
                    Controller = this
                    , Id =
                        "frmMainForm_tblMainTable_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow2"
                    , ParentElement = _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel
                };
                // As with the first row, cells go into a new Cells collection created before the
                // cell initializer runs.
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2.Cells = new MVCViewTableCellCollection();
                // The row field is assigned above, so the cell initializer can read it as its
                // parent. The field that initializer fills is then added to Cells.
                InitializeMainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow2Cell1Element();
                _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2.Cells.Add(
                    _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1
                );

                // Registered after its single cell has been added, completing the second row
                // before the table initializer moves on to the third.
                AddViewElementInstance("MainFormMainTableRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow2", _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2);
            }
        }

        #endregion

        #endregion
    }
}
