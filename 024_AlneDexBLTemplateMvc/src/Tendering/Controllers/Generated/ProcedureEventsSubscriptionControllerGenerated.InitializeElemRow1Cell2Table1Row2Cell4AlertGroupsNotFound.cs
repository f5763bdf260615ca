/*
 * Builds part of the view-element tree for a procedure events subscription screen. One part is a
 * per-row "no alert groups found" block: a message span and a create link, inside a repeater of
 * available events. The other part is the main form's container row 3, which holds a button div
 * with Cancel and Save. The per-row builders make new elements on every call, with IDs suffixed by
 * the row index. The main-form builders fill a backing field only while it is null, set it before
 * building children so the children can use it as their parent, then add the child's field to
 * their own collection. InitializeElements runs the base setup, then the main form, then the
 * after-initialize hook.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<Models.ProcedureEventsSubscriptionModel>
    {
        #region public virtual MVCViewDiv initializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFoundElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        /// <summary>
        /// Builds the "not found" div for one repeater row and attaches the message span and the
        /// create link as its children, in that order. The item and row index are passed down so
        /// every child gets IDs tied to the same row.
        /// </summary>
        public virtual MVCViewDiv InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFoundElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        {
            var div = new MVCViewDiv(sentenceCode: null);
            div.Controller = this;
            // The row index makes the ID unique per repeater row. For example, row 2 yields
            // "rptAvailableEventsRepeater_rpteElem_trRow1_2_tdCell2_..._divNotFound".
            div.Id = String.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2_tdCell4_divAlertGroups_divNotFound", rowIdxAvailableEvents);
            div.CssClass = "NotFoundOptions";
            // Visible when Model.AlertGroups has no value, or when its value has a ChildNodesCount
            // equal to 0. The || short-circuits, so Value is only read when HasValue is true. The
            // delegate is not run here, so the check sees whatever Model.AlertGroups holds when
            // the wrapper invokes it.
            div.IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return (!((ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode>>)Model.AlertGroups).HasValue || Object.Equals(((ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode>>)Model.AlertGroups).Value.ChildNodesCount, 0)); });
            div.ParentElement = parent;

            // divChild is the same object as div, so children added through it appear on the
            // returned div.
            var divChild = (MVCViewDiv)div;
            divChild.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The span is added before the link, and that order is kept in ChildElements.
            var spnChild = InitializeNoAlertGroupsWereFoundForAssocGenElement(divChild, item, rowIdxAvailableEvents);
            divChild.ChildElements.Add(spnChild);

            var lnkChild = InitializeCreateAlertGroup1P3GenElement(divChild, item, rowIdxAvailableEvents);
            divChild.ChildElements.Add(lnkChild);

            return div;
        }
        #endregion public virtual MVCViewDiv initializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFoundElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        #region public virtual MVCViewSpan initializeNoAlertGroupsWereFoundForAssocGenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        /// <summary>
        /// Builds the per-row message span. One wrapper instance with fixed English text is shared
        /// as help text, title and visible text.
        /// </summary>
        public virtual MVCViewSpan InitializeNoAlertGroupsWereFoundForAssocGenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        {
            var sentenceValue1 = new StringValueWrapper("No alert groups were found for association. ");

            var element = new MVCViewSpan(sentenceCode: "BusinessLine.Tendering.ProcedureEventsSubscription.spnNoAlertGroupsWereFoundForAssocGen@");
            element.Controller = this;
            // The row index suffix keeps span IDs distinct across repeater rows, e.g.
            // "spnNoAlertGroupsWereFoundForAssocGen_0" for the first row.
            element.Id = String.Format("spnNoAlertGroupsWereFoundForAssocGen_{0}", rowIdxAvailableEvents);
            element.CssClass = "NotFoundText";
            element.ParentElement = parent as MVCViewElement;
            element.HelpText = sentenceValue1;
            element.Title = sentenceValue1;
            element.Text = sentenceValue1;

            // This block runs only when Text is a StringFormatValueWrapper. Each of its values
            // becomes an entry with empty Text and the value as Value. The list is then serialized
            // into the data-sentencevalues attribute.
            var format10 = element.Text as StringFormatValueWrapper;
            if (format10 != null)
            {
                var formatSentenceValues1 = new List<Object>();

                foreach (var formatParm1Value in format10.Values)
                {
                    // A value without HasValue becomes an empty string. For example, values ("A",
                    // none) serialize as two entries with Value "A" and Value "".
                    formatSentenceValues1.Add(new { Text = String.Empty, Value = formatParm1Value.HasValue ? formatParm1Value.Value : String.Empty });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues1);
            }
            return element;
        }
        #endregion public virtual MVCViewSpan initializeNoAlertGroupsWereFoundForAssocGenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        #region public virtual MVCViewLink initializeCreateAlertGroup1P3GenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        /// <summary>
        /// Builds the per-row "Click here to create." link. Clicking it redirects to the Create
        /// action of AlertGroupEdit in the Common area, carrying the current context URL.
        /// </summary>
        public virtual MVCViewLink InitializeCreateAlertGroup1P3GenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        {
            var sentenceValue1 = new StringValueWrapper("Click here to create.");

            var element = new MVCViewLink(sentenceCode: "BusinessLine.Tendering.ProcedureEventsSubscription.lnkCreateAlertGroup1P3Gen@");
            element.Controller = this;
            element.Id = String.Format("lnkCreateAlertGroup1P3Gen_{0}", rowIdxAvailableEvents);
            element.ParentElement = parent as MVCViewElement;
            element.HelpText = sentenceValue1;
            element.Title = sentenceValue1;
            element.Text = sentenceValue1;
            // The delegate always returns false, since Boolean.Parse("false") is false, so the
            // link opens in the same window.
            element.OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate { return Boolean.Parse("false"); });
            // Same optional format-value serialization as in the span builder, applied to the link
            // text.
            var format10 = element.Text as StringFormatValueWrapper;
            if (format10 != null)
            {
                var formatSentenceValues1 = new List<Object>();

                foreach (var formatParm1Value in format10.Values)
                {
                    formatSentenceValues1.Add(new { Text = String.Empty, Value = formatParm1Value.HasValue ? formatParm1Value.Value : String.Empty });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues1);
            }
            // The trigger is appended to OnClick, so any triggers already on the element stay in
            // place.
            element.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "AlertGroupEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument
                    {
                        // CurrentContextUrl is read once, when this method builds the link, and is
                        // passed as prevCtxUrl.
                        Name = "prevCtxUrl",
                        Value = CurrentContextUrl
                    }
                    })
                }
            );
            // The action key "AlertGroupEdit.Create" names the same controller and action as the
            // redirect trigger above, and is passed together with the link.
            GetServiceActionConfiguration(new String[] { "AlertGroupEdit.Create" }, element);

            return element;
        }
        #endregion public virtual MVCViewLink initializeCreateAlertGroup1P3GenElement(MVCViewElement parent, AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode item, Int32 rowIdxAvailableEvents)
        #region public virtual void initializeMainFormContainerRow3Element()
        /// <summary>
        /// Creates container row 3 only while its field is null, so repeated calls neither rebuild
        /// the row nor add its cell twice. _frmMainFormTblContainer is read as the parent; if it is
        /// still null, the row's ParentElement is null.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element()
        {
            if (_frmMainFormTblContainerTrRow3 == null)
            {
                var controllerInstance = this;
                var element = new MVCViewTableRow(sentenceCode: null);
                element.Controller = this;
                element.Id = "frmMainForm_tblContainer_trRow3";
                element.ParentElement = _frmMainFormTblContainer;
                // The field is set before the cell is built, because
                // InitializeMainFormContainerRow3Cell1Element reads it as the cell's
                // ParentElement.
                controllerInstance._frmMainFormTblContainerTrRow3 = element;

                _frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();

                // If the cell field was already set by an earlier call, the initializer does
                // nothing and the existing cell is added.
                InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
            }
        }
        #endregion public virtual void initializeMainFormContainerRow3Element()
        #region public virtual void initializeMainFormContainerRow3Cell1Element()
        /// <summary>
        /// Creates the single cell of row 3 once, guarded by its field. It parents the cell to the
        /// row field and fills the cell with the buttons div.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1 == null)
            {
                var controllerInstance = this;
                var element = new MVCViewTableCell(sentenceCode: null);
                element.Controller = this;
                element.Id = "frmMainForm_tblContainer_trRow3_tdCell1";
                element.ParentElement = _frmMainFormTblContainerTrRow3;
                // Assigned before the div is built, because the div initializer uses this field as
                // its ParentElement.
                controllerInstance._frmMainFormTblContainerTrRow3TdCell1 = element;

                _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerRow3Cell1DivButtonsElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
            }
        }
        #endregion public virtual void initializeMainFormContainerRow3Cell1Element()
        #region public virtual void initializeMainFormContainerRow3Cell1DivButtonsElement()
        /// <summary>
        /// Creates the buttons div once, with the "VortalButtonLine" CSS class, and adds Cancel and
        /// then Save to it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null)
            {
                var controllerInstance = this;
                var element = new MVCViewDiv(sentenceCode: null);
                element.Controller = this;
                element.Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons";
                element.CssClass = "VortalButtonLine";
                element.ParentElement = _frmMainFormTblContainerTrRow3TdCell1;
                // Set before the buttons are built, because both button initializers use this
                // field as their ParentElement.
                controllerInstance._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = element;

                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Cancel is initialized and added before Save, which fixes their order in
                // ChildElements.
                InitializeCancelGenElement();
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnCancelGen);
                InitializeUpdateButtonElement();
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnUpdateButton);
            }
        }
        #endregion public virtual void initializeMainFormContainerRow3Cell1DivButtonsElement()
        #region public virtual void initializeCancelGenElement()
        /// <summary>
        /// Creates the Cancel button once, with "Cancel" as its help text, title and text. Its
        /// click calls the client-side method historyGoBack and adds no server request.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                var sentenceValue1 = new StringValueWrapper("Cancel");

                var controllerInstance = this;
                var element = new MVCViewButton(CommandName: "BusinessLine.Tendering.ProcedureEventsSubscription.btnCancelGen");
                element.Controller = this;
                element.Id = "btnCancelGen";
                element.ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                element.HelpText = sentenceValue1;
                element.Title = sentenceValue1;
                element.Text = sentenceValue1;
                // The field is set here, so the formatting block and the OnClick trigger below
                // work through it rather than through the local variable.
                controllerInstance._btnCancelGen = element;

                var format10 = _btnCancelGen.Text as StringFormatValueWrapper;
                if (format10 != null)
                {
                    var formatSentenceValues1 = new List<Object>();

                    foreach (var formatParm1Value in format10.Values)
                    {
                        formatSentenceValues1.Add(new { Text = String.Empty, Value = formatParm1Value.HasValue ? formatParm1Value.Value : String.Empty });
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues1);
                }
                // A JavaScript method-call trigger that names only the method historyGoBack.
                _btnCancelGen.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "historyGoBack"
                    }
                );
            }
        }
        #endregion public virtual void initializeCancelGenElement()
        #region public virtual void initializeUpdateButtonElement()
        /// <summary>
        /// Creates the Save button once, guarded by its field, with "Save" as its help text, title
        /// and text.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            if (_btnUpdateButton == null)
            {
                var sentenceValue1 = new StringValueWrapper("Save");

                var controllerInstance = this;
                var element = new MVCViewButton(CommandName: "BusinessLine.Tendering.ProcedureEventsSubscription.btnUpdateButton");
                element.Controller = this;
                element.Id = "btnUpdateButton";
                element.ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                element.HelpText = sentenceValue1;
                element.Title = sentenceValue1;
                element.Text = sentenceValue1;
                // As with Cancel, the field is assigned before the formatting and trigger steps
                // that read it.
                controllerInstance._btnUpdateButton = element;

                var format10 = _btnUpdateButton.Text as StringFormatValueWrapper;
                if (format10 != null)
                {
                    var formatSentenceValues1 = new List<Object>();

                    foreach (var formatParm1Value in format10.Values)
                    {
                        formatSentenceValues1.Add(new { Text = String.Empty, Value = formatParm1Value.HasValue ? formatParm1Value.Value : String.Empty });
                    }

                    _btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues1);
                }
                // Posts back to this controller's own Save action, using the AreaName and
                // ControllerName properties. The post uses Ajax, blocks the form while running and
                // does not bypass the form submit.
                _btnUpdateButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true
                    }
                );
                // The action key "ProcedureEventsSubscription.Save" matches the postback target
                // above, and the button is passed with it.
                GetServiceActionConfiguration(new String[] { "ProcedureEventsSubscription.Save" }, element);
            }
        }
        #endregion public virtual void initializeUpdateButtonElement()
        #region public override void initializeElements()
        /// <summary>
        /// Order matters: base setup runs first, then the main form tree, then
        /// OnAfterInitializeElements, so that hook sees the built main form.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        #endregion public override void initializeElements()
        #region protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        /// <summary>
        /// Returns null for any key and element. A derived class can override it to supply a
        /// placeholder value.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> retVal = null;
            var filterEnumMapping = Model.CurrentPerspective;
            return retVal;
        }
        #endregion protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        #region protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        /// <summary>
        /// Returns null for any key. A derived class can override it to supply placeholder help
        /// text.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> retVal = null;
            var filterEnumMapping = Model.CurrentPerspective;
            return retVal;
        }
        #endregion protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        #region protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        /// <summary>
        /// Returns null for any key. A derived class can override it to supply a placeholder
        /// tooltip.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> retVal = null;
            var filterEnumMapping = Model.CurrentPerspective;
            return retVal;
        }
        #endregion protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
    }
}
