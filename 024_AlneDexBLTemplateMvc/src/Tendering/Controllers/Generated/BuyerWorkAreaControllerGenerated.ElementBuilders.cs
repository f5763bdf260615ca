/*
 * Builds the view elements for the buyer work area page. Each Initialize method creates one
 * element (a date box, table row, table cell, label, button or widget include), links it to this
 * controller and to its parent element, gives it an id made from the row indexes, and fills its
 * children by calling the builder one level down. Calling a row builder therefore returns a whole
 * subtree: the row builds its cell, and the cell builds its label or widget include. Where both
 * indexes appear in a format string, rowIdxWidgets is passed first and rowIdxAmendmentsList
 * second, so elements repeated in the nested lists get distinct ids.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Queries;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Support;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Source;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Collections;
using rtree = AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The buyer work area controller generated.
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
        #region Element Builders

        /// <summary>
        /// Builds a read-only date and time box that shows an amendment's effective date, and names
        /// that date's model node so it matches this row.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDateInterestedBox1GenElement(MVCViewElement parent, GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One empty wrapper instance serves as both the help text and the title.
            StringValueWrapper emptyText = new StringValueWrapper("");
            MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbDateInterestedBox1Gen@@");
            dateBox.Controller = this;
            // Id and Name are the same string. For example, rowIdxWidgets 2 and
            // rowIdxAmendmentsList 5 give "dtmbDateInterestedBox1Gen_2_5".
            dateBox.Id = string.Format("dtmbDateInterestedBox1Gen_{0}_{1}", rowIdxWidgets, rowIdxAmendmentsList);
            dateBox.Name = string.Format("dtmbDateInterestedBox1Gen_{0}_{1}", rowIdxWidgets, rowIdxAmendmentsList);
            // ValueNode is a lambda, so the node is read each time the element asks for it and not
            // only when the box is built.
            dateBox.ValueNode = () => amendmentsListItem.Value.EffectiveDate;
            dateBox.CssClass = "ws_rc_date NoWrapText";
            // Visibility is a delegate evaluated later, and it hides the box whenever the
            // amendment has no effective date.
            dateBox.IsVisible = new DelegateValueWrapper<bool?>(() => amendmentsListItem.Value.EffectiveDate.HasValue);
            dateBox.IsEnabled = false;
            dateBox.ParentElement = parent;
            dateBox.HelpText = emptyText;
            dateBox.Title = emptyText;
            // Value is also assigned the node directly at build time, next to the lazy ValueNode.
            dateBox.Value = amendmentsListItem.Value.EffectiveDate;
            dateBox.Pattern = MVCViewDateBox.DatePattern.DateTime;
            // The working-hours check runs once here and its result is wrapped as a fixed boolean.
            // It is keyed by the "amendmentsListItem_EffectiveDate" field name.
            dateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dateBox, "amendmentsListItem_EffectiveDate"));

            // The node id is attached only when the item has a value and its date node exists and
            // is enabled. Its name adds "_txt_" and so differs from the box Id, for example
            // "dtmbDateInterestedBox1Gen_txt_2_5".
            if (amendmentsListItem.HasValue && amendmentsListItem.Value.EffectiveDate != null && amendmentsListItem.Value.EffectiveDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(amendmentsListItem.Value.EffectiveDate);
                nodeId.Name = string.Format("dtmbDateInterestedBox1Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxAmendmentsList);
                amendmentsListItem.Value.EffectiveDate.NodeId = nodeId;
            }

            return dateBox;
        }

        /// <summary>
        /// Builds the right-aligned second cell of an amendment row, holding the amendment state
        /// label.
        /// </summary>
        public virtual MVCViewTableCell InitializeAmendmentsListAmendmentsListElementsRow1Cell2Element(MVCViewElement parent, GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell cell = new MVCViewTableCell((string)null);
            cell.Controller = this;
            // The id nests both indexes: rowIdxWidgets 1 and rowIdxAmendmentsList 3 give
            // "tblAmendmentsList_1_rptAmendmentsList_rpteElements_trRow1_3_tdCell2".
            cell.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell2", rowIdxWidgets, rowIdxAmendmentsList);
            cell.CssClass = "AlignRight";
            cell.ParentElement = parent;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The label is built with this cell as its parent, then added as the cell's only
            // child.
            MVCViewLabel amendmentState = InitializeAmendmentsListAmendmentsListElementsRow1Cell2AmendmentStateElement(cell, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
            cell.ChildElements.Add(amendmentState);

            return cell;
        }

        /// <summary>
        /// Builds the label that shows an amendment's state text.
        /// </summary>
        public virtual MVCViewLabel InitializeAmendmentsListAmendmentsListElementsRow1Cell2AmendmentStateElement(MVCViewElement parent, GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLabel label = new MVCViewLabel((string)null);
            label.Controller = this;
            label.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell2_lblAmendmentState", rowIdxWidgets, rowIdxAmendmentsList);
            label.ParentElement = parent;
            // The text is the item's StateLabel only when both the item and the label have values.
            // Otherwise it is null.
            label.Text = amendmentsListItem.HasValue && amendmentsListItem.Value.StateLabel.HasValue ? amendmentsListItem.Value.StateLabel : null;

            // A format wrapper puts its argument values into a data-sentencevalues attribute,
            // serialized by JsonHelper for HTML. Each argument becomes one entry with an empty
            // Key. A missing value becomes an empty string, so arguments "A" and a missing one
            // give two entries with Values "A" and "".
            if (label.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = label.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return label;
        }

        /// <summary>
        /// Builds the "Create" button that starts a new amendment through an AJAX call.
        /// </summary>
        public virtual MVCViewButton InitializeNew7GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same "Create" wrapper is used for the help text, the title and the button text.
            StringValueWrapper createText = new StringValueWrapper("Create");
            MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnNew7Gen@");
            button.Controller = this;
            button.Id = string.Format("btnNew7Gen_{0}", rowIdxWidgets);
            button.CssClass = "btn btn-sm btn-secondary pull-right";
            // The button is shown only when the page model's IsCreateAmendmentActionAvailable
            // value equals true. Because object.Equals is used, a false or null value hides it.
            button.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.IsCreateAmendmentActionAvailable.Value.Value, true));
            button.Alt = new StringValueWrapper("Create Amendment");
            button.ParentElement = parent;
            button.HelpText = createText;
            button.Title = createText;
            button.Text = createText;

            // The same sentence-values serialization as the state label is applied when the text
            // is a format wrapper.
            if (button.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = button.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                button.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // A click sends an AJAX GET to the CreateAmendment action of the BuyerWorkArea
            // controller in this area. BlockForm is set on the trigger so the form is blocked
            // while the request runs.
            MVCViewElementCallActionTrigger createAmendmentTrigger = new MVCViewElementCallActionTrigger();
            createAmendmentTrigger.AreaName = AREA_NAME;
            createAmendmentTrigger.ControllerName = "BuyerWorkArea";
            createAmendmentTrigger.ActionName = "CreateAmendment";
            createAmendmentTrigger.UseAjax = true;
            createAmendmentTrigger.BlockForm = true;
            createAmendmentTrigger.Method = HttpVerbs.Get;
            button.OnClick.Add(createAmendmentTrigger);

            // Called last, after the trigger is attached, with an action key that matches the
            // trigger's controller and action names.
            base.GetServiceActionConfiguration(new string[] { "BuyerWorkArea.CreateAmendment" }, button);

            return button;
        }

        /// <summary>
        /// Builds the table row that hosts the errors and omissions widget for one widget entry. It
        /// has a single cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetErrorsAndOmissionsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow row = new MVCViewTableRow((string)null);
            row.Controller = this;
            row.Id = string.Format("trWidgetErrorsAndOmissions_{0}", rowIdxWidgets);
            row.ParentElement = parent;
            row.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell cell = InitializeWidgetErrorsAndOmissionsCell1Element(row, item, rowIdxWidgets);
            row.Cells.Add(cell);

            return row;
        }

        /// <summary>
        /// Builds the row's only cell and places the widget include inside it.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell cell = new MVCViewTableCell((string)null);
            cell.Controller = this;
            cell.Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1", rowIdxWidgets);
            cell.ParentElement = parent;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel> widget = InitializeErrorsAndOmissionsWidgetElement(cell, item, rowIdxWidgets);
            cell.ChildElements.Add(widget);

            return cell;
        }

        /// <summary>
        /// Builds an include that renders the errors and omissions widget, with
        /// WidgetErrorsAndOmissionsController as its controller, inside the page.
        /// </summary>
        public virtual MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel> InitializeErrorsAndOmissionsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel> include = new MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel>("");
            include.Controller = this;
            include.Id = string.Format("incErrorsAndOmissionsWidget_{0}", rowIdxWidgets);
            include.Name = string.Format("incErrorsAndOmissionsWidget_{0}", rowIdxWidgets);
            include.ParentElement = parent;
            // The widget is rendered into the element with id "WidgetErrorsAndOmissionsContainer".
            include.RenderElementId = "WidgetErrorsAndOmissionsContainer";
            // The model creator receives the page model, the current widget item and its index, so
            // the widget's model is built from this page's state.
            include.ModelCreator = new BuyerWorkAreaErrorsAndOmissionsWidgetModelCreator(base.Model, item, rowIdxWidgets);

            return include;
        }

        /// <summary>
        /// Builds the clarifications widget row the same way as the errors and omissions row: a
        /// single cell built by its own cell builder, with an id that uses rowIdxWidgets, for
        /// example "trWidgetClarifications_0".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetClarificationsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow row = new MVCViewTableRow((string)null);
            row.Controller = this;
            row.Id = string.Format("trWidgetClarifications_{0}", rowIdxWidgets);
            row.ParentElement = parent;
            row.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell cell = InitializeWidgetClarificationsCell1Element(row, item, rowIdxWidgets);
            row.Cells.Add(cell);

            return row;
        }

        #endregion
	}
}
