/*
 * Builds the search-form elements for the procedure reply management screen: two date boxes, a
 * status dropdown and a search button. Each Initialize method creates its element only on the
 * first call per controller instance, binds it to a node under Model.SearchCriteria.Value, links
 * that node back to the element through an identifier with a label, and stores the element in
 * ViewData under its name. Model must already hold its search criteria, reply states and
 * identifiers before any Initialize method runs. The button's click sends an Ajax GET to
 * QuickSearchAjax and reads the free-text box from _txtAllWords2Search only when the trigger is
 * evaluated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> 
    /// Default Controller Class for ProcedureReplyManagement 
    /// </summary> 
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {

        /// <summary>
        /// AREA name for this controller
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Gets the Area name of the current controller
        /// </summary>
        public override string AreaName
        {
            // This area string is prefixed with "BusinessLine." while AREA_NAME is "Tendering";
            // the Ajax route in InitializeGoButtonElement uses AREA_NAME, not this property.
            get { return "BusinessLine.Tendering"; }
        }

        /// <summary>
        /// Gets the backoffice controller name.
        /// </summary>
        /// <value>
        /// The backoffice controller name.
        /// </value>
        public override string ControllerName
        {
            // Matches the ControllerName in the search trigger and the "ProcedureReplyManagement"
            // part of every element code below.
            get { return "ProcedureReplyManagement"; }
        }

        #region UI Element

        /// <summary>
        /// The _txt all words2 search
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;

        /// <summary>
        /// The _dtmb submission date from
        /// </summary>
        protected MVCViewDateTimeBox _dtmbSubmissionDateFrom;

        /// <summary>
        /// The _dtmb submission date to
        /// </summary>
        protected MVCViewDateTimeBox _dtmbSubmissionDateTo;

        /// <summary>
        /// The _sel base state
        /// </summary>
        protected MVCViewSelect _selBaseState;

        /// <summary>
        /// The _btn go button
        /// </summary>
        protected MVCViewButton _btnGoButton;

        /// <summary>
        /// Initializes the submission date from element.
        /// </summary>
        public virtual void InitializeSubmissionDateFromElement()
        {
            //Since using model object instances, ensure that its done only once
            if (_dtmbSubmissionDateFrom == null)
            {
                // The string converts implicitly to a wrapper, and that one wrapper instance is
                // shared as both HelpText and Title.
                StringValueWrapper wrapper = "Submission Date from";
                // ValueNode is a deferred accessor that rereads the model on each call, while
                // Value holds the node instance present at construction.
                _dtmbSubmissionDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.dtmbSubmissionDateFrom")
                {
                    Controller = this,
                    Id = "dtmbSubmissionDateFrom",
                    Name = "dtmbSubmissionDateFrom",
                    ValueNode = () => Model.SearchCriteria.Value.SubmissionDateFrom,
                    
                    HelpText = wrapper,
                    Title = wrapper,
                    Value = Model.SearchCriteria.Value.SubmissionDateFrom,
                };
                //Validate the Working Hours
                _dtmbSubmissionDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbSubmissionDateFrom, "Model_SearchCriteria_SubmissionDateFrom"));
                //Create an identifier to this node
                MVCViewElementNodeIdentifier identifier = null;
                // The identifier wraps the same node the element is bound to, so the node and the
                // element can find each other.
                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SubmissionDateFrom);
                identifier.Name = "dtmbSubmissionDateFrom";

                // The node gets its NodeId before the label is set, but it holds the identifier
                // object itself, so the label assigned next is still visible through the node.
                Model.SearchCriteria.Value.SubmissionDateFrom.NodeId = identifier;
                identifier.Label = new StringValueWrapper(@"Submission Date from");

                // The label's Text reuses identifier.Label, so both resolve to the same wrapper.
                var label = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbSubmissionDateFrom")
                {
                    Id = "SubmissionDateFromLabel",
                    Controller = this,
                    Text = identifier.Label
                };

                ((MVCViewInputBase)_dtmbSubmissionDateFrom).AssociatedLabel = label;
                // Because of the null guard, this key is written once per controller instance and
                // later calls leave the stored element unchanged.
                ViewData["dtmbSubmissionDateFrom"] = _dtmbSubmissionDateFrom;
            }
        }

        /// <summary>
        /// Initializes the submission date to element.
        /// </summary>
        public virtual void InitializeSubmissionDateToElement()
        {
            //Since using model object instances, ensure that its done only once
            if (_dtmbSubmissionDateTo == null)
            {
                // Same steps as the "from" date box, bound to SubmissionDateTo and validated under
                // the "Model_SearchCriteria_SubmissionDateTo" key.
                StringValueWrapper wrapper = "Submission Date to";
                _dtmbSubmissionDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.dtmbSubmissionDateTo")
                {
                    Controller = this,
                    Id = "dtmbSubmissionDateTo",
                    Name = "dtmbSubmissionDateTo",
                    ValueNode = () => Model.SearchCriteria.Value.SubmissionDateTo,
                    
                    HelpText = wrapper,
                    Title = wrapper,
                    Value = Model.SearchCriteria.Value.SubmissionDateTo,
                };
                //Validate the Working Hours
                _dtmbSubmissionDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbSubmissionDateTo, "Model_SearchCriteria_SubmissionDateTo"));
                //Create an identifier to this node
                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SubmissionDateTo);
                identifier.Name = "dtmbSubmissionDateTo";

                // Links the SubmissionDateTo node to its identifier so the node and this element
                // stay paired, as with the "from" date.
                Model.SearchCriteria.Value.SubmissionDateTo.NodeId = identifier;
                identifier.Label = new StringValueWrapper(@"Submission Date to");

                var label = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbSubmissionDateTo")
                {
                    Id = "SubmissionDateToLabel",
                    Controller = this,
                    Text = identifier.Label
                };

                ((MVCViewInputBase)_dtmbSubmissionDateTo).AssociatedLabel = label;
                // Stored once per controller instance under "dtmbSubmissionDateTo" for the view to
                // render.
                ViewData["dtmbSubmissionDateTo"] = _dtmbSubmissionDateTo;
            }
        }

        /// <summary>
        /// Initializes the base state element.
        /// </summary>
        public virtual void InitializeBaseStateElement()
        {
            //Since using model object instances, ensure that its done only once
            if (_selBaseState == null)
            {
                StringValueWrapper wrapper = "";
                // ItemCreator makes one option per entry in Model.ReplyStates. Each option's code
                // is "Marketplace.Tendering.ReplyState." plus the state's name, its Text is that
                // name and its Value is the state's integer value as a string; a state whose
                // integer value is 3 posts "3". An option is marked Selected only when the
                // criteria's BaseState has a value equal to that item's value, so with no
                // BaseState no option starts selected.
                _selBaseState = new MVCViewSelect("BusinessLine.Tendering.ProcedureReplyManagement.selBaseState")
                {
                    Controller = this,
                    Id = "selBaseState",
                    Name = "selBaseState",
                    ValueNode = () => Model.SearchCriteria.Value.BaseState,
                    
                    HelpText = wrapper,
                    Title = wrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ReplyStateValueNode, ReplyStateDataContract?>(Model.ReplyStates, itemBaseState => new MVCViewOption("Marketplace.Tendering.ReplyState." + itemBaseState.Value.ToString())
                    {
                        Text = itemBaseState.Value.ToString().ToValueWrapper(),
                        Value = ((int)itemBaseState.Value).ToString().ToValueWrapper(),
                        Selected = Model.SearchCriteria.Value.BaseState.HasValue && Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value),
                    })
                };
                // Registers the same prefix the option codes use. AddIfNew keeps the list free of
                // duplicates if this runs again.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyState");
                //Create an identifier to this node
                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BaseState);
                identifier.Name = "selBaseState";

                Model.SearchCriteria.Value.BaseState.NodeId = identifier;
                // The select's title and help text come from the empty wrapper above; only the
                // label and identifier carry "Status".
                identifier.Label = new StringValueWrapper(@"Status");

                var label = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.selBaseState")
                {
                    Id = "BaseStateLabel",
                    Controller = this,
                    Text = identifier.Label
                };

                ((MVCViewInputBase)_selBaseState).AssociatedLabel = label;
                ViewData["selBaseState"] = _selBaseState;
            }
        }

        /// <summary>
        /// Initializes the go button element.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            //Since using model object instances, ensure that its done only once
            if (_btnGoButton == null)
            {
                StringValueWrapper wrapper = "Search";
                _btnGoButton = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    
                    CssClass = "btn btn-main btn-sm",
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                };

                // This runs only if the button text is a format wrapper at run time. Each format
                // value becomes an entry with an empty Key, and an unset value becomes an empty
                // string. For values "A" and an unset one, the attribute holds two entries with
                // values "A" and "".
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentence = new List<object>();
                    StringFormatValueWrapper sentenceFormat = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    {
                        sentence.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized as JSON that is safe to place in an HTML attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentence);
                }
                
                //METHOD: QuickSearchAjax TRIGGERS: onClick
                {
                    // Takes the button's existing OnClick collection so the action is appended to
                    // it.
                    var trigger = _btnGoButton.OnClick;

                    // Route parts are AREA_NAME, this controller and QuickSearchAjax. BlockForm is
                    // set, and the request is a GET. perspective and initAction are sent as the
                    // ToString of the model values, and docUniqueIdentifier is passed as the
                    // model's own wrapper. allWords2Search is read from the text box through a
                    // lambda when the trigger runs and is URI-encoded, and displayAdvancedParams
                    // is always "false", which marks this as the quick search.
                    MVCViewElementCallActionTrigger onClickAction = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureReplyManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                        (
                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier },
                            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2Search; }, AddEncodeUri = true } },
                            new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                        )
                    };

                    // Add appends rather than replaces, so any triggers already on OnClick still
                    // fire.
                    trigger.Add(onClickAction);

                    // The button is stored only after its click action is attached, so the view
                    // receives the finished element.
                    ViewData["btnGoButton"] = _btnGoButton;
                    // The key joins the controller and action names as
                    // "ProcedureReplyManagement.QuickSearchAjax" and is passed with the button for
                    // service action configuration.
                    GetServiceActionConfiguration(new List<string>() { "ProcedureReplyManagement.QuickSearchAjax" }, _btnGoButton);

                }
            }
        }

        #endregion
    }
}
