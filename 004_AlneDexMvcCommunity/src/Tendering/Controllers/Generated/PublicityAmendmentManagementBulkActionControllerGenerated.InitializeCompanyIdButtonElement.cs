/*
 * Builds the view elements for a bulk-action screen: a button that opens a company search in a
 * modal dialog, a span for each company autocomplete row, two date boxes and a state dropdown. The
 * button, date and state initializers create their element only while its backing field is null,
 * so later calls keep the first instance. The date and state initializers bind the element lazily
 * to a node under Model.SearchCriteria and stamp that node with a named identifier. They also
 * attach a label and publish the element in ViewData under its id. The row span is built anew on
 * every call and is never cached.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the lookup button once. Its parent is whatever _lkpCompanyId holds at call time,
        /// so the lookup field must already be set for the button to nest under it.
        /// </summary>
        public virtual void InitializeCompanyIdButtonElement()
        {
            // The null check makes repeated calls harmless and keeps any trigger or attribute from
            // being added twice.
            if ((this._btnCompanyIdButton == null))
            {
                this._btnCompanyIdButton = new MVCViewButton();
                this._btnCompanyIdButton.Controller = this;
                this._btnCompanyIdButton.Id = "btnCompanyIdButton";
                this._btnCompanyIdButton.ParentElement = this._lkpCompanyId;
                // Text is never assigned here, so this branch runs only if MVCViewButton itself
                // gives Text a StringFormatValueWrapper.
                if ((this._btnCompanyIdButton.Text is StringFormatValueWrapper))
                {
                    var smSentenceValues = new List<object>();
                    var smFormatValues = (this._btnCompanyIdButton.Text as StringFormatValueWrapper);
                    foreach (var smItem in smFormatValues.Values)
                    {
                        // Each format value becomes an entry with an empty textKey, and a missing
                        // value becomes an empty sentence. For example, values "A" and an empty
                        // slot yield two entries with sentences "A" and "".
                        smSentenceValues.Add(new
                        {
                            textKey = string.Empty,
                            sentence = (smItem.HasValue ? smItem.Value : string.Empty),
                        });
                    }
                    this._btnCompanyIdButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(smSentenceValues);
                }
                // Clicking opens the Single action of CompanySearchView in the Companies area
                // inside the dialog "PublicityAmendmentSearchCompanySearch". EscClose and
                // ModalClose are both false. The callback URL carries the model key and points at
                // this controller's OnCompanySelected action, which is where the chosen company
                // comes back.
                this._btnCompanyIdButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "PublicityAmendmentSearchCompanySearch",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "PublicityAmendmentManagementBulkAction", "OnCompanySelected"),
                });
                // Passes the button together with "CompanySearchView.Single", the same controller
                // and action pair the click trigger opens.
                GetServiceActionConfiguration(new string[] {
                        "CompanySearchView.Single"}, this._btnCompanyIdButton);
            }
        }
        
        /// <summary>
        /// Builds a span for one autocomplete row. The row index is the id suffix, so row 3 gives
        /// "spnCompanyLookupSpanFriendlyId_3" and ids stay unique within the list.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyAutoComplete)
        {
            MVCViewSpan smRetVal;
            smRetVal = new MVCViewSpan();
            smRetVal.Controller = this;
            smRetVal.Id = String.Format("spnCompanyLookupSpanFriendlyId_{0}", rowIdxCompanyAutoComplete);
            // The lambda reads item.Value.Value when it is called, not when the span is built.
            smRetVal.ValueNode = () =>
            {
                return item.Value.Value;
            }
            ;
            smRetVal.ParentElement = parent;
            // Text stays null unless both the outer item and its inner node have a value. The &&
            // stops the inner check from running when the outer item is empty.
            smRetVal.Text = ((item.HasValue && item.Value.Value.HasValue) ? item.Value.Value : null);
            if ((smRetVal.Text is StringFormatValueWrapper))
            {
                var smSentenceValues = new List<object>();
                var smFormatValues = (smRetVal.Text as StringFormatValueWrapper);
                foreach (var smItem in smFormatValues.Values)
                {
                    smSentenceValues.Add(new
                    {
                        textKey = string.Empty,
                        sentence = (smItem.HasValue ? smItem.Value : string.Empty),
                    });
                }
                smRetVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(smSentenceValues);
            }
            // Only an enabled, non-null inner node is tagged. Its identifier uses the same name as
            // the span id, which ties the node to this row's span.
            if (((item.HasValue && !(item.Value.Value == null)) 
                        && item.Value.Value.IsEnabled))
            {
                var smViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Value);
                smViewElementNodeIdentifier.Name = String.Format("spnCompanyLookupSpanFriendlyId_{0}", rowIdxCompanyAutoComplete);
                item.Value.Value.NodeId = smViewElementNodeIdentifier;
            }
            return smRetVal;
        }
        
        /// <summary>
        /// Creates the "Active From" date box bound to SearchCriteria.ActivationDate, only on the
        /// first call.
        /// </summary>
        public virtual void InitializeActivationDateElement()
        {
            if ((this._dtmbActivationDate == null))
            {
                StringValueWrapper label;
                label = new StringValueWrapper("Active From");
                MVCViewElementNodeIdentifier smViewElementNodeIdentifier;
                this._dtmbActivationDate = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagementBulkAction.dtmbActivationDate");
                this._dtmbActivationDate.Controller = this;
                this._dtmbActivationDate.Id = "dtmbActivationDate";
                this._dtmbActivationDate.Name = "dtmbActivationDate";
                // ValueNode re-reads the model node on each call, while Value below captures the
                // node once at this point.
                this._dtmbActivationDate.ValueNode = () => this.Model.SearchCriteria.Value.ActivationDate;
                this._dtmbActivationDate.HelpText = label;
                this._dtmbActivationDate.Title = label;
                this._dtmbActivationDate.Value = this.Model.SearchCriteria.Value.ActivationDate;
                // The key passed to ValidateWorkingHours is the model path with dots replaced by
                // underscores. The bool result is wrapped for the element.
                this._dtmbActivationDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActivationDate, "Model_SearchCriteria_ActivationDate"));
                smViewElementNodeIdentifier = null;
                // The identifier is named after the element id and labelled "Active From", and is
                // then stored on the model node. The label element below takes its text from this
                // identifier.
                smViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ActivationDate);
                smViewElementNodeIdentifier.Name = "dtmbActivationDate";
                this.Model.SearchCriteria.Value.ActivationDate.NodeId = smViewElementNodeIdentifier;
                smViewElementNodeIdentifier.Label = new StringValueWrapper("Active From");
                var label1 = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.dtmbActivationDate");
                this._dtmbActivationDate.AssociatedLabel = label1;
                label1.Id = "ActivationDateLabel";
                label1.Controller = this;
                label1.Text = smViewElementNodeIdentifier.Label;
                // The ViewData key equals the element id, which lets the view look the element up
                // by that id.
                this.ViewData["dtmbActivationDate"] = this._dtmbActivationDate;
            }
        }
        
        /// <summary>
        /// Mirrors InitializeActivationDateElement for SearchCriteria.ExpirationDate, with the
        /// label "Active Until" and its own ids.
        /// </summary>
        public virtual void InitializeExpirationDateElement()
        {
            if ((this._dtmbExpirationDate == null))
            {
                StringValueWrapper label;
                label = new StringValueWrapper("Active Until");
                MVCViewElementNodeIdentifier smViewElementNodeIdentifier2;
                this._dtmbExpirationDate = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagementBulkAction.dtmbExpirationDate");
                this._dtmbExpirationDate.Controller = this;
                this._dtmbExpirationDate.Id = "dtmbExpirationDate";
                this._dtmbExpirationDate.Name = "dtmbExpirationDate";
                this._dtmbExpirationDate.ValueNode = () => this.Model.SearchCriteria.Value.ExpirationDate;
                this._dtmbExpirationDate.HelpText = label;
                this._dtmbExpirationDate.Title = label;
                this._dtmbExpirationDate.Value = this.Model.SearchCriteria.Value.ExpirationDate;
                // Same working-hours key pattern as the activation date, using the ExpirationDate
                // path.
                this._dtmbExpirationDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbExpirationDate, "Model_SearchCriteria_ExpirationDate"));
                smViewElementNodeIdentifier2 = null;
                smViewElementNodeIdentifier2 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ExpirationDate);
                smViewElementNodeIdentifier2.Name = "dtmbExpirationDate";
                this.Model.SearchCriteria.Value.ExpirationDate.NodeId = smViewElementNodeIdentifier2;
                smViewElementNodeIdentifier2.Label = new StringValueWrapper("Active Until");
                var label2 = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.dtmbExpirationDate");
                this._dtmbExpirationDate.AssociatedLabel = label2;
                label2.Id = "ExpirationDateLabel";
                label2.Controller = this;
                label2.Text = smViewElementNodeIdentifier2.Label;
                this.ViewData["dtmbExpirationDate"] = this._dtmbExpirationDate;
            }
        }
        
        /// <summary>
        /// Creates the state dropdown bound to SearchCriteria.State, only on the first call.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if ((this._selState == null))
            {
                StringValueWrapper label;
                // Help text and title are empty strings here, while the node identifier below
                // carries the visible label "State".
                label = new StringValueWrapper("");
                MVCViewElementNodeIdentifier smViewElementNodeIdentifier3;
                this._selState = new MVCViewSelect("Community.Tendering.PublicityAmendmentManagementBulkAction.selState");
                this._selState.Controller = this;
                this._selState.Id = "selState";
                this._selState.Name = "selState";
                this._selState.ValueNode = () => this.Model.SearchCriteria.Value.State;
                this._selState.HelpText = label;
                this._selState.Title = label;
                this._selState.LoadMSDropdownScript = false;
                this._selState.DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom;
                // Builds one option for each entry in Model.BaseStates. The option's screen code
                // and text come from the enum name, and its value is the enum's integer, so a
                // state whose underlying number is 2 posts "2". An option is selected only when
                // the criteria State has a value equal to that entry.
                this._selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(this.Model.BaseStates, (itemState) =>
                {
                    return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemState.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemState.Value).ToString()),
                        Selected = (this.Model.SearchCriteria.Value.State.HasValue && this.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)),
                    };
                }
                );
                // Adds the screen-code prefix shared by every option, and AddIfNew skips it if it
                // is already listed.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                smViewElementNodeIdentifier3 = null;
                // Names the identifier "selState", labels it "State" and stores it on the criteria
                // State node. The associated label element below takes its text from this
                // identifier.
                smViewElementNodeIdentifier3 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State);
                smViewElementNodeIdentifier3.Name = "selState";
                this.Model.SearchCriteria.Value.State.NodeId = smViewElementNodeIdentifier3;
                smViewElementNodeIdentifier3.Label = new StringValueWrapper("State");
                var label3 = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagement.selState");
                this._selState.AssociatedLabel = label3;
                label3.Id = "StateLabel";
                label3.Controller = this;
                label3.Text = smViewElementNodeIdentifier3.Label;
                // Published under its id, the same way as the date boxes.
                this.ViewData["selState"] = this._selState;
            }
        }
    }
}
