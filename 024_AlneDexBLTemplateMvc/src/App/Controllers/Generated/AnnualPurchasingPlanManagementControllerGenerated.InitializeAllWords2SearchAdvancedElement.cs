/*
 * Lazily builds four search-form view elements for the annual purchasing plan controller: a
 * free-text box, a year dropdown and two date boxes. Each initializer acts only while its backing
 * field is null. It creates the element bound to a node of Model.SearchCriteria.Value, links that
 * node to a new identifier through NodeId, builds a label whose text is the identifier's label,
 * and stores the element in ViewData under its Name. Model and SearchCriteria must already be set,
 * since every initializer dereferences them, and the year options are drawn from
 * Model.AnnualPurchasingPlans.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.App.Models;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

        /// <summary>
        /// Guarded by the null check, so a second call leaves the existing element, identifier link
        /// and ViewData entry untouched rather than rebuilding them.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                // An empty explanation, passed as both HelpText and Title of the text box.
                StringValueWrapper briefExplanation = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads AllWords2Search on each call, while Value
                // takes the node present at construction time; input is capped at 80 characters.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = briefExplanation,
                    Title = briefExplanation,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The identifier wraps the criteria node and is then written back onto that node's
                // NodeId, so the node and its identifier refer to each other; its Name repeats the
                // text box's Id and Name.
                MVCViewElementNodeIdentifier allWords2SearchIdentifier = null;
                allWords2SearchIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                allWords2SearchIdentifier.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchIdentifier;
                // This wrapper becomes the label's Text below, so the visible label text comes
                // from the identifier rather than from a separate string.
                allWords2SearchIdentifier.Label = new StringValueWrapper("...all these words");
                // The label reuses the text box's resource key and takes an Id formed by adding
                // "Label" to the field name.
                MVCViewLabel labelAllWords2Search = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = allWords2SearchIdentifier.Label };
                _txtAllWords2SearchAdvanced.AssociatedLabel = labelAllWords2Search;
                // The ViewData key equals the element's Name, which is how the view can find this
                // element.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the year dropdown with one option per entry of Model.AnnualPurchasingPlans,
        /// created through the option creator rather than from a fixed list.
        /// </summary>
        public virtual void InitializeYearElement()
        {
            if (_selYear == null)
            {
                StringValueWrapper briefExplanation = new StringValueWrapper("");
                _selYear = new MVCViewSelect("BusinessLine.App.AnnualPurchasingPlanManagement.selYear")
                {
                    Controller = this,
                    Id = "selYear",
                    Name = "selYear",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.Year; },
                    HelpText = briefExplanation,
                    Title = briefExplanation,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Vertical,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>
                    (
                        this.Model.AnnualPurchasingPlans, 
                        new MVCViewOptionValueNodeCreator<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>(item =>
                        {
                            // Text and Value are both the plan's Year. Selected is true only when
                            // the criteria year has a value equal to this plan's year. If the
                            // criteria year matches one plan, only that plan's option is selected;
                            // two plans with the same year would both be selected; with no
                            // criteria year, none is.
                            return new MVCViewOption(null)
                            {
                                Text = item.Value.Year,
                                Value = item.Value.Year,
                                Selected = (this.Model.SearchCriteria.Value.Year.HasValue && this.Model.SearchCriteria.Value.Year.Value.Equals(item.Value.Year.Value))
                            };
                        })
                    ),
                };
                // Same identifier-and-label linking as for the text box, here for the Year
                // criteria node.
                MVCViewElementNodeIdentifier yearIdentifier = null;
                yearIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Year);
                yearIdentifier.Name = "selYear";
                this.Model.SearchCriteria.Value.Year.NodeId = yearIdentifier;
                yearIdentifier.Label = new StringValueWrapper("Year");
                MVCViewLabel labelYear = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selYear") { Id = "YearLabel", Controller = this, Text = yearIdentifier.Label };
                _selYear.AssociatedLabel = labelYear;
                this.ViewData["selYear"] = this._selYear;
            }
        }

        /// <summary>
        /// Lower bound of the publishing-date search; unlike the text box, the explanation here is
        /// non-empty and serves as both help text and title.
        /// </summary>
        public virtual void InitializePublishingDateFromElement()
        {
            if (_dtmbPublishingDateFrom == null)
            {
                StringValueWrapper briefExplanation = new StringValueWrapper("Publishing date from");
                _dtmbPublishingDateFrom = new MVCViewDateTimeBox("BusinessLine.App.AnnualPurchasingPlanManagement.dtmbPublishingDateFrom")
                {
                    Controller = this,
                    Id = "dtmbPublishingDateFrom",
                    Name = "dtmbPublishingDateFrom",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.PublishingDateFrom; },
                    HelpText = briefExplanation,
                    Title = briefExplanation,
                    Value = this.Model.SearchCriteria.Value.PublishingDateFrom,
                };
                // ValidateWorkingHours is evaluated once, after the box exists because the box is
                // passed to it, and the result is stored as a wrapped flag. The key string spells
                // the property path Model.SearchCriteria.PublishingDateFrom with underscores in
                // place of dots.
                _dtmbPublishingDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublishingDateFrom, "Model_SearchCriteria_PublishingDateFrom"));
                MVCViewElementNodeIdentifier publishingDateFromIdentifier = null;
                publishingDateFromIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PublishingDateFrom);
                publishingDateFromIdentifier.Name = "dtmbPublishingDateFrom";
                this.Model.SearchCriteria.Value.PublishingDateFrom.NodeId = publishingDateFromIdentifier;
                publishingDateFromIdentifier.Label = new StringValueWrapper("Publishing date from");
                MVCViewLabel labelPublishingDateFrom = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbPublishingDateFrom") { Id = "PublishingDateFromLabel", Controller = this, Text = publishingDateFromIdentifier.Label };
                _dtmbPublishingDateFrom.AssociatedLabel = labelPublishingDateFrom;
                this.ViewData["dtmbPublishingDateFrom"] = this._dtmbPublishingDateFrom;
            }
        }

        /// <summary>
        /// Upper bound of the publishing-date search, built step for step like the lower bound; no
        /// ordering between the two dates is checked here.
        /// </summary>
        public virtual void InitializePublishingDateToElement()
        {
            if (_dtmbPublishingDateTo == null)
            {
                StringValueWrapper briefExplanation = new StringValueWrapper("Publishing date to");
                _dtmbPublishingDateTo = new MVCViewDateTimeBox("BusinessLine.App.AnnualPurchasingPlanManagement.dtmbPublishingDateTo")
                {
                    Controller = this,
                    Id = "dtmbPublishingDateTo",
                    Name = "dtmbPublishingDateTo",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.PublishingDateTo; },
                    HelpText = briefExplanation,
                    Title = briefExplanation,
                    Value = this.Model.SearchCriteria.Value.PublishingDateTo,
                };
                // Same one-time working-hours evaluation, keyed by the PublishingDateTo property
                // path.
                _dtmbPublishingDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublishingDateTo, "Model_SearchCriteria_PublishingDateTo"));
                MVCViewElementNodeIdentifier publishingDateToIdentifier = null;
                publishingDateToIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PublishingDateTo);
                publishingDateToIdentifier.Name = "dtmbPublishingDateTo";
                this.Model.SearchCriteria.Value.PublishingDateTo.NodeId = publishingDateToIdentifier;
                publishingDateToIdentifier.Label = new StringValueWrapper("Publishing date to");
                MVCViewLabel labelPublishingDateTo = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbPublishingDateTo") { Id = "PublishingDateToLabel", Controller = this, Text = publishingDateToIdentifier.Label };
                _dtmbPublishingDateTo.AssociatedLabel = labelPublishingDateTo;
                // Published under its own name so the view can render it beside the lower-bound
                // box.
                this.ViewData["dtmbPublishingDateTo"] = this._dtmbPublishingDateTo;
            }
        }
    }
}
