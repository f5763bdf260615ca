/*
 * Lazily builds three date-time input elements on the bulk-action screen, each bound to one date
 * field of the model's search criteria: publishing date to, modification date from and
 * modification date to. Each initializer creates its element only while its backing field is null,
 * so the model must already be set when it runs. It wires the box to the model value and a
 * working-hours flag, and attaches a node identifier to the model field. It then creates a caption
 * label that shares the identifier's text and stores the box in ViewData under its own Id.
 */
using AlneDex.BLTemplate.Mvc.App.Mappers;
using AlneDex.BLTemplate.Mvc.App.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the "Publishing date to" box once and exposes it to the view; the later sections
        /// of this method are repeated by the two initializers below for their own fields.
        /// </summary>
        public virtual void InitializePublishingDateToElement()
        {
            // A repeated call leaves the existing element untouched and does not write it to
            // ViewData again.
            if (_dtmbPublishingDateTo == null)
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same text.
                StringValueWrapper wrapPublishingDateTo = new StringValueWrapper("Publishing date to");
                _dtmbPublishingDateTo = new MVCViewDateTimeBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbPublishingDateTo")
                {
                    Controller = this,
                    Id = "dtmbPublishingDateTo",
                    Name = "dtmbPublishingDateTo",
                    ValueNode = (() => base.Model.SearchCriteria.Value.PublishingDateTo),
                    HelpText = (IValueWrapper<string>)wrapPublishingDateTo,
                    Title = (IValueWrapper<string>)wrapPublishingDateTo,
                    Value = (IValueWrapper<DateTime?>)base.Model.SearchCriteria.Value.PublishingDateTo
                };
                // ValidateWorkingHours runs only once, here, and its result is frozen in a
                // BooleanValueWrapper rather than re-evaluated later; the second argument is the
                // model path of the bound field.
                _dtmbPublishingDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishingDateTo, "Model_SearchCriteria_PublishingDateTo"));
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier wraps the same model property the box is bound to, and assigning
                // it as that property's NodeId links the model node back to the element name
                // "dtmbPublishingDateTo".
                nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.PublishingDateTo);
                nodeIdentifier.Name = "dtmbPublishingDateTo";
                base.Model.SearchCriteria.Value.PublishingDateTo.NodeId = nodeIdentifier;
                // The label wrapper is set on the identifier and then passed as the label's Text,
                // so both refer to the same caption object.
                nodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Publishing date to");
                // The label reuses the element's resource key but gets its own Id, so it does not
                // clash with the box's Id.
                MVCViewLabel lbl = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbPublishingDateTo")
                {
                    Id = "PublishingDateToLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _dtmbPublishingDateTo.AssociatedLabel = lbl;
                // The ViewData key matches the element's Id and Name.
                ViewData["dtmbPublishingDateTo"] = _dtmbPublishingDateTo;
            }
        }

        /// <summary>
        /// Same construction as the publishing-date box, bound to
        /// SearchCriteria.Value.VersionDateFrom and captioned "Modification date from".
        /// </summary>
        public virtual void InitializeVersionDateFromElement()
        {
            if (_dtmbVersionDateFrom == null)
            {
                StringValueWrapper wrapVersionDateFrom = new StringValueWrapper("Modification date from");
                _dtmbVersionDateFrom = new MVCViewDateTimeBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbVersionDateFrom")
                {
                    Controller = this,
                    Id = "dtmbVersionDateFrom",
                    Name = "dtmbVersionDateFrom",
                    ValueNode = (() => base.Model.SearchCriteria.Value.VersionDateFrom),
                    HelpText = (IValueWrapper<string>)wrapVersionDateFrom,
                    Title = (IValueWrapper<string>)wrapVersionDateFrom,
                    Value = (IValueWrapper<DateTime?>)base.Model.SearchCriteria.Value.VersionDateFrom
                };
                // The working-hours flag is evaluated once against the VersionDateFrom model path.
                _dtmbVersionDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbVersionDateFrom, "Model_SearchCriteria_VersionDateFrom"));
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.VersionDateFrom);
                nodeIdentifier.Name = "dtmbVersionDateFrom";
                // Ties the VersionDateFrom model node to the "dtmbVersionDateFrom" identifier.
                base.Model.SearchCriteria.Value.VersionDateFrom.NodeId = nodeIdentifier;
                nodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Modification date from");
                MVCViewLabel lbl = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbVersionDateFrom")
                {
                    Id = "VersionDateFromLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _dtmbVersionDateFrom.AssociatedLabel = lbl;
                ViewData["dtmbVersionDateFrom"] = _dtmbVersionDateFrom;
            }
        }

        /// <summary>
        /// Same construction again, bound to SearchCriteria.Value.VersionDateTo and captioned
        /// "Modification date to".
        /// </summary>
        public virtual void InitializeVersionDateToElement()
        {
            if (_dtmbVersionDateTo == null)
            {
                StringValueWrapper wrapVersionDateTo = new StringValueWrapper("Modification date to");
                _dtmbVersionDateTo = new MVCViewDateTimeBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbVersionDateTo")
                {
                    Controller = this,
                    Id = "dtmbVersionDateTo",
                    Name = "dtmbVersionDateTo",
                    ValueNode = (() => base.Model.SearchCriteria.Value.VersionDateTo),
                    HelpText = (IValueWrapper<string>)wrapVersionDateTo,
                    Title = (IValueWrapper<string>)wrapVersionDateTo,
                    Value = (IValueWrapper<DateTime?>)base.Model.SearchCriteria.Value.VersionDateTo
                };
                // The working-hours flag is evaluated once against the VersionDateTo model path.
                _dtmbVersionDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbVersionDateTo, "Model_SearchCriteria_VersionDateTo"));
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.VersionDateTo);
                nodeIdentifier.Name = "dtmbVersionDateTo";
                // Ties the VersionDateTo model node to the "dtmbVersionDateTo" identifier.
                base.Model.SearchCriteria.Value.VersionDateTo.NodeId = nodeIdentifier;
                nodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Modification date to");
                MVCViewLabel lbl = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbVersionDateTo")
                {
                    Id = "VersionDateToLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _dtmbVersionDateTo.AssociatedLabel = lbl;
                // Skipped on later calls by the null check above.
                ViewData["dtmbVersionDateTo"] = _dtmbVersionDateTo;
            }
        }
    }
}
