/*
 * Builds the view elements for one row of the buyer dossier work area's widget list: a read-only
 * clarification date box, "New" and "Reply" clarification buttons, and an errors-and-omissions
 * table row. Each method creates one element, sets this controller as its Controller and the
 * caller's element as its ParentElement, and builds its Id from the row indices passed in, so
 * elements built for different rows get different Ids. Container builders call child builders and
 * pass themselves as the parent: the row builds its single cell, the cell builds a summary widget,
 * and the widget builds a filter table and then a padding div. The buttons and the widget's
 * see-more link get click triggers whose arguments are read from the controller's Model, and then
 * GetServiceActionConfiguration is called with the key of the action each trigger targets.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib.Javascript;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Client.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.ReferenceData.Services.Models;
    using Fenlalio.CommonLibrary.Common.Services.Contracts;
    using Fenlalio.CommonLibrary.EntitiesBase.Services;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Localization.Models;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
    #pragma warning disable 162
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Builds a disabled date box that shows the MessageDate of one clarification message. The
        /// Id and Name combine both row indices, widget row first; for example, rowIdxWidgets 2 and
        /// rowIdxClarifications 5 give "dtmbMessageDate2Gen_2_5". This keeps the box unique when
        /// clarification rows repeat inside widget rows.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMessageDate2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same empty-text wrapper serves as both HelpText and Title, so the box shows no
            // tooltip or title text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper translationExpression_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox result;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbMessageDate2Gen@@");
            instance.Controller = this;
            instance.Id = string.Format("dtmbMessageDate2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            instance.Name = string.Format("dtmbMessageDate2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            // ValueNode is a delegate, so it reads clarificationsItem.Value.MessageDate again each
            // time it is invoked, while Value below is assigned once, when the element is built.
            instance.ValueNode = () => { return clarificationsItem.Value.MessageDate; };
            // Disabled because the box only displays the message date and takes no input.
            instance.IsEnabled = false;
            instance.ParentElement = parent;
            instance.HelpText = translationExpression_1;
            instance.Title = translationExpression_1;
			instance.Value = clarificationsItem.Value.MessageDate;

            result = instance;
            // ValidateWorkingHours is called once, after the instance is fully configured, with
            // the key "clarificationsItem_MessageDate". Its result is frozen in a
            // BooleanValueWrapper, so the flag does not change if the model changes later.
            result.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(result, "clarificationsItem_MessageDate"));
            // The conditions are evaluated left to right with short-circuiting, so HasValue is
            // checked before Value.MessageDate is read, and IsEnabled is read only on a non-null
            // date. Unless all three conditions hold, the date node gets no NodeId here.
            if ((clarificationsItem.HasValue && (clarificationsItem.Value.MessageDate != null) && clarificationsItem.Value.MessageDate.IsEnabled))
            {
                // The identifier wraps the date node itself and is stored back on it. This ties
                // the model node to an element name.
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(clarificationsItem.Value.MessageDate);
                // The "_txt_" infix keeps the node name apart from the element Id; with rows 2 and
                // 5 this gives "dtmbMessageDate2Gen_txt_2_5" next to the Id
                // "dtmbMessageDate2Gen_2_5".
                nodeIdentifier.Name = string.Format("dtmbMessageDate2Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
                clarificationsItem.Value.MessageDate.NodeId = nodeIdentifier;
            }
            return result;
        }

        /// <summary>
        /// Builds the "New" clarification button for one widget row. Its Id uses only the widget
        /// row index; for example, row 3 gives "btnNew8Gen_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeNew8GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper translationExpression_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton result;
            System.Collections.Generic.List<object> collectionForJson;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew8Gen@");
            instance.Controller = this;
            instance.Id = string.Format("btnNew8Gen_{0}", rowIdxWidgets);
            instance.CssClass = "btn btn-sm btn-secondary";
            // Visibility is a delegate and is evaluated when it is read, not when the button is
            // built. The button counts as visible only when Model.IsCreateClarificationAvailable
            // holds exactly true.
            instance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.IsCreateClarificationAvailable.Value.Equals(true); });
            instance.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Clarification");
            instance.ParentElement = parent;
            instance.HelpText = translationExpression_2;
            instance.Title = translationExpression_2;
            instance.Text = translationExpression_2;
            result = instance;
            // This branch runs only when Text is a StringFormatValueWrapper. It turns each format
            // value into a { Name, Value } pair with an empty Name, replaces values without
            // HasValue by an empty string, and writes the list as JSON into the
            // data-sentencevalues attribute.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                collectionForJson = new System.Collections.Generic.List<object>();
                formattedElement = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formattedValue in formattedElement.Values)
                {
                    collectionForJson.Add(new { Name = string.Empty, Value = ((formattedValue.HasValue == true) ? formattedValue.Value : string.Empty) });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(collectionForJson);
            }
            // A click sends an AJAX GET to BuyerDossierWorkArea.CreateMessage in this controller's
            // area and blocks the form while it runs. The request passes the current dossier's
            // UniqueIdentifier, the fixed message box name "Clarifications" and the dossier's PPI.
            result.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkArea",
                ActionName = "CreateMessage",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "messageBoxName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Clarifications") }, new MVCViewArgument() { Name = "pPI", Value = Model.CurrentDossier.Value.PPI } }),
            });
            // The key "BuyerDossierWorkArea.CreateMessage" matches the controller and action of
            // the trigger above. The call is made after the trigger has been added to OnClick.
            GetServiceActionConfiguration(new string[] { "BuyerDossierWorkArea.CreateMessage" }, result);
            return result;
        }

        /// <summary>
        /// Builds the "Reply" button for one widget row, with the Id "btnReplyGen_{row}". Unlike
        /// the "New" button, it gets no IsVisible delegate here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeReplyGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper translationExpression_3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton result;
            System.Collections.Generic.List<object> collectionForJson;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnReplyGen@");
            instance.Controller = this;
            instance.Id = string.Format("btnReplyGen_{0}", rowIdxWidgets);
            instance.CssClass = "btn btn-sm btn-secondary";
            instance.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply clarifications");
            instance.ParentElement = parent;
            instance.HelpText = translationExpression_3;
            instance.Title = translationExpression_3;
            instance.Text = translationExpression_3;
            result = instance;
            // Same sentence-values handling as for the "New" button, which applies only when Text
            // is a format wrapper.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                collectionForJson = new System.Collections.Generic.List<object>();
                formattedElement = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formattedValue in formattedElement.Values)
                {
                    collectionForJson.Add(new { Name = string.Empty, Value = ((formattedValue.HasValue == true) ? formattedValue.Value : string.Empty) });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(collectionForJson);
            }
            // A click redirects to the Index action of
            // BuyerDossierWorkAreaClarificationsMessageBox; this trigger sets no UseAjax flag. The
            // redirect passes the dossier identifier, plus the current URL and page name as
            // prevCtxUrl and prevCtxLbl, which describe the page the user came from.
            result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkAreaClarificationsMessageBox",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName } }),
            });
            // The action key names the redirect target controller, not this controller.
            GetServiceActionConfiguration(new string[] { "BuyerDossierWorkAreaClarificationsMessageBox.Index" }, result);
            return result;
        }

        /// <summary>
        /// Builds the errors-and-omissions table row for a widget row, for example
        /// "trWidgetErrorsAndOmissions_4" for row 4. The Cells collection is created before the
        /// single cell is added, and that cell is built with this row as its parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetErrorsAndOmissionsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            result.Controller = this;
            result.Id = string.Format("trWidgetErrorsAndOmissions_{0}", rowIdxWidgets);
            result.ParentElement = parent;
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            result.Cells.Add(InitializeWidgetErrorsAndOmissionsCell1Element(result, item, rowIdxWidgets));
            return result;
        }

        /// <summary>
        /// The cell Id extends the row Id with "_tdCell1". The cell holds exactly one child, the
        /// summary widget, which is built with this cell as its parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1", rowIdxWidgets);
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            result.ChildElements.Add(InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(result, item, rowIdxWidgets));
            return result;
        }

        /// <summary>
        /// Builds a 300px summary widget titled "Errors and omissions". Its Id extends the cell Id
        /// with "_sumErrorsAndOmissions", for example
        /// "trWidgetErrorsAndOmissions_4_tdCell1_sumErrorsAndOmissions".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper translationExpression_4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Errors and omissions");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable childElement_5;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv childElement_6;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetErrorsAndOmissions@_tdCell1_sumErrorsAndOmissions");
            instance.Controller = this;
            instance.Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions", rowIdxWidgets);
            instance.Width = new System.Web.UI.WebControls.Unit("300px");
            instance.ParentElement = parent;
            instance.HelpText = translationExpression_4;
            instance.Title = translationExpression_4;
            result = instance;
            // ChildElements must exist before the two children are added at the end of this
            // method.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            result.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Errors and omissions");
            result.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            result.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            // The content starts open, and when open it is placed at the bottom of the widget; the
            // elevator is turned off and the title is shown.
            result.ContentStartsClosed = new BooleanValueWrapper(false);
            result.OpenContentPosition = SummaryWidgetOpenContentPosition.ContentBottom;
            // The see-more link redirects to MessageBoxManagement.Index in the "Messages" area
            // with the release name "Marketplace". It passes the Model's errors-and-omissions
            // message box id and the dossier identifier.
            result.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = "Messages",
                ControllerName = "MessageBoxManagement",
                ActionName = "Index",
                ReleaseName = "Marketplace",
                Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "messageBoxId", Value = Model.ActiveRequestErrorsAndOmissionsMessageBoxId }, new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier } }),
            });
            // The configuration is applied to the SeeMore element that owns the trigger, not to
            // the widget itself.
            GetServiceActionConfiguration(new string[] { "MessageBoxManagement.Index" }, result.SeeMore);
            // The children are built with the widget as their parent and added in a fixed order,
            // filter table first and padding div second, which is the order they are stored in
            // ChildElements.
            childElement_5 = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(childElement_5);
            childElement_6 = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(childElement_6);
            return result;
        }
    }
}
#pragma warning restore 162
