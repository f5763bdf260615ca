/*
 * Builds part of the buyer dossier work area view as trees of view elements: the state cell of an
 * amendments list row, a button that creates an amendment, and the clarifications summary widget
 * with its filter table. Each Initialize method creates one element and sets its Controller, a
 * row-indexed Id and its ParentElement. It then calls the Initialize method for each child,
 * passing itself as the parent, and adds the result to its own collection, so the tree is built
 * top-down. The rowIdxWidgets and rowIdxAmendmentsList indexes are formatted into every Id so that
 * repeated rows get distinct Ids.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Builds the second cell of Row1 for one amendments list item, holding only the amendment
        /// state label. Both indexes go into the Id with the widget index first, so rowIdxWidgets 0
        /// and rowIdxAmendmentsList 3 give
        /// "tblAmendmentsList_0_rptAmendmentsList_rpteElements_trRow1_3_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeAmendmentsListAmendmentsListElementsRow1Cell2Element(MVCViewElement parent, GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell2", rowIdxWidgets, rowIdxAmendmentsList);
            element.ParentElement = parent;
            // The child collection must exist before the label is added to it.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label receives this cell as its parent and the same item and indexes, so its Id
            // extends this cell's Id with "_lblAmendmentState".
            MVCViewLabel childElement = this.InitializeAmendmentsListAmendmentsListElementsRow1Cell2AmendmentStateElement(element, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
            element.ChildElements.Add(childElement);
            return element;
        }

        public virtual MVCViewLabel InitializeAmendmentsListAmendmentsListElementsRow1Cell2AmendmentStateElement(MVCViewElement parent, GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLabel element = new MVCViewLabel(null);
            element.Controller = this;
            element.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell2_lblAmendmentState", rowIdxWidgets, rowIdxAmendmentsList);
            element.ParentElement = parent;
            // Text is the item's StateLabel only when both the list item and its StateLabel have
            // values, and null otherwise. With a null Text the type test below fails and no
            // sentence-values attribute is written.
            element.Text = ((amendmentsListItem.HasValue && amendmentsListItem.Value.StateLabel.HasValue) ? amendmentsListItem.Value.StateLabel : null);
            // When the text is a format wrapper, its placeholder values are serialized into the
            // data-sentencevalues HTML attribute.
            if ((element.Text is StringFormatValueWrapper))
            {
                List<object> optionSelectorAttributesList = new List<object>();
                var format = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in format.Values)
                {
                    // Each format value becomes an entry with an empty name, and a value without
                    // content becomes an empty string, so the list has one entry per format value.
                    optionSelectorAttributesList.Add(new {name=string.Empty, value=(value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(optionSelectorAttributesList);
            }
            return element;
        }

        /// <summary>
        /// Builds the "New" button of the widgets row, which calls the CreateAmendment action when
        /// clicked.
        /// </summary>
        public virtual MVCViewButton InitializeNew7GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper is shared by HelpText, Title and Text, so all three show the same
            // caption.
            StringValueWrapper ___52___ = new StringValueWrapper("New");
            MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew7Gen@");
            element.Controller = this;
            element.Id = string.Format("btnNew7Gen_{0}", rowIdxWidgets);
            element.CssClass = "btn btn-sm btn-secondary";
            // The lambda reads base.Model each time visibility is evaluated, not once while
            // building. object.Equals returns true only when the nested value is boolean true.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.IsCreateAmendmentActionAvailable.Value.Value, true));
            element.Alt = new StringValueWrapper("Create Amendment");
            element.ParentElement = parent;
            element.HelpText = ___52___;
            element.Title = ___52___;
            element.Text = ___52___;
            // Same sentence-values serialization as for the amendment state label, applied only if
            // the button text is a format wrapper.
            if ((element.Text is StringFormatValueWrapper))
            {
                List<object> optionSelectorAttributesList = new List<object>();
                var format = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in format.Values)
                {
                    optionSelectorAttributesList.Add(new {name=string.Empty, value=(value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(optionSelectorAttributesList);
            }
            // The click trigger is a GET request to BuyerDossierWorkArea/CreateAmendment in this
            // controller's area, sent by AJAX with BlockForm set.
            MVCViewElementTriggerCollection triggers9 = element.OnClick;
            MVCViewElementCallActionTrigger action10 = new MVCViewElementCallActionTrigger();
            action10.AreaName = AREA_NAME;
            action10.ControllerName = "BuyerDossierWorkArea";
            action10.ActionName = "CreateAmendment";
            action10.UseAjax = true;
            action10.BlockForm = true;
            action10.Method = HttpVerbs.Get;
            triggers9.Add(action10);
            // The service action name passed here matches the controller and action set on the
            // trigger above.
            base.GetServiceActionConfiguration(new string[] {
                        "BuyerDossierWorkArea.CreateAmendment"}, element);
            return element;
        }

        /// <summary>
        /// Builds the clarifications widget row for one widget index. The row has a single cell
        /// that holds the summary widget.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetClarificationsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetClarifications_{0}", rowIdxWidgets);
            element.ParentElement = parent;
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = this.InitializeWidgetClarificationsCell1Element(element, item, rowIdxWidgets);
            element.Cells.Add(cell1);
            return element;
        }

        public virtual MVCViewTableCell InitializeWidgetClarificationsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetClarifications_{0}_tdCell1", rowIdxWidgets);
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget childElement = this.InitializeWidgetClarificationsCell1ClarificationsElement(element, item, rowIdxWidgets);
            element.ChildElements.Add(childElement);
            return element;
        }

        /// <summary>
        /// Builds the clarifications summary widget. Its header holds the New8Gen and ReplyGen
        /// buttons, and its body holds the filter table followed by a padding div, added in that
        /// order.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetClarificationsCell1ClarificationsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper ___54___ = new StringValueWrapper("Clarifications");
            MVCViewSummaryWidget element = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetClarifications@_tdCell1_sumClarifications");
            element.Controller = this;
            element.Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications", rowIdxWidgets);
            element.Width = new Unit("300px");
            element.ParentElement = parent;
            element.HelpText = ___54___;
            element.Title = ___54___;
            element.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.WidgetTitle = new StringValueWrapper("Clarifications");
            element.UseElevator = BooleanValueWrapper.FALSE;
            element.ShowTitle = BooleanValueWrapper.TRUE;
            // The content starts open, and it opens at the bottom of the widget.
            element.ContentStartsClosed = new BooleanValueWrapper(false);
            element.OpenContentPosition = SummaryWidgetOpenContentPosition.Bottom;
            // "See more" redirects to MessageBoxManagement/Index in the Messages area, passing the
            // clarifications message box id and the dossier's unique identifier.
            element.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this
							,AreaName = "Messages"
							,ControllerName = @"MessageBoxManagement"
							,ActionName = @"Index"
							,ReleaseName = @"Marketplace"
							,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
											// The message box id is passed as the model's value
											// object. CurrentDossier.Value, however, is read while
											// the widget is being built, not when it is clicked.
											Name = @"messageBoxId"
                                        ,Value = base.Model.ActiveRequestClarificationsMessageBoxId
										}
									,new MVCViewArgument {
											Name = @"buyerDossierUniqueIdentifier"
                                        ,Value = base.Model.CurrentDossier.Value.UniqueIdentifier
										}
									})
						});
            // The service action configuration is attached to SeeMore rather than the widget,
            // matching SeeMore's redirect target.
            base.GetServiceActionConfiguration(new string[] {
                        "MessageBoxManagement.Index"}, element.SeeMore);
            MVCViewButton headerChildElement1 = this.InitializeNew8GenElement(element, item, rowIdxWidgets);
            element.HeaderChildElements.Add(headerChildElement1);
            MVCViewButton headerChildElement2 = this.InitializeReplyGenElement(element, item, rowIdxWidgets);
            element.HeaderChildElements.Add(headerChildElement2);
            MVCViewTable childElement1 = this.InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableElement(element, item, rowIdxWidgets);
            element.ChildElements.Add(childElement1);
            MVCViewDiv childElement2 = this.InitializeWidgetClarificationsCell1ClarificationsPaddingElement(element, item, rowIdxWidgets);
            element.ChildElements.Add(childElement2);
            return element;
        }

        /// <summary>
        /// Builds the filter table inside the clarifications widget. It has one row whose Id
        /// extends the widget's Id.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable element = new MVCViewTable(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable", rowIdxWidgets);
            element.CssClass = "FullWidth";
            // The table is shown only when RequestList has more than one child node. With one
            // request it is hidden, and with two it is shown.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.RequestList.Value.ChildNodesCount > 1);
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow childElement1 = this.InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Element(element, item, rowIdxWidgets);
            element.ChildElements.Add(childElement1);
            return element;
        }

        /// <summary>
        /// Builds the filter table's only row, with cell 1 added before cell 2. Both cells receive
        /// the same item and widget index.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1", rowIdxWidgets);
            element.ParentElement = parent;
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = this.InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell1Element(element, item, rowIdxWidgets);
            element.Cells.Add(cell1);
            MVCViewTableCell cell2 = this.InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2Element(element, item, rowIdxWidgets);
            element.Cells.Add(cell2);
            return element;
        }
    }
}
