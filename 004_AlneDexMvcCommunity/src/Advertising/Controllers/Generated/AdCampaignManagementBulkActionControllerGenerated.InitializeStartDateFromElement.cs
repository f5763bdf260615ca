/*
 * Lazily builds the search-criteria inputs for the ad campaign bulk-action screen: four date boxes
 * covering start-date and end-date ranges, and a state dropdown. Each method does its work only
 * while its backing field is null, so repeated calls reuse the element built first. Each element
 * is bound to one Model.SearchCriteria.Value node, given a node identifier that is written back
 * onto that node, paired with a label whose text comes from that identifier, and stored in
 * ViewData under its element name. Model.SearchCriteria.Value must be populated before any method
 * runs, because each one dereferences it immediately.
 */
using System;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #pragma warning disable 1591

    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the lower bound of the start-date range. Model.SearchCriteria.Value.StartDateFrom
        /// is the node that both supplies the box's value and receives the identifier.
        /// </summary>
        public virtual void InitializeStartDateFromElement()
        {
            // The null check makes this idempotent: a second call adds no second ViewData entry
            // and does not replace the NodeId assigned on the first call.
            if (_dtmbStartDateFrom == null)
            {
                // A single wrapper instance is shared by Title and HelpText, so both show the same
                // "Start Date From" text.
                var dtmbStartDateFromTitleHelpTextValueStringWrapper = new StringValueWrapper("Start Date From" );
                
                // ValueNode is a lambda, so it reads the model each time it is invoked. Value
                // instead takes the node once, at construction.
                _dtmbStartDateFrom = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagementBulkAction.dtmbStartDateFrom")
                {Controller = this,         Id = "dtmbStartDateFrom",         Name = "dtmbStartDateFrom",         ValueNode = () => Model.SearchCriteria.Value.StartDateFrom,               HelpText = dtmbStartDateFromTitleHelpTextValueStringWrapper,         Title = dtmbStartDateFromTitleHelpTextValueStringWrapper,         Value = Model.SearchCriteria.Value.StartDateFrom        };
                // This runs after the box exists because ValidateWorkingHours takes the element
                // itself plus a key that follows the model path. The returned bool is computed
                // once here and stored as a BooleanValueWrapper.
                _dtmbStartDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDateFrom, "Model_SearchCriteria_StartDateFrom"));
                
                // The identifier wraps the same model node and carries the element's name, so the
                // node can be traced back to the input that edits it.
                var Model_SearchCriteria_StartDateFrom_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.StartDateFrom)
                {
                    Name = "dtmbStartDateFrom"
                };
                
                Model.SearchCriteria.Value.StartDateFrom.NodeId = Model_SearchCriteria_StartDateFrom_Identifier;
                // The label must be set before the MVCViewLabel below is built. Its Text copies
                // Identifier.Label at construction, so setting the label afterwards would leave
                // the visible label without this text.
                Model_SearchCriteria_StartDateFrom_Identifier.Label = new StringValueWrapper("Start Date From" );
                
                // The label uses an "AdCampaignManagement" screen code while the box uses
                // "AdCampaignManagementBulkAction". Its Id "StartDateFromLabel" is what
                // distinguishes it.
                var dtmbStartDateFrom_AssociatedLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbStartDateFrom")
                {Id = "StartDateFromLabel",             Controller = this,             Text = Model_SearchCriteria_StartDateFrom_Identifier.Label             };
                _dtmbStartDateFrom.AssociatedLabel = dtmbStartDateFrom_AssociatedLabel;
                // The ViewData key is identical to the element's Name and Id, so the view
                // retrieves it with the string "dtmbStartDateFrom".
                ViewData["dtmbStartDateFrom"] = _dtmbStartDateFrom;
            }
        }
        
        /// <summary>
        /// Upper bound of the start-date range, built with the same steps as
        /// InitializeStartDateFromElement but on the StartDateTo node.
        /// </summary>
        public virtual void InitializeStartDateToElement()
        {
            if (_dtmbStartDateTo == null)
            {
                // Both "To" boxes use the same text, "To", as title and label. Only their Ids and
                // ViewData keys, "dtmbStartDateTo" and "dtmbEndDateTo", tell them apart.
                var dtmbStartDateToTitleHelpTextValueStringWrapper = new StringValueWrapper("To" );
                
                _dtmbStartDateTo = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagementBulkAction.dtmbStartDateTo")
                {Controller = this,         Id = "dtmbStartDateTo",         Name = "dtmbStartDateTo",         ValueNode = () => Model.SearchCriteria.Value.StartDateTo,               HelpText = dtmbStartDateToTitleHelpTextValueStringWrapper,         Title = dtmbStartDateToTitleHelpTextValueStringWrapper,         Value = Model.SearchCriteria.Value.StartDateTo        };
                _dtmbStartDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDateTo, "Model_SearchCriteria_StartDateTo"));
                
                var Model_SearchCriteria_StartDateTo_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.StartDateTo)
                {
                    Name = "dtmbStartDateTo"
                };
                
                Model.SearchCriteria.Value.StartDateTo.NodeId = Model_SearchCriteria_StartDateTo_Identifier;
                // As in the other date boxes, this assignment precedes the label construction that
                // copies it.
                Model_SearchCriteria_StartDateTo_Identifier.Label = new StringValueWrapper("To" );
                
                var dtmbStartDateTo_AssociatedLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbStartDateTo")
                {Id = "StartDateToLabel",             Controller = this,             Text = Model_SearchCriteria_StartDateTo_Identifier.Label             };
                _dtmbStartDateTo.AssociatedLabel = dtmbStartDateTo_AssociatedLabel;
                ViewData["dtmbStartDateTo"] = _dtmbStartDateTo;
            }
        }
        
        /// <summary>
        /// Lower bound of the end-date range, bound to EndDateFrom. It follows the same
        /// null-guarded sequence: build, validate, identify, label, publish.
        /// </summary>
        public virtual void InitializeEndDateFromElement()
        {
            if (_dtmbEndDateFrom == null)
            {
                var dtmbEndDateFromTitleHelpTextValueStringWrapper = new StringValueWrapper("End Date From" );
                
                _dtmbEndDateFrom = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagementBulkAction.dtmbEndDateFrom")
                {Controller = this,         Id = "dtmbEndDateFrom",         Name = "dtmbEndDateFrom",         ValueNode = () => Model.SearchCriteria.Value.EndDateFrom,               HelpText = dtmbEndDateFromTitleHelpTextValueStringWrapper,         Title = dtmbEndDateFromTitleHelpTextValueStringWrapper,         Value = Model.SearchCriteria.Value.EndDateFrom        };
                _dtmbEndDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDateFrom, "Model_SearchCriteria_EndDateFrom"));
                
                var Model_SearchCriteria_EndDateFrom_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDateFrom)
                {
                    Name = "dtmbEndDateFrom"
                };
                
                Model.SearchCriteria.Value.EndDateFrom.NodeId = Model_SearchCriteria_EndDateFrom_Identifier;
                Model_SearchCriteria_EndDateFrom_Identifier.Label = new StringValueWrapper("End Date From" );
                
                var dtmbEndDateFrom_AssociatedLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbEndDateFrom")
                {Id = "EndDateFromLabel",             Controller = this,             Text = Model_SearchCriteria_EndDateFrom_Identifier.Label             };
                _dtmbEndDateFrom.AssociatedLabel = dtmbEndDateFrom_AssociatedLabel;
                ViewData["dtmbEndDateFrom"] = _dtmbEndDateFrom;
            }
        }
        
        /// <summary>
        /// Upper bound of the end-date range, bound to EndDateTo. Its ViewData key is
        /// "dtmbEndDateTo".
        /// </summary>
        public virtual void InitializeEndDateToElement()
        {
            if (_dtmbEndDateTo == null)
            {
                var dtmbEndDateToTitleHelpTextValueStringWrapper = new StringValueWrapper("To" );
                
                _dtmbEndDateTo = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagementBulkAction.dtmbEndDateTo")
                {Controller = this,         Id = "dtmbEndDateTo",         Name = "dtmbEndDateTo",         ValueNode = () => Model.SearchCriteria.Value.EndDateTo,               HelpText = dtmbEndDateToTitleHelpTextValueStringWrapper,         Title = dtmbEndDateToTitleHelpTextValueStringWrapper,         Value = Model.SearchCriteria.Value.EndDateTo        };
                // The working-hours flag is evaluated against the EndDateTo key at construction
                // time. A later model change does not refresh it unless the field is reset to null
                // and this method runs again.
                _dtmbEndDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDateTo, "Model_SearchCriteria_EndDateTo"));
                
                var Model_SearchCriteria_EndDateTo_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDateTo)
                {
                    Name = "dtmbEndDateTo"
                };
                
                Model.SearchCriteria.Value.EndDateTo.NodeId = Model_SearchCriteria_EndDateTo_Identifier;
                Model_SearchCriteria_EndDateTo_Identifier.Label = new StringValueWrapper("To" );
                
                var dtmbEndDateTo_AssociatedLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbEndDateTo")
                {Id = "EndDateToLabel",             Controller = this,             Text = Model_SearchCriteria_EndDateTo_Identifier.Label             };
                _dtmbEndDateTo.AssociatedLabel = dtmbEndDateTo_AssociatedLabel;
                ViewData["dtmbEndDateTo"] = _dtmbEndDateTo;
            }
        }
        
        /// <summary>
        /// Builds the state dropdown. Unlike the date boxes, it sets no working-hours validation,
        /// and it takes its options from Model.BaseStates.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                // Title and help text are empty here. The visible caption comes from the
                // "Activation Status" label assigned to the identifier further down.
                var selStateTitleHelpTextValueStringWrapper = new StringValueWrapper("" );
                
                // The ItemCreator makes one MVCViewOption per entry in Model.BaseStates.
                // LoadMSDropdownScript is false, so this select does not request that script, and
                // the list opens downwards.
                _selState = new MVCViewSelect("Community.Advertising.AdCampaignManagementBulkAction.selState")
                {Controller = this,         Id = "selState",         Name = "selState",         ValueNode = () => Model.SearchCriteria.Value.State,               HelpText = selStateTitleHelpTextValueStringWrapper,         Title = selStateTitleHelpTextValueStringWrapper,        LoadMSDropdownScript = false,        DropDownOrientation = MVCViewEnumDropDownOrientation.Downwards,         ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, (itemState) => 
                {
                    // Each option's Text is the state's name and its Value is the underlying
                    // integer; for example, a member whose integer is 3 submits "3". Value.Value
                    // throws InvalidOperationException for an entry whose nullable value is empty,
                    // so every BaseStates entry needs a value. An option is selected only when the
                    // criteria State has a value that equals the entry, so a null State leaves
                    // nothing selected.
                    return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                    {Text = new StringValueWrapper(itemState.Value.ToString() ), Value = new StringValueWrapper(((int)itemState.Value.Value).ToString() ), Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)                     };
                }
                )                };
                // This registers the BaseState screen code that the option screen codes above are
                // built from. AddIfNew keeps it from being listed twice.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                
                var Model_SearchCriteria_State_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
                {
                    Name = "selState"
                };
                
                Model.SearchCriteria.Value.State.NodeId = Model_SearchCriteria_State_Identifier;
                // The label text is "Activation Status" even though the select's own title is
                // empty. The MVCViewLabel below copies this text when it is constructed.
                Model_SearchCriteria_State_Identifier.Label = new StringValueWrapper("Activation Status" );
                
                var selState_AssociatedLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.selState")
                {Id = "StateLabel",             Controller = this,             Text = Model_SearchCriteria_State_Identifier.Label             };
                _selState.AssociatedLabel = selState_AssociatedLabel;
                // The dropdown is stored under "selState", matching its Name and Id, for the view
                // to look up.
                ViewData["selState"] = _selState;
            }
        }
    }
}
