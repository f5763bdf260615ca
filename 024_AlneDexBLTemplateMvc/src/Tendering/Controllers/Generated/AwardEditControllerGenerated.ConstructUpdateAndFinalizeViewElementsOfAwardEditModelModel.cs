/*
 * Builds, on first use, a confirmation modal dialog for sending a preliminary report, together
 * with its tree of view elements: a one-row, one-cell table holding a message span, plus an Ok and
 * a Cancel button in the actions area. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls reuse the same instance. The dialog method drives the
 * others, and each child copies its container's field into ParentElement when it is created, so a
 * container must exist before its children are built. Every element is registered by a short name
 * through AddViewElementInstance, and the dialog is also placed in ViewData. Ok posts to
 * ContinueSendPreliminaryReport over ajax and closes the dialog; Cancel only closes it.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Enums.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Construct, Update and Finalize View Elements of AwardEditModel model

        /// <summary>
        /// Entry point of the tree; the null check makes it idempotent, so calling it again neither
        /// rebuilds nor re-registers anything. The dialog is fixed at 650 by 220, with AutoOpen and
        /// EscClose set to false, and with a title close button flag set even though AddTitle is
        /// false.
        /// </summary>
        public virtual void InitializeValidatePublishPreliminaryReportElement()
        {
            if(_mdboxValidatePublishPreliminaryReport == null)
            {
                _mdboxValidatePublishPreliminaryReport = new MVCViewModalDialog()
                {
                    Controller = this,
                    Id = "mdboxValidatePublishPreliminaryReport",
                    CssClass = "FenlalioModalDialogBox",
                    DialogTitle = new StringValueWrapper("Confirm sending Preliminary Report"),
                    AddTitle = BooleanValueWrapper.FALSE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.FALSE,
                    DialogHeight = new IntValueWrapper(220),
                    DialogWidth = new IntValueWrapper(650)
                };
                #region Add Actions Area elements of ValidatePublishPreliminaryReport
                // The dialog field is already assigned at this point, which matters because both
                // buttons read it as their ParentElement; the actions area receives Ok first, then
                // Cancel.
                _mdboxValidatePublishPreliminaryReport.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidatePublishPreliminaryReportAAElement();
                _mdboxValidatePublishPreliminaryReport.ActionsAreaElements.Add(_btnValidatePublishPreliminaryReportAA);
                InitializeCancelPublishPreliminaryReportElement();
                _mdboxValidatePublishPreliminaryReport.ActionsAreaElements.Add(_btnCancelPublishPreliminaryReport);
                #endregion
                #region Add child elements of ValidatePublishPreliminaryReport
                // Building the table cascades down through row, cell and span, so this single call
                // produces the whole content subtree before the table is added.
                _mdboxValidatePublishPreliminaryReport.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidatePublishPreliminaryReportmodalContentTableElement();
                _mdboxValidatePublishPreliminaryReport.ChildElements.Add(_mdboxValidatePublishPreliminaryReportTblmodalContentTable);
                #endregion

                // The inline style keeps the dialog markup hidden when the page is rendered, until
                // something displays it.
                _mdboxValidatePublishPreliminaryReport.Attributes["Style"] = "display:none";

                // The ViewData key is the element Id, while the registry name drops the "mdbox"
                // prefix, so lookups must use the right form for each store.
                ViewData["mdboxValidatePublishPreliminaryReport"] = _mdboxValidatePublishPreliminaryReport;
                AddViewElementInstance("ValidatePublishPreliminaryReport", _mdboxValidatePublishPreliminaryReport);
            }
        }
        
        /// <summary>
        /// Meant to be called from the dialog initializer; if it ran first, ParentElement would be
        /// captured as null, and later calls would not correct it because the table would already
        /// exist.
        /// </summary>
        public virtual void InitializeValidatePublishPreliminaryReportmodalContentTableElement()
        {
            if(_mdboxValidatePublishPreliminaryReportTblmodalContentTable == null)
            {
                // The Id follows a parent_child pattern, here the dialog Id plus
                // "_tblmodalContentTable", and the row and cell below extend it the same way.
                _mdboxValidatePublishPreliminaryReportTblmodalContentTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "mdboxValidatePublishPreliminaryReport_tblmodalContentTable",
                    ParentElement = _mdboxValidatePublishPreliminaryReport
                };
                #region Add child elements of ValidatePublishPreliminaryReportmodalContentTable
                _mdboxValidatePublishPreliminaryReportTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidatePublishPreliminaryReportmodalContentTablerow1Element();
                _mdboxValidatePublishPreliminaryReportTblmodalContentTable.ChildElements.Add(_mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1);
                #endregion


                AddViewElementInstance("ValidatePublishPreliminaryReportmodalContentTable", _mdboxValidatePublishPreliminaryReportTblmodalContentTable);
            }
        }
        
        /// <summary>
        /// A row keeps its cells in a dedicated MVCViewTableCellCollection assigned to Cells,
        /// instead of the ChildElements collection used by the other containers.
        /// </summary>
        public virtual void InitializeValidatePublishPreliminaryReportmodalContentTablerow1Element()
        {
            if(_mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1 == null)
            {
                _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "mdboxValidatePublishPreliminaryReport_tblmodalContentTable_trrow1",
                    ParentElement = _mdboxValidatePublishPreliminaryReportTblmodalContentTable
                };
                // The row gets exactly one cell, so the table renders as a single cell that holds
                // the message.
                _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                InitializeValidatePublishPreliminaryReportmodalContentTablerow1cell1Element();
                _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1.Cells.Add(_mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1);


                AddViewElementInstance("ValidatePublishPreliminaryReportmodalContentTablerow1", _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1);
            }
        }
        
        /// <summary>
        /// The cell carries the bWarning CSS class and is the span's parent, so it must be built
        /// before the span reads this field.
        /// </summary>
        public virtual void InitializeValidatePublishPreliminaryReportmodalContentTablerow1cell1Element()
        {
            if(_mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "mdboxValidatePublishPreliminaryReport_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1
                };
                #region Add child elements of ValidatePublishPreliminaryReportmodalContentTablerow1cell1
                _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidatePublishPreliminaryReportContentElement();
                _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_spnValidatePublishPreliminaryReportContent);
                #endregion


                AddViewElementInstance("ValidatePublishPreliminaryReportmodalContentTablerow1cell1", _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1);
            }
        }
        
        /// <summary>
        /// The span is created with no Text set, so the StringFormatValueWrapper branch below runs
        /// only if Text already holds such a wrapper by default.
        /// </summary>
        public virtual void InitializeValidatePublishPreliminaryReportContentElement()
        {
            if(_spnValidatePublishPreliminaryReportContent == null)
            {
                _spnValidatePublishPreliminaryReportContent = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnValidatePublishPreliminaryReportContent",
                    CssClass = "bMessage",
                    ParentElement = _mdboxValidatePublishPreliminaryReportTblmodalContentTableTrrow1Tdcell1 
                };

                // Turns each format value into a pair with an empty key, substituting an empty
                // string where a value is missing. For example, values "A" and one with no value
                // yield two entries, {key "", value "A"} and {key "", value ""}.
                if(_spnValidatePublishPreliminaryReportContent.Text is StringFormatValueWrapper)
                {
                    List<object> svList = new List<object>();
                    var swValue = _spnValidatePublishPreliminaryReportContent.Text as StringFormatValueWrapper;
                    foreach (var v in swValue.Values)
                    {
                        svList.Add(new
                        {
                            key = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // carries the format values into the rendered markup.
                    _spnValidatePublishPreliminaryReportContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(svList);
                }
                AddViewElementInstance("ValidatePublishPreliminaryReportContent", _spnValidatePublishPreliminaryReportContent);
            }
        }
        
        /// <summary>
        /// A single StringValueWrapper instance ("Ok") is shared by HelpText, Title and Text, so
        /// all three show the same wording. The string passed to the constructor is a dotted key
        /// tied to this controller and button.
        /// </summary>
        public virtual void InitializeValidatePublishPreliminaryReportAAElement()
        {
            if (_btnValidatePublishPreliminaryReportAA == null)
            {
                StringValueWrapper sv = new StringValueWrapper("Ok");
                _btnValidatePublishPreliminaryReportAA = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnValidatePublishPreliminaryReportAA")
                {
                    Controller = this,
                    Id = "btnValidatePublishPreliminaryReportAA",
                    CssClass = "btn btn-sm btn-main ",
                    ParentElement = _mdboxValidatePublishPreliminaryReport,
                    HelpText = sv,
                    Title = sv,
                    Text = sv
                };

                if(_btnValidatePublishPreliminaryReportAA.Text is StringFormatValueWrapper)
                {
                    List<object> svList = new List<object>();
                    var swValue = _btnValidatePublishPreliminaryReportAA.Text as StringFormatValueWrapper;
                    foreach (var v in swValue.Values)
                    {
                        svList.Add(new
                        {
                            key = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _btnValidatePublishPreliminaryReportAA.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(svList);
                }
                #region Register OnClick Triggers of ValidatePublishPreliminaryReportAA
                // The postback targets this controller's own area and controller names.
                // BypassFormSubmit is false, so the form is sent with the ajax request, and
                // BlockForm is true, so the form is blocked while the request runs.
                _btnValidatePublishPreliminaryReportAA.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ContinueSendPreliminaryReport",
                    UseAjax = true,
                    BlockForm = true
                });
                // Added after the postback trigger, this calls the script function
                // CloseModalDialog, passing the element itself as the first argument.
                _btnValidatePublishPreliminaryReportAA.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                #endregion
                #region Process Authorization and Translation Settings of ValidatePublishPreliminaryReportAA
                // The configuration key names the same action the postback calls, so the button's
                // authorization and translation follow the ContinueSendPreliminaryReport action.
                GetServiceActionConfiguration(new List<string>() {
                                    "AwardEdit.ContinueSendPreliminaryReport"
                                }, _btnValidatePublishPreliminaryReportAA);
                #endregion




                // Registration comes last, after triggers and settings are in place, so the stored
                // instance is fully configured.
                AddViewElementInstance("ValidatePublishPreliminaryReportAA", _btnValidatePublishPreliminaryReportAA);
            }
        }
        
        /// <summary>
        /// Built like the Ok button, with a shared "Cancel" wrapper, but it has no postback and no
        /// GetServiceActionConfiguration call; clicking it only closes the dialog on the client.
        /// </summary>
        public virtual void InitializeCancelPublishPreliminaryReportElement()
        {
            if(_btnCancelPublishPreliminaryReport == null)
            {
                StringValueWrapper sv = new StringValueWrapper("Cancel");
                _btnCancelPublishPreliminaryReport = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCancelPublishPreliminaryReport")
                {
                    Controller = this,
                    Id = "btnCancelPublishPreliminaryReport",
                    CssClass = "btn btn-sm btn-main ",
                    ParentElement = _mdboxValidatePublishPreliminaryReport,
                    HelpText = sv,
                    Title = sv,
                    Text = sv
                };

                if(_btnCancelPublishPreliminaryReport.Text is StringFormatValueWrapper)
                {
                    List<object> svList = new List<object>();
                    var swValue = _btnCancelPublishPreliminaryReport.Text as StringFormatValueWrapper;
                    foreach (var v in swValue.Values)
                    {
                        svList.Add(new
                        {
                            key = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _btnCancelPublishPreliminaryReport.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(svList);
                }
                #region Register OnClick Triggers of CancelPublishPreliminaryReport
                // The same CloseModalDialog trigger as on Ok, with the element as the first
                // argument, so both buttons close the dialog the same way.
                _btnCancelPublishPreliminaryReport.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                #endregion


                // The registry name drops the "btn" prefix from the Id, the same convention used
                // for every element in this tree.
                AddViewElementInstance("CancelPublishPreliminaryReport", _btnCancelPublishPreliminaryReport);
            }
        }

        #endregion

    }
}
