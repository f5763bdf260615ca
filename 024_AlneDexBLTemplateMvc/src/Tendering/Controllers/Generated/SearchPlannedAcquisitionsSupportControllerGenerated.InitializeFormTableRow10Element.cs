/*
 * Builds part of a view-element tree for a planned-acquisition search form, plus elements that are
 * created again for each row of a result grid. The row, cell, button-line div and cancel button
 * initializers are lazy and chained from the top down: each one creates its element only while its
 * backing field is null, assigns that field, runs its child's initializer, adds the child, and
 * then registers itself with AddViewElementInstance under a fixed name. The grid initializers
 * build a new span or link on every call. Their ids carry the row index, and their text,
 * visibility and link argument come from that row's data node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Offers support methods for child classes that work with the actual view elements.
    /// </summary>
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Form / Table / Row10 / Cell1 / AcquisitionButtons / CancelGen

        /// <summary>
        /// Initialize element 'Form / Table / Row10'.
        /// </summary>
        public virtual void InitializeFormTableRow10Element()
        {
            // The null check makes the call idempotent: a second call neither rebuilds the row nor
            // adds its cell again.
            if (_tblFormTableTrRow10 == null)
            {
                // The field is assigned before the cell initializer runs, so the cell's
                // ParentElement receives this row rather than null.
                _tblFormTableTrRow10 = new MVCViewTableRow { Controller = this, Id = "tblFormTable_trRow10", ParentElement = _tblFormTable };
                _tblFormTableTrRow10.Cells = new MVCViewTableCellCollection();
                // If the cell already exists, its initializer returns at once, and the existing
                // instance is added to this row's cells.
                InitializeFormTableRow10Cell1Element();
                _tblFormTableTrRow10.Cells.Add(_tblFormTableTrRow10TdCell1);
                // Registration happens only after the children are attached, so the row is
                // complete when it is registered under "FormTableRow10".
                this.AddViewElementInstance("FormTableRow10", _tblFormTableTrRow10);
            }
        }

        /// <summary>
        /// Initialize element 'Form / Table / Row10 / Cell1'.
        /// </summary>
        public virtual void InitializeFormTableRow10Cell1Element()
        {
            if (_tblFormTableTrRow10TdCell1 == null)
            {
                _tblFormTableTrRow10TdCell1 = new MVCViewTableCell { Controller = this, Id = "tblFormTable_trRow10_tdCell1", ParentElement = _tblFormTableTrRow10 };
                // The cell spans three columns of the form table.
                _tblFormTableTrRow10TdCell1.ColumnSpan = new IntValueWrapper(3);

                _tblFormTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div initializer takes this cell, assigned just above, as its ParentElement,
                // so this order of steps must stay as it is.
                InitializeAcquisitionButtonsElement();
                _tblFormTableTrRow10TdCell1.ChildElements.Add(_divAcquisitionButtons);
                _tblFormTableTrRow10TdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("FormTableRow10Cell1", _tblFormTableTrRow10TdCell1);
            }
        }

        /// <summary>
        /// Initialize element 'Form / Table / Row10 / Cell1 / AcquisitionButtons'.
        /// </summary>
        public virtual void InitializeAcquisitionButtonsElement()
        {
            if (_divAcquisitionButtons == null)
            {
                // The div is the parent of both buttons that follow, so it must be assigned before
                // their initializers run.
                _divAcquisitionButtons = new MVCViewDiv { Controller = this, Id = "divAcquisitionButtons", CssClass = "FenlalioButtonLine", ParentElement = _tblFormTableTrRow10TdCell1 };

                _divAcquisitionButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cancel button is added before the confirm-selection button, so the children
                // collection, and therefore the order in the view, is cancel first, then confirm.
                InitializeCancelGenElement();
                _divAcquisitionButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmAcquisitionsSelectionElement();
                _divAcquisitionButtons.ChildElements.Add(_btnConfirmAcquisitionsSelection);
                this.AddViewElementInstance("AcquisitionButtons", _divAcquisitionButtons);
            }
        }

        /// <summary>
        /// Initialize element 'Form / Table / Row10 / Cell1 / AcquisitionButtons / CancelGen'.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // A single wrapper holding "Cancel" is shared by the help text, the title and the
                // visible text.
                StringValueWrapper btnCancelGenHelpTextDelegateWrapper = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.SearchPlannedAcquisitions.btnCancelGen") { Controller = this, Id = "btnCancelGen", CssClass = "FenlalioBlueButton HeaderUnderline", ParentElement = _divAcquisitionButtons };
                _btnCancelGen.HelpText = btnCancelGenHelpTextDelegateWrapper;
                _btnCancelGen.Title = btnCancelGenHelpTextDelegateWrapper;
                _btnCancelGen.Text = btnCancelGenHelpTextDelegateWrapper;
                // This branch runs only when the text is a format wrapper. Each format value
                // becomes an entry with an empty Type, and a value that has no content becomes an
                // empty string. For example, values [a, (none)] serialize to
                // [{Type:"",Value:a},{Type:"",Value:""}] in the data-sentencevalues attribute.
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var viewElementMessageItemValueWrapper = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (var item in viewElementMessageItemValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Type = String.Empty, Value = (item.HasValue) ? item.Value : String.Empty });
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking the button fires a trigger that names the JavaScript method
                // CloseModalSupportView.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
                this.AddViewElementInstance("CancelGen", _btnCancelGen);
            }
        }
        #endregion
        #region App / ViewPlannedAcquisition / View

        /// <summary>
        /// Initializes the span that shows the business operation of a result row.
        /// </summary>
        /// <param name="gridAcqBusinessOperationColumnColumn">An accessor for the parent element</param>
        /// <param name="item">An accessor for a data structure row</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Item index in the result list</param>
        /// <seealso cref="AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated.BusinessOperation"/>
        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // A new span is built on every call, and its id ends with the row index, so row 4
            // gives "spnGridAcqBusinessOperationSpan1_4". ValueNode and IsVisible are lambdas, so
            // they read item.Value when they are evaluated, not when the span is built. The span
            // is visible only when BusinessOperation is non-null and has a value.
            var viewElement = new MVCViewSpan() { Controller = this, Id = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxPlannedAcquisitionsGrid), ValueNode = () => ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation, IsVisible = new DelegateValueWrapper<bool?>(() => ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation).HasValue), ParentElement = gridAcqBusinessOperationColumnColumn };
            // The text is fixed here, once. When the row and its business operation both have
            // values, Text is set from the BusinessOperation node, and otherwise to null.
            viewElement.Text = (item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation).HasValue) ? ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation : null;
            // This uses the same flattening of format values into data-sentencevalues as the
            // cancel button, applied to the row's text.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var viewElementMessageItemValueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var item1 in viewElementMessageItemValueWrapper.Values)
                {
                    sentenceValues.Add(new { Type = String.Empty, Value = (item1.HasValue) ? item1.Value : String.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Only a row whose BusinessOperation node exists and is enabled gets a NodeId. The
            // id's Name equals the span's id, which ties the data node to this span.
            if (item.HasValue && ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation != null && ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation);
                nodeId.Name = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
                ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation.NodeId = nodeId;
            }

            return viewElement;
        }

        /// <summary>
        /// Initializes the placeholder span shown when a result row has no business operation.
        /// </summary>
        /// <param name="gridAcqBusinessOperationColumnColumn">An accessor for the parent element</param>
        /// <param name="item">An accessor for a data structure row</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Item index in the result list</param>
        /// <seealso cref="AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated.BusinessOperation"/>
        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // "-" is the placeholder text shared by the help text, title and text of the
            // empty-value span.
            StringValueWrapper viewElementHelpTextDelegate = new StringValueWrapper("-");

            // The visibility condition is the exact opposite of Span1's: BusinessOperation is null
            // or has no value. When both spans are placed under the same column element, only one
            // of them is visible for a given row.
            var viewElement = new MVCViewSpan("BusinessLine.Tendering.SearchPlannedAcquisitions.spnGridAcqBusinessOperationSpan2@") { Controller = this, Id = string.Format("spnGridAcqBusinessOperationSpan2_{0}", rowIdxPlannedAcquisitionsGrid), IsVisible = new DelegateValueWrapper<bool?>(() => ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation == null || !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).BusinessOperation).HasValue), ParentElement = gridAcqBusinessOperationColumnColumn, HelpText = viewElementHelpTextDelegate, Title = viewElementHelpTextDelegate, Text = viewElementHelpTextDelegate };
            // This is the same format-value flattening as in Span1. It runs only if the "-"
            // wrapper is a format wrapper.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var viewElementMessageItemValueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var item1 in viewElementMessageItemValueWrapper.Values)
                {
                    sentenceValues.Add(new { Type = String.Empty, Value = (item1.HasValue) ? item1.Value : String.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The span is returned to the caller without being registered through
            // AddViewElementInstance.
            return viewElement;
        }

        /// <summary>
        /// Initialize element 'App / ViewPlannedAcquisition / View'.
        /// </summary>
        /// <param name="gridAcqViewColumnColumn">An accessor for the parent element.</param>
        /// <param name="item">An accessor for a data structure row.</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Item index in the result list</param>
        public virtual MVCViewLink InitializeGridAcqViewLinkElement(MVCViewElement gridAcqViewColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // "View" is shared as the link's help text, title and text.
            StringValueWrapper viewElementHelpTextDelegate = new StringValueWrapper("View");
            // The id ends with the row index, for example "lnkGridAcqViewLink_0" for the first
            // row. OpenInNewWindow always evaluates to false.
            MVCViewLink viewElement = new MVCViewLink("BusinessLine.Tendering.SearchPlannedAcquisitions.lnkGridAcqViewLink@") { Controller = this, Id = string.Format("lnkGridAcqViewLink_{0}", rowIdxPlannedAcquisitionsGrid), ParentElement = gridAcqViewColumnColumn, HelpText = viewElementHelpTextDelegate, Title = viewElementHelpTextDelegate, Text = viewElementHelpTextDelegate, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            // This is the same format-value flattening as above, applied to the link text.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var viewElementMessageItemValueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var item1 in viewElementMessageItemValueWrapper.Values)
                {
                    sentenceValues.Add(new { Type = String.Empty, Value = (item1.HasValue) ? item1.Value : String.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            {
                // The row's Id is read once here, when the element is built, unlike the span
                // lambdas. Clicking the link opens App/ViewPlannedAcquisition/View in the
                // "AcquisitionView" modal, 800 wide by 550 high, with that Id as the "id"
                // argument. Esc does not close the modal, and the modal's own close control does.
                MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "AcquisitionView", DialogHeight = 550, DialogWidth = 800, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "App", ControllerName = "ViewPlannedAcquisition", ActionName = "View", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "id", Value = ((AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).Id } }) };
                viewElement.OnClick.Add(trigger);
                // The action name passed here, "ViewPlannedAcquisition.View", matches the
                // controller and action set on the trigger just added.
                base.GetServiceActionConfiguration(new[] { "ViewPlannedAcquisition.View" }, viewElement);
                // The link is returned with its click trigger already attached, and it is not
                // registered under a name.
                return viewElement;
            }
        }
        #endregion
    }
}
