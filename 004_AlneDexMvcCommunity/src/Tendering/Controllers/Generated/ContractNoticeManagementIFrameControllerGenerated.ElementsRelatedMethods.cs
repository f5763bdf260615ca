/*
 * Lazily builds the search controls of the contract-notice IFrame page: four date-time boxes for
 * the reply-deadline and open-date ranges, plus a Search button. Each Initialize method does its
 * work only while its backing field is null, so repeated calls reuse the element already built.
 * Each date box is bound to its property in Model.SearchCriteria.Value, gets a working-hours flag,
 * and writes an identifier back onto that model node so the value and the element share a name and
 * label. Every element is stored in ViewData under its Id for the view. Model and its
 * SearchCriteria value must be set before any of these methods runs, because each one reads them
 * directly.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers.ExtensionMethods;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for ContractNoticeManagementIFrameController controllers
    /// </summary>
 
     public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {
        // Methods


        #region Elements related methods

      

        /// <summary>
        /// Initializes the TendersDeadlineFrom element.
        /// </summary>
        public virtual void InitializeTendersDeadlineFromElement()
        {
            // The null check makes this method idempotent: a second call on the same controller
            // instance keeps the existing box and does not reassign the model's NodeId or the
            // ViewData entry.
            if (_dtmbTendersDeadlineFrom == null)
            {
        

                MVCViewElementNodeIdentifier identifier;

                // HelpText and Title share one wrapper instance, so both always show the same
                // text.
                IValueWrapper<string> label = new StringValueWrapper(@"Replies Deadline From");
                // ValueNode is a lambda that reads the model property each time it is invoked,
                // while Value takes the property's current node at construction. The dotted string
                // passed to the constructor is the element's key, which the associated label below
                // reuses.
                _dtmbTendersDeadlineFrom  = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeManagementIFrame.dtmbTendersDeadlineFrom")
                {
                    Controller = this,
                    Id = @"dtmbTendersDeadlineFrom",
                    Name = @"dtmbTendersDeadlineFrom", ValueNode =  () => Model.SearchCriteria.Value.TendersDeadlineFrom,
                    HelpText = label,
                    Title = label, 
                    Value =  Model.SearchCriteria.Value.TendersDeadlineFrom
                    };

                // ValidateWorkingHours is called once with this box and the model path written
                // with underscores. Its result is stored in a BooleanValueWrapper, so it is not
                // recomputed if the model changes later.
                _dtmbTendersDeadlineFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbTendersDeadlineFrom,
                                                                                               "Model_SearchCriteria_TendersDeadlineFrom"));
              

                identifier = null;
                // The identifier wraps the same model node that the box is bound to. It is then
                // stored on that node as NodeId, which links the model value to the element name.
                identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TendersDeadlineFrom);
                identifier.Name = @"dtmbTendersDeadlineFrom";
                Model.SearchCriteria.Value.TendersDeadlineFrom.NodeId = identifier;
                // This is a separate wrapper with the same text as the box title. The associated
                // label displays identifier.Label, so editing only one of the two literals makes
                // the label and the title differ.
                identifier.Label = new StringValueWrapper(@"Replies Deadline From");
                // The label has its own Id, ending in "Label", but shares the box's dotted key.
                var associatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.dtmbTendersDeadlineFrom") { Id = "TendersDeadlineFromLabel", Controller = this, Text = identifier.Label };
                _dtmbTendersDeadlineFrom.AssociatedLabel = associatedLabel;
                // The view finds the box by this key, which matches the element's Id and Name.
                ViewData["dtmbTendersDeadlineFrom"] = _dtmbTendersDeadlineFrom;
            }
        }

        /// <summary>
        /// Initializes the TendersDeadlineTo element.
        /// </summary>
        public virtual void InitializeTendersDeadlineToElement()
        {
            // Follows the same steps as InitializeTendersDeadlineFromElement, bound to
            // TendersDeadlineTo, and runs only while _dtmbTendersDeadlineTo is null.
            if (_dtmbTendersDeadlineTo == null)
            {
        

                MVCViewElementNodeIdentifier identifier;

                IValueWrapper<string> label = new StringValueWrapper(@"Replies Deadline To");
                _dtmbTendersDeadlineTo  = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeManagementIFrame.dtmbTendersDeadlineTo")
                {
                    Controller = this,
                    Id = @"dtmbTendersDeadlineTo",
                    Name = @"dtmbTendersDeadlineTo", ValueNode =  () => Model.SearchCriteria.Value.TendersDeadlineTo,
                    HelpText = label,
                    Title = label, 
                    Value =  Model.SearchCriteria.Value.TendersDeadlineTo
                    };

                // The working-hours key follows the pattern Model_SearchCriteria_<property>,
                // matching the property bound above.
                _dtmbTendersDeadlineTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbTendersDeadlineTo,
                                                                                               "Model_SearchCriteria_TendersDeadlineTo"));
              

                identifier = null;
                identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TendersDeadlineTo);
                identifier.Name = @"dtmbTendersDeadlineTo";
                // This overwrites any NodeId already on TendersDeadlineTo with the identifier for
                // this box.
                Model.SearchCriteria.Value.TendersDeadlineTo.NodeId = identifier;
                identifier.Label = new StringValueWrapper(@"Replies Deadline To");
                var associatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.dtmbTendersDeadlineTo") { Id = "TendersDeadlineToLabel", Controller = this, Text = identifier.Label };
                _dtmbTendersDeadlineTo.AssociatedLabel = associatedLabel;
                ViewData["dtmbTendersDeadlineTo"] = _dtmbTendersDeadlineTo;
            }
        }

        /// <summary>
        /// Initializes the OpenDateFrom element.
        /// </summary>
        public virtual void InitializeOpenDateFromElement()
        {
            // Follows the same steps as the deadline boxes, bound to OpenDateFrom, and runs only
            // while _dtmbOpenDateFrom is null.
            if (_dtmbOpenDateFrom == null)
            {
        

                MVCViewElementNodeIdentifier identifier;

                IValueWrapper<string> label = new StringValueWrapper(@"Open Date From");
                _dtmbOpenDateFrom  = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeManagementIFrame.dtmbOpenDateFrom")
                {
                    Controller = this,
                    Id = @"dtmbOpenDateFrom",
                    Name = @"dtmbOpenDateFrom", ValueNode =  () => Model.SearchCriteria.Value.OpenDateFrom,
                    HelpText = label,
                    Title = label, 
                    Value =  Model.SearchCriteria.Value.OpenDateFrom
                    };

                _dtmbOpenDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbOpenDateFrom,
                                                                                               "Model_SearchCriteria_OpenDateFrom"));
              

                identifier = null;
                identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OpenDateFrom);
                identifier.Name = @"dtmbOpenDateFrom";
                // This links the OpenDateFrom model node to the name "dtmbOpenDateFrom" and the
                // label "Open Date From".
                Model.SearchCriteria.Value.OpenDateFrom.NodeId = identifier;
                identifier.Label = new StringValueWrapper(@"Open Date From");
                var associatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.dtmbOpenDateFrom") { Id = "OpenDateFromLabel", Controller = this, Text = identifier.Label };
                _dtmbOpenDateFrom.AssociatedLabel = associatedLabel;
                ViewData["dtmbOpenDateFrom"] = _dtmbOpenDateFrom;
            }
        }

        /// <summary>
        /// Initializes the OpenDateTo element.
        /// </summary>
        public virtual void InitializeOpenDateToElement()
        {
            // Follows the same steps, bound to OpenDateTo, and runs only while _dtmbOpenDateTo is
            // null.
            if (_dtmbOpenDateTo == null)
            {
        

                MVCViewElementNodeIdentifier identifier;

                IValueWrapper<string> label = new StringValueWrapper(@"Open Date To");
                _dtmbOpenDateTo  = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeManagementIFrame.dtmbOpenDateTo")
                {
                    Controller = this,
                    Id = @"dtmbOpenDateTo",
                    Name = @"dtmbOpenDateTo", ValueNode =  () => Model.SearchCriteria.Value.OpenDateTo,
                    HelpText = label,
                    Title = label, 
                    Value =  Model.SearchCriteria.Value.OpenDateTo
                    };

                _dtmbOpenDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbOpenDateTo,
                                                                                               "Model_SearchCriteria_OpenDateTo"));
              

                identifier = null;
                identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OpenDateTo);
                identifier.Name = @"dtmbOpenDateTo";
                // This links the OpenDateTo model node to its box name, as the other three boxes
                // do for their own properties.
                Model.SearchCriteria.Value.OpenDateTo.NodeId = identifier;
                identifier.Label = new StringValueWrapper(@"Open Date To");
                var associatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.dtmbOpenDateTo") { Id = "OpenDateToLabel", Controller = this, Text = identifier.Label };
                _dtmbOpenDateTo.AssociatedLabel = associatedLabel;
                ViewData["dtmbOpenDateTo"] = _dtmbOpenDateTo;
            }
        }

        /// <summary>
        /// Initializes the GoButton element.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Runs only once per controller instance. A second call leaves the existing button,
            // its ViewData entry and its OnClick list untouched, so the click trigger is never
            // added twice.
            if (_btnGoButton == null)
            {
                IValueWrapper<string> label = new StringValueWrapper(@"Search");
                _btnGoButton = new MVCViewButton(@"Community.Tendering.ContractNoticeManagementIFrame.btnGoButton")
                {
                    Controller = this,
                    Id = @"btnGoButton", CssClass = "btn btn-main btn-sm",
                    HelpText = label,
                    Title = label,
                    Text =  label
                };

                // The data-sentencevalues attribute is added only when Text is a
                // StringFormatValueWrapper; for any other wrapper type no attribute is written.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var formatValue in stringFormat.Values)
                    {
                        // Each format value becomes an object with an empty placeholder and its
                        // value, or an empty string when HasValue is false. For example, the
                        // values "5" and one unset value give
                        // [{placeholder:"",value:"5"},{placeholder:"",value:""}].
                        sentenceValues.Add(new { placeholder = "", value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute text.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, the trigger calls QuickSearchAjax on this controller in AREA_NAME by
                // GET over Ajax, with BlockForm set to true. CurrentPerspective and InitAction are
                // turned into strings here, so later changes to them are not sent. ExternalId,
                // LogicalId, CompanyCode, LanguageCode and AuthorityVatNumbers are assigned
                // without conversion. allWords2Search reads _txtAllWords2Search through a lambda,
                // with AddEncodeUri set. displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                { // Common trigger properties
                    AreaName = AREA_NAME, ControllerName = @"ContractNoticeManagementIFrame", ActionName = @"QuickSearchAjax", 
                // Specific properties                   
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{
                        new MVCViewArgument(){ Name = @"perspective", Value =  new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument(){ Name = @"initAction", Value =  new StringValueWrapper(Model.InitAction.ToString())},
                        new MVCViewArgument(){ Name = @"externalId", Value =  Model.ExternalId},
                        new MVCViewArgument(){ Name = @"logicalId", Value =  Model.LogicalId},
                        new MVCViewArgument(){ Name = @"companyCode", Value =  Model.CompanyCode},
                        new MVCViewArgument(){ Name = @"languageCode", Value =  Model.LanguageCode},
                        new MVCViewArgument(){ Name = @"authorityVat", Value =  Model.AuthorityVatNumbers},
                        new MVCViewArgument(){ Name = @"allWords2Search", Value =  new MVCViewFormElementArgumentValue(){ Element = () =>_txtAllWords2Search, AddEncodeUri = true}},
                        new MVCViewArgument(){ Name = @"displayAdvancedParams", Value =  new StringValueWrapper(@"false")}
                    })
            }         );
                // The button is placed in ViewData before the service configuration call, so the
                // view and that call receive the same instance.
                ViewData["btnGoButton"] = _btnGoButton;
                            // GetServiceActionConfiguration receives the action key in
                            // Controller.Action form, matching the trigger's controller and
                            // action, together with the button itself.
                            GetServiceActionConfiguration(new string[] { "ContractNoticeManagementIFrame.QuickSearchAjax" }
              , _btnGoButton);}}
       

        #endregion

       
    }
}
