/*
 * Builds the relative action links, page ids and package ids that this event subscription bulk
 * action controller hands to its base class, and handles the ChangePagingStyle request.
 * GetHyperLink picks a link builder from the model's init action, and the Delete builder turns the
 * current search, paging and display state into a query string. GetPageId and GetPackageId both
 * select their value from the current perspective. ChangePagingStyle keeps every bound argument in
 * a field, copies them into the model when model storage is enabled, and then runs the credit
 * check, the before meta action, the internal action and the after meta action in that order.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller Generated class that has the role to provide base functionality for the actions defined in the corresponding UI.
    /// </summary>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Returns the relative Delete URL plus the perspective and each search, paging or display
        /// setting that currently has a value, so the target screen can rebuild the same list.
        /// Pairs always come in the same fixed order, and a setting without a value is left out
        /// entirely rather than sent empty.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            global::System.Text.StringBuilder hyperLinkGenerator = new global::System.Text.StringBuilder();
            hyperLinkGenerator.Append("Events/EventSubscriptionManagementBulkAction/Delete");
            // The perspective pair is written first and without any condition, so the link carries
            // a perspective even when every other setting is empty.
            hyperLinkGenerator.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool separatorAdded = false;
            // SearchCriteria is checked before its member, so a model with no criteria skips every
            // criteria pair instead of failing on it. Free text values are URL-encoded: an
            // AllWords2Search of "red car" is appended as "AllWords2Search=red+car".
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("AllWords2Search={0}", global::System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
                separatorAdded = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                // The PageNumber object itself is formatted here, not its Value, so its text is
                // whatever its ToString yields. The other non-text pairs below work the same way,
                // and none of them is URL-encoded.
                hyperLinkGenerator.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                separatorAdded = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                separatorAdded = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                separatorAdded = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                // Name, EventName and Description are free text, so they pass through UrlEncode
                // like AllWords2Search.
                hyperLinkGenerator.AppendFormat("Name={0}", global::System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Name.Value));
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EventName.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("EventName={0}", global::System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.EventName.Value));
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("Description={0}", global::System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Description.Value));
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.JobType.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("JobType={0}", this.Model.SearchCriteria.Value.JobType);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.BeginDate.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                // The begin and end dates go into the query in their default text form without
                // encoding. ChangePagingStyle reads such text back with DateTime.TryParse, so a
                // form that does not parse becomes no date there.
                hyperLinkGenerator.AppendFormat("BeginDate={0}", this.Model.SearchCriteria.Value.BeginDate);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndDate.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("EndDate={0}", this.Model.SearchCriteria.Value.EndDate);
                separatorAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                hyperLinkGenerator.Append(separatorAdded ? '?' : '&');
                hyperLinkGenerator.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                separatorAdded = false;
            }
            return hyperLinkGenerator.ToString();
        }
        /// <summary>
        /// Picks a link builder from the model's init action: Activate, Deactivate and Delete each
        /// have their own builder. A null model, or an init action that matches none of the three,
        /// gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == Mvc.Events.Models.EventSubscriptionManagementBulkActionInitActionEnum.Activate)
                {
                    hyperLink = this.GetActivateHyperLink();
                    
                }
                else if (this.Model.InitAction == Mvc.Events.Models.EventSubscriptionManagementBulkActionInitActionEnum.Deactivate)
                {
                    hyperLink = this.GetDeactivateHyperLink();
                    
                }
                else if (this.Model.InitAction == Mvc.Events.Models.EventSubscriptionManagementBulkActionInitActionEnum.Delete)
                {
                    hyperLink = this.GetDeleteHyperLink();
                    
                }
            }
            
            // Null here means no link was chosen, and callers of this override get that null
            // unchanged.
            return hyperLink;
        }
        /// <summary>
        /// Maps the current perspective to a page id. A null model falls back to the same id as the
        /// Default case. A model whose perspective matches no case returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Default)
                {
                    pageId = "66000848";
                    
                }
                else if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Activate)
                {
                    pageId = "66000857";
                    
                }
                else if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    pageId = "66000866";
                    
                }
                else if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Delete)
                {
                    pageId = "66000875";
                    
                }
            }
            else
            {
                pageId = "66000848";
            }
            
            return pageId;
        }
        /// <summary>
        /// Each package id is the matching page id with an "events." prefix, for example the Delete
        /// perspective gives "events.66000875". Unlike GetPageId, a null model gives null here
        /// rather than the Default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string resourceName = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Default)
                {
                    resourceName = "events.66000848";
                    
                }
                else if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Activate)
                {
                    resourceName = "events.66000857";
                    
                }
                else if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    resourceName = "events.66000866";
                    
                }
                else if (this.Model.CurrentPerspective == Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum.Delete)
                {
                    resourceName = "events.66000875";
                    
                }
            }
            
            return resourceName;
        }
        /// <summary>
        /// Both GET and POST are accepted, so the paging style can be changed from a plain link or
        /// from a posted form.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get | global::System.Web.Mvc.HttpVerbs.Post)]
        public global::System.Web.Mvc.ActionResult ChangePagingStyle(global::System.Nullable<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionPerspectiveEnum> perspective, global::System.Nullable<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, global::System.Nullable<int> pageNumber, global::System.Nullable<long> startIdx, global::System.Nullable<long> endIdx, global::System.Nullable<int> currentPagingStyle, global::System.Nullable<bool> displayAdvancedParams, global::System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract> orderParam, global::System.Nullable<bool> searchExecuted, string name, string eventName, string description, global::System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract> jobType, string beginDate, string endDate, global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // Every argument is kept in a field first, so ProcessChangePagingStyleBoundArguments
            // can copy it into the model later and overrides can read the values as they were
            // bound.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleEventName = eventName;
            this._changePagingStyleDescription = description;
            this._changePagingStyleJobType = jobType;
            global::System.DateTime parsedchangePagingStyleBeginDate;
            // TryParse uses the current culture. Null, empty or unparsable text is stored as no
            // date rather than raising an error, so a malformed begin date drops that filter
            // without any message.
            if (global::System.DateTime.TryParse(beginDate, out parsedchangePagingStyleBeginDate))
            {
                this._changePagingStyleBeginDate = parsedchangePagingStyleBeginDate;
            }
            else
            {
                this._changePagingStyleBeginDate = default(global::System.Nullable<System.DateTime>);
            }
            global::System.DateTime parsedchangePagingStyleEndDate;
            // The end date follows the same rule as the begin date, and the two are parsed
            // independently, so one can fail while the other is kept.
            if (global::System.DateTime.TryParse(endDate, out parsedchangePagingStyleEndDate))
            {
                this._changePagingStyleEndDate = parsedchangePagingStyleEndDate;
            }
            else
            {
                this._changePagingStyleEndDate = default(global::System.Nullable<System.DateTime>);
            }
            this._changePagingStyleState = state;
            // When model storage is off, the fields are still set but the model keeps its earlier
            // values.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                // Called only after the arguments have been copied into the model.
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the default that an Ajax request receives whenever a check below
            // fails, because only non-Ajax requests get a view in those branches.
            global::System.Web.Mvc.ActionResult result = new global::System.Web.Mvc.EmptyResult();
            // Credits are checked before any meta action, so a request without enough credits
            // never reaches the before meta action or the internal action.
            if (this.HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The internal action runs only after the before meta action agrees, and its
                    // result replaces the empty default.
                    result = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credits are charged only when the action reports success, and only after the
                    // after meta action has run.
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is the screen code followed by the same action name used
                        // in the credit check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagementBulkAction.ChangePagingStyle", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    // A failed before meta action adds a message, and for a full page request the
                    // elements are initialised again and the current view is shown with the model.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!global::System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient credits path mirrors the failed meta action path: a message
                // first, then a full page request gets the current view with the model.
                this.AddCreditsInsufficientMessage();
                if (!global::System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Overwrites each model value with its stored argument, null included, so a setting
        /// missing from the request clears the value the model held before. Begin and end dates
        /// arrive already parsed, so a date that failed to parse is written as no date.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.EventName.Value = this._changePagingStyleEventName;
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            this.Model.SearchCriteria.Value.JobType.Value = this._changePagingStyleJobType;
            this.Model.SearchCriteria.Value.BeginDate.Value = this._changePagingStyleBeginDate;
            this.Model.SearchCriteria.Value.EndDate.Value = this._changePagingStyleEndDate;
            this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
        }
    }
}
#pragma warning restore 1591
