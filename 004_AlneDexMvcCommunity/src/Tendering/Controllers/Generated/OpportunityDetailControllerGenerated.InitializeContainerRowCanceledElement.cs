/*
 * Builds, on demand, the tree of view elements for a table row that is shown when the model holds
 * cancel data and the notice state is Cancelled. The tree runs row, cell, styled div, inner table,
 * inner row, then two cells: the first holds a warning image, the second a cancellation message
 * span, a line break and a further span. Each virtual initializer creates its element only while
 * its backing field is null, sets its controller, id and parent, then calls its children's
 * initializers and adds their fields in order. A parent's field must be set before its children
 * are built, because each child copies that field into its ParentElement.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Default controller for page: Tendering/opportunityDetail Generated class;
    /// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledElement()
        {
           // The null guard makes repeat calls no-ops, so the subtree is built once per controller
           // instance and later calls keep the existing elements.
           if (_tblContainerTrRowCanceled == null)
            {
                // ParentElement copies _tblContainer as it is at this moment, so that field must
                // already be set. Visibility is a lambda, so it reads the model each time the
                // wrapper is evaluated rather than at construction. The row shows only when the
                // cancel data wrapper and its value are both non-null and the base state is
                // Cancelled.
                _tblContainerTrRowCanceled = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this,Id = "tblContainer_trRowCanceled",IsVisible = new DelegateValueWrapper<bool?>(() => { return  base.Model.ContractNoticeCancelData != null && base.Model.ContractNoticeCancelData.Value != null && base.Model.ContractNoticeBaseState.Value == ContractNoticeStateDataContract.Cancelled; }),ParentElement = _tblContainer};
                // Rows hold their children in Cells rather than ChildElements. The collection is
                // created before the cell initializer runs so the Add below has a target.
                _tblContainerTrRowCanceled.Cells = new MVCViewTableCellCollection();
                // This runs after the row field is assigned, because the cell takes
                // _tblContainerTrRowCanceled as its parent. If the cell had been built earlier,
                // the guard in the cell initializer would keep whatever parent it captured then.
                InitializeContainerRowCanceledRowCanceledCell1Element();
                // The field is added after the call, so an override of the cell initializer must
                // still assign this field.
                _tblContainerTrRowCanceled.Cells.Add(_tblContainerTrRowCanceledTdRowCanceledCell1);
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1 Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1Element()
        {
           if (_tblContainerTrRowCanceledTdRowCanceledCell1 == null)
            {
                // The parent here is the row built one level up, which must already be assigned
                // for the link to be non-null.
                _tblContainerTrRowCanceledTdRowCanceledCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1",ParentElement = _tblContainerTrRowCanceled};
                _tblContainerTrRowCanceledTdRowCanceledCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The same order applies as in the row: assign the field, create the collection,
                // build the child, then add it.
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelElement();
                _tblContainerTrRowCanceledTdRowCanceledCell1.ChildElements.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel);
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelElement()
        {
           if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel == null)
            {
                // The RequestCanceledPanel CSS class is set on this div, and it is the only
                // wrapper in the chain that carries one.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel",CssClass = "RequestCanceledPanel",ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1};
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This builds the inner table that lays out the icon and the message side by side.
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement();
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel);
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement()
        {
           if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel == null)
            {
                // The inner table uses ChildElements rather than Cells, and its only child is the
                // single inner row.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel",ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel};
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element();
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1);
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1 Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element()
        {
           if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 == null)
            {
                // The inner row has no visibility rule of its own. It is shown or hidden with the
                // outer row through the parent chain, as far as this code sets anything.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1",ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel};
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells = new MVCViewTableCellCollection();
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element();
                // The order of the Adds sets the order of the cells: the icon cell goes first,
                // then the message cell.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element();
                // The second cell is built and added only after the first is already in the
                // collection.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell1 Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element()
        {
           if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 == null)
            {
                // This cell's only child is the warning image.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell1",ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1};
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The image initializer runs here, so the image takes this cell as its parent.
                // This holds only if the image has not already been created by an earlier direct
                // call.
                InitializeWaningP2GenElement();
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements.Add(_imgWaningP2Gen);
            }
        }

        /// <summary>
        /// Default method to initialize imgWaningP2Gen Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeWaningP2GenElement()
        {
           if (_imgWaningP2Gen == null)
            {
                // The title is kept as two parts to match the other initializers, but only the
                // first part is ever set here.
                StringValueWrapper titleValuePart1;
                StringFormatValueWrapper titleValuePart2;
                
                titleValuePart1 = new StringValueWrapper("Request Canceled");
                // Because part 2 is always null, the later expression part1 ?? part2 always yields
                // the "Request Canceled" wrapper.
                titleValuePart2 = null;
                // HelpText and Title share the same wrapper instance, while Alt gets its own
                // wrapper with equal text. The image path is resolved through GenerateContentUrl
                // instead of being used as a raw relative path.
                _imgWaningP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("Community.Tendering.OpportunityDetail.imgWaningP2GenAlt"){Controller = this,Id = "imgWaningP2Gen",Alt = new StringValueWrapper("Request Canceled"),ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1,HelpText = titleValuePart1,Title = titleValuePart1 ??titleValuePart2,Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))};
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2 Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element()
        {
           if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 == null)
            {
                // The RequestCanceledMessage CSS class sits on the message cell, not on the spans
                // inside it.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2",CssClass = "RequestCanceledMessage",ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1};
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The three children are added in a fixed order: the buyer sentence, then the line
                // break, then the span built by InitializeCanceldMessageExternalCommnetsElement.
                InitializeThisRequestWasCancelledByTheBuGenElement();
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(_spnThisRequestWasCancelledByTheBuGen);
                // The break line sits between the two spans, so the second span starts on its own
                // line.
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2CanceledBreaklineElement();
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline);
                // This is the last child added, so it renders after the break.
                InitializeCanceldMessageExternalCommnetsElement();
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(_spnCanceldMessageExternalCommnets);
            }
        }

        /// <summary>
        /// Default method to initialize spnThisRequestWasCancelledByTheBuGen Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeThisRequestWasCancelledByTheBuGenElement()
        {
           if (_spnThisRequestWasCancelledByTheBuGen == null)
            {
                // The format string has two slots. {0} takes CancelCompanyName and {1} takes the
                // result of GetFormatedContractNoticeCancelData(). For example, a company of A and
                // a formatted date of B give "This Request was cancelled by the buyer A on B".
                var helpTextOrTitleValuePart1 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { base.Model.CancelCompanyName, GetFormatedContractNoticeCancelData() })};
                // Like the image title, part 2 is always null, so Title falls back to part 1.
                var helpTextOrTitleValuePart2 = (StringFormatValueWrapper)null;

                // The span shows only when the cancel data has a value and that value has a
                // CancelDate; this lambda does not null-check the wrapper itself. HelpText and
                // Title share one format wrapper, while Text gets a second, separately built
                // wrapper with the same format and values.
                _spnThisRequestWasCancelledByTheBuGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnThisRequestWasCancelledByTheBuGen"){Controller = this,Id = "spnThisRequestWasCancelledByTheBuGen",IsVisible = new DelegateValueWrapper<bool?>(() => { return  base.Model.ContractNoticeCancelData.HasValue && base.Model.ContractNoticeCancelData.Value.CancelDate.HasValue; }),ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2,HelpText = helpTextOrTitleValuePart1,Title = helpTextOrTitleValuePart1 ??helpTextOrTitleValuePart2,Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { base.Model.CancelCompanyName, GetFormatedContractNoticeCancelData() })}};
                // Each anonymous entry pairs an empty Text with the current string of one
                // placeholder, in the same order as {0} and {1}. A wrapper with no value becomes
                // an empty string. GetFormatedContractNoticeCancelData is called again for each
                // use here rather than being reused.
                var sentencesList = new List<Object>() {new { Text = string.Empty, Value = base.Model.CancelCompanyName.HasValue ? base.Model.CancelCompanyName.Value.ToString() : string.Empty },new { Text = string.Empty, Value = GetFormatedContractNoticeCancelData().HasValue ? GetFormatedContractNoticeCancelData().Value.ToString() : string.Empty }};
                // The entries are serialized for an HTML attribute and stored under
                // data-sentencevalues, so markup or script can read the resolved sentence values.
                // These are taken once, at build time, unlike the visibility lambda.
                _spnThisRequestWasCancelledByTheBuGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesList);
            }
        }

        /// <summary>
        /// Default method to initialize tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2_brkCanceledBreakline Element;
        /// </summary>
        /// <returns>Void</returns>		
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2CanceledBreaklineElement()
        {
           // The break line is a leaf, so unlike its siblings it gets no child collection.
           if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline == null)
            {
                // Its parent is the message cell, which is already assigned because the cell
                // initializer sets its field before calling this method.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(){Controller = this,Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2_brkCanceledBreakline",ParentElement = _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2};
            }
        }
	}
}
