/*
 * Drives a tendering dossier's events screen, which shows the same business events either as a
 * wall tree or as a paged grid. The first time the events element is set up, the Model gets two
 * reference lists: EventsFull, deep clones of the first top-level event's child events, and
 * EventsGridFull, the grid rows. Filter and sort requests rebuild the visible lists, the first
 * event's ChildEvents for the wall and EventsGrid for the grid, from those reference lists. Each
 * action writes the re-rendered element straight into the response and returns an EmptyResult.
 * Printing renders the print rows to a PDF, stores it in the archive and persists it as a document
 * whose id drives a redirect to the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.WallRowCreators.BuyerDossierWorkArea;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Provider.Security;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Translation;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The MVC Controller class for actions from the WallFlow screen. 
    /// </summary>
    [MVCControllerAccessPluginRequired(typeof(SecurityRequestHandler), MVCUserRoles.Authenticated, MVCUserRoles.Anonymous)]
    public class WallFlowController : Generated.WallFlowControllerGenerated
    {
        #region Data Keys

        /// <summary>
        /// The events wall data key.
        /// </summary>
        public const string EVENTS_WALL_DATA_KEY = "EventsWall";

        #endregion

        #region Fields

        /// <summary>
        /// Container for the "Print" view elements.
        /// </summary>
        private CustomList<MVCViewElement> _printElements;

        #endregion

        #region Construct Initialize Methods (CI)

        /// <summary>
        /// Initializes the events wall element.
        /// </summary>
        public override void InitializeEventsWallElement()
        {
            // The base set-up runs first; the wall tree is only rebuilt when no tree data is
            // stored under the key, so data kept from an earlier pass in the request is reused
            // rather than recreated.
            base.InitializeEventsWallElement();
            if (!this.Model.HasElementData(EVENTS_WALL_DATA_KEY))
            {
               // FilterAndOrderEvents removes this key, so after a filter change this branch
               // rebuilds the tree from the newly filled wall list.
               this.RefreshWallItems(); 
            }
            // The wall element finds its rows by this key, which must match the key used in
            // RefreshWallItems.
            this._wallEventsWall.DataKey = EVENTS_WALL_DATA_KEY;
        }

        /// <summary>
        /// Refreshes the wall items.
        /// </summary>
        private void RefreshWallItems()
        {
            // An empty tree is stored even when there are no events, so the next
            // InitializeEventsWallElement finds data and does not rebuild it.
            var treeData = new MVCViewFlatTreeData();
            if (this.Model.Events.HasValue && this.Model.Events.Value.ChildNodesCount > 0)
            {
                // Each top-level event node gets its own row creator, which carries the model's
                // time zone and procedure language, with the event itself as its Tag.
                BuyerDossierRootEventRowCreator rowCreator;
                foreach (BusinessEventModelValueNode beValueNode in this.Model.Events.Value.ChildNodes)
                {
                    rowCreator = new BuyerDossierRootEventRowCreator()
                    {
                        TimeZoneCode = Model.TimeZoneCode,
                        ProcedureLanguageCode = Model.LanguageCode.Value,
                        Tag = beValueNode.Value,
                    };
                    // Items are added in the current child order of Model.Events, so the wall
                    // shows whatever order FilterAndOrderEvents left there.
                    treeData.AddItem(rowCreator);
                }
            }

            // Stores the tree under EVENTS_WALL_DATA_KEY, which is what the HasElementData check
            // in InitializeEventsWallElement looks for.
            this.Model.AddElementData(EVENTS_WALL_DATA_KEY, treeData);
        }

        /// <summary>
        /// Sets the grid state.
        /// </summary>
        public void SetGridState()
        {
            // The paging style is set before the page is applied. The stored page number is
            // nullable, and it is only applied when the style produced an active paginator.
            this._grdEventsGrid.SetCurrentPagingStyle(PaginatorStyleType.SINGLE_PAGE_OPTIONS);
            if (this.Model.PageNumber.Value.HasValue && this._grdEventsGrid.ActivePaginator != null)
            {
                this._grdEventsGrid.ActivePaginator.CurrentPage= this.Model.PageNumber.Value.Value;
            }
        }

        /// <summary>
        /// Initializes the general information general information details row1 cell3 logo image element.
        /// </summary>
        public override void InitializeGeneralInformationGeneralInformationDetailsRow1Cell3LogoImageElement()
        {
            // Without a current company the base initializer is not called, so the logo element is
            // left uninitialized.
            if (this.Model.CurrentCompany.HasValue)
            {
                base.InitializeGeneralInformationGeneralInformationDetailsRow1Cell3LogoImageElement();
            }
        }


        /// <summary>
        /// Initializes the doc column column element.
        /// </summary>
        /// <param name="docColColumn">The doc col column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxEventsGrid">Index of the row idx events grid.</param>
        public override MVCViewSpan InitializeDocumentNameElement(MVCViewElement docColColumn,
            BusinessEventModelValueNode item, int rowIdxEventsGrid)
        {
            // For keys without a dot, the screen code the key belongs to is derived and
            // registered. With four or more underscore parts the last two are dropped, otherwise
            // only the last one. For example, "ProcedureProfile_Lot_Title_1" gives
            // "ProcedureProfile_Lot", then "ProcedureProfile.Lot". "Docs_Offer" gives "Docs", and
            // a key with no underscore gives an empty string.
            var result = base.InitializeDocumentNameElement(docColColumn, item, rowIdxEventsGrid);
            if (!item.Value.SourceTranslatorKey.Value.Contains("."))
            {
                string[] codesParts = item.Value.SourceTranslatorKey.Value.Split('_');
                string defaultValue = "";
                if (codesParts.Length > 3)
                {
                    defaultValue = string.Join("_", codesParts.Take(codesParts.Length - 2));
                }
                else
                {
                    defaultValue = string.Join("_", codesParts.Take(codesParts.Length - 1));
                }
                // Only the first "ProcedureProfile_" prefix pattern is turned into the dotted
                // form, and the result goes through AddIfNew on IncludedScreenCodes.
                IncludedScreenCodes.AddIfNew(defaultValue.Replace("ProcedureProfile_", "ProcedureProfile."));
            }

            // The raw key is kept in data-sentencecode and also set as the span text.
            result.Attributes["data-sentencecode"] = item.Value.SourceTranslatorKey;
            result.Text = item.Value.SourceTranslatorKey;
            return result;
        }

        /// <summary>
        /// Initializes the doc column column element.
        /// </summary>
        /// <param name="docColColumn">The doc col column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxEventsGrid">Index of the row idx events grid.</param>
        public override MVCViewSpan InitializeDocumentName1Element(MVCViewElement docColColumn,
            BusinessEventModelValueNode item, int rowIdxEventsGrid)
        {
            // Same key-to-screen-code logic as InitializeDocumentNameElement, applied to the
            // second document name column, so changes to the splitting rule need to be made in
            // both methods.
            var result = base.InitializeDocumentName1Element(docColColumn, item, rowIdxEventsGrid);
            if (!item.Value.SourceTranslatorKey.Value.Contains("."))
            {
                string[] codesParts = item.Value.SourceTranslatorKey.Value.Split('_');
                string defaultValue = "";
                if (codesParts.Length > 3)
                {
                    defaultValue = string.Join("_", codesParts.Take(codesParts.Length - 2));
                }
                else
                {
                    defaultValue = string.Join("_", codesParts.Take(codesParts.Length - 1));
                }
                IncludedScreenCodes.AddIfNew(defaultValue.Replace("ProcedureProfile_", "ProcedureProfile."));
            }

            result.Attributes["data-sentencecode"] = item.Value.SourceTranslatorKey;
            result.Text = item.Value.SourceTranslatorKey;
            return result;
        }


        /// <summary>
        /// Initializes the event type column element.
        /// </summary>
        /// <param name="typeColColumn">The type col column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxEventsGrid">Index of the row idx events grid.</param>
        public override MVCViewSpan InitializeEventTypeNameElement(MVCViewElement typeColColumn,
            BusinessEventModelValueNode item, int rowIdxEventsGrid)
        {
            var result = base.InitializeEventTypeNameElement(typeColColumn, item, rowIdxEventsGrid);
            // The event type text becomes a translator wrapper whose screen code and default value
            // are both the key, so an untranslated type shows the key itself.
            result.Text = new TranslatorValueWrapper()
            {
                ScreenCode = item.Value.EventTypeNameTranslatorKey,
                ScopeCode = SentenceTypeDataContract.unknown,
                DefaultValue = item.Value.EventTypeNameTranslatorKey
            };
            return result;
        }

        /// <summary>
        /// Initializes the event type column element.
        /// </summary>
        /// <param name="typeColColumn">The type col column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxEventsGrid">Index of the row idx events grid.</param>
        public override MVCViewSpan InitializeEventTypeName1Element(MVCViewElement typeColColumn,
            BusinessEventModelValueNode item, int rowIdxEventsGrid)
        {
            // Mirrors InitializeEventTypeNameElement for the second event type column.
            var result = base.InitializeEventTypeName1Element(typeColColumn, item, rowIdxEventsGrid);
            result.Text = new TranslatorValueWrapper()
            {
                ScreenCode = item.Value.EventTypeNameTranslatorKey,
                ScopeCode = SentenceTypeDataContract.unknown,
                DefaultValue = item.Value.EventTypeNameTranslatorKey
            };
            return result;
        }

        /// <summary>
        /// Initializes the events wall main page content element.
        /// </summary>
        public override void InitializeMainFormContentEventsElement()
        {
            // The reference copy is built only while EventsFull is null, so later filtering never
            // re-snapshots it. The wall list itself is cleared and refilled by
            // FilterAndOrderEvents, which is why this copy holds deep clones (Clone(true)) and not
            // the wall nodes themselves.
            if (this.Model.EventsFull.Value == null)
            {
                this.Model.EventsFull.Value = new NodeBase<BusinessEventModelValueNode>();
                // Requires at least one top-level event whose ChildEvents has a value; otherwise
                // EventsFull stays an empty node, and any filter then yields an empty wall.
                if (this.Model.Events.Value != null && this.Model.Events.Value.ChildNodesCount > 0 &&  Model.Events.Value.ElementAt(0).Value.ChildEvents.HasValue)
                {
                    foreach (var beValueNode in this.Model.Events.Value.ElementAt(0).Value.ChildEvents.Value)
                    {
                        this.Model.EventsFull.Value.AddChildNode(new BusinessEventModelValueNode(beValueNode.Value.Clone(true)));
                    }
                }
            }

            // EventsGridFull likewise is filled only once, from the grid rows present at that
            // moment, and it is the source for every later grid filter.
            if (this.Model.EventsGridFull.Value == null)
            {
                this.Model.EventsGridFull.Value = new NodeBase<BusinessEventModelValueNode>();
                if (this.Model.EventsGrid.Value != null)
                {
                    this.Model.EventsGridFull.Value.AddChildNodes(this.Model.EventsGrid.Value.ChildNodes);
                }
            }

            // The base initializer runs last, so it sees the reference lists already in place.
            base.InitializeMainFormContentEventsElement();
        }


        #endregion

        #region Service Invokers (SI)

        /// <summary>
        /// Requests placed through URLs ending with EventsGridGoToPage get propagated to this operation..
        /// </summary>
        protected override ActionResult EventsGridGoToPageInternal(Int32 startIdx, Int32 endIdx, Int32 pageNumber)
        {
            // The page number is stored first because SetGridState reads it from the Model after
            // the element is re-initialized.
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeMainFormContentEventsElement();
            this.SetGridState();

            // The grid HTML is written directly to the response writer, so the action returns an
            // EmptyResult and not a view.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._grdEventsGrid.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Requests placed through URLs ending with EventsGridOrderBy get propagated to this operation..
        /// </summary>
        protected override ActionResult EventsGridOrderByInternal(string columnId, string sort)
        {
            // An empty column id skips sorting entirely, but the grid is still re-rendered at page
            // 0.
            if (!string.IsNullOrEmpty(columnId))
            {
                IOrderedEnumerable<BusinessEventModelValueNode> orderedEvents = null;
                // Each column toggles between an ascending and a descending order of the stored
                // OrderParam. A parsed sort value first becomes that stored order and is then
                // flipped. For example, sort "creationDate" on "dateCol" ends as
                // reverseCreationDate, sorted descending by effective date.
                GetEventsByBoxAddressOrderParamDataContract order = GetEventsByBoxAddressOrderParamDataContract.reverseCreationDate;
                if (!string.IsNullOrWhiteSpace(sort) && Enum.TryParse(sort, out order))
                {
                    this.Model.SearchCriteria.Value.OrderParam.Value = order;
                }
                switch (columnId)
                {
                    case "dateCol":
                        // Only the exact ascending value flips to descending; any other stored
                        // value, including another column's order, makes this column sort
                        // ascending.
                        if (this.Model.SearchCriteria.Value.OrderParam.Value == GetEventsByBoxAddressOrderParamDataContract.creationDate)
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.reverseCreationDate;
                            orderedEvents = this.Model.EventsGrid.Value.OrderByDescending(obj => obj.Value.EffectiveDate.Value);
                        }
                        else
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.creationDate;
                            orderedEvents = this.Model.EventsGrid.Value.OrderBy(obj => obj.Value.EffectiveDate.Value);
                        }

                        break;
                    case "UserCol":
                        if (this.Model.SearchCriteria.Value.OrderParam.Value == GetEventsByBoxAddressOrderParamDataContract.user)
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.reverseUser;
                            orderedEvents = this.Model.EventsGrid.Value.OrderByDescending(obj => obj.Value.AuthorDisplayName.Value);
                        }
                        else
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.user;
                            orderedEvents = this.Model.EventsGrid.Value.OrderBy(obj => obj.Value.AuthorDisplayName.Value);
                        }

                        break;
                    case "CreatedByCol":
                        if (this.Model.SearchCriteria.Value.OrderParam.Value == GetEventsByBoxAddressOrderParamDataContract.creator)
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.reverseCreator;
                            orderedEvents = this.Model.EventsGrid.Value.OrderByDescending(obj => obj.Value.AuthorCompanyDisplayName.Value);
                        }
                        else
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.creator;
                            orderedEvents = this.Model.EventsGrid.Value.OrderBy(obj => obj.Value.AuthorCompanyDisplayName.Value);
                        }

                        break;
                    case "DocCol":
                        if (this.Model.SearchCriteria.Value.OrderParam.Value == GetEventsByBoxAddressOrderParamDataContract.sourceKey)
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.reverseSourceKey;
                            orderedEvents = this.Model.EventsGrid.Value.OrderByDescending(obj => obj.Value.SourceTranslatorKey.Value);
                        }
                        else
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.sourceKey;
                            orderedEvents = this.Model.EventsGrid.Value.OrderBy(obj => obj.Value.SourceTranslatorKey.Value);
                        }

                        break;
                    case "TypeCol":
                        if (this.Model.SearchCriteria.Value.OrderParam.Value == GetEventsByBoxAddressOrderParamDataContract.eventName)
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.reverseEventName;
                            orderedEvents = this.Model.EventsGrid.Value.OrderByDescending(obj => obj.Value.EventTypeNameTranslatorKey.Value);
                        }
                        else
                        {
                            this.Model.SearchCriteria.Value.OrderParam.Value = GetEventsByBoxAddressOrderParamDataContract.eventName;
                            orderedEvents = this.Model.EventsGrid.Value.OrderBy(obj => obj.Value.EventTypeNameTranslatorKey.Value);
                        }

                        break;
                }

                // An unknown column id leaves orderedEvents null, so the grid keeps its order.
                if (orderedEvents != null)
                {
                    // The ordered sequence is lazy over EventsGrid's own children, so it is copied
                    // to an array before the node list is cleared; clearing first would leave
                    // nothing to re-add.
                    BusinessEventModelValueNode[] eventsTmpArray = orderedEvents.ToArray();
                    this.Model.EventsGrid.Value.ClearChildNodes();
                    foreach (var evt in eventsTmpArray)
                    {
                        this.Model.EventsGrid.Value.AddChildNode(evt);
                    }
                }
            }
            // Always returns to the first page after a sort. The start and end indexes are passed
            // along, but EventsGridGoToPageInternal only uses the page number.
            return this.EventsGridGoToPageInternal(0, CommonSettings.DefaultGridPageSize, 0);
        }

        /// <summary>
        /// Initializes the doc status2.
        /// </summary>
        public override void InitializeGeneralInformationGeneralInformationDetailsRow7Cell2statusElement()
        {
            base.InitializeGeneralInformationGeneralInformationDetailsRow7Cell2statusElement();
            // Each level of IsBuyerSide is null-checked, and a null anywhere is treated as the
            // opportunity side. The prefix picks the state sentence family. For example, status
            // "Open" on the buyer side is looked up as
            // "Marketplace.Tendering.BuyerDossierState.Open", with the raw status as fallback.
            if (this.Model.IsBuyerSide != null && this.Model.IsBuyerSide.Value != null && this.Model.IsBuyerSide.Value.Value)
            {
                // The translated text replaces the status value in the Model itself, not just in
                // the rendered element.
                this.Model.CurrentDetails.Value.Status.Value = new TranslatorValueWrapper()
                {
                    ScreenCode = "Marketplace.Tendering.BuyerDossierState." + this.Model.CurrentDetails.Value.Status.Value,
                    ScopeCode = SentenceTypeDataContract.unknown,
                    DefaultValue = this.Model.CurrentDetails.Value.Status
                }.Value;
            }
            else
            {
                this.Model.CurrentDetails.Value.Status.Value = new TranslatorValueWrapper()
                {
                    ScreenCode = "Marketplace.Tendering.OpportunityDossierState." + this.Model.CurrentDetails.Value.Status.Value,
                    ScopeCode = SentenceTypeDataContract.unknown,
                    DefaultValue = this.Model.CurrentDetails.Value.Status
                }.Value;
            }
        }

        /// <summary>
        /// EventsWall - SwitchToGridView - Executed when the user clicks the switch to grid button.
        /// </summary>  
        protected override ActionResult SwitchToGridViewInternal()
        {
            // Only the view-mode flag changes; the events element is then re-initialized and
            // re-rendered with the same data.
            this.Model.WallViewEnabled.Value = false;
            return this.RefreshEventsWidget();
        }

        /// <summary>
        /// EventsWall - SwitchToWallView - Executed when the user clicks the switch to wall button.
        /// </summary>  
        protected override ActionResult SwitchToWallViewInternal()
        {
            this.Model.WallViewEnabled.Value = true;
            return this.RefreshEventsWidget();
        }

        /// <summary>
        /// Refreshes the events widget.
        /// </summary>
        private ActionResult RefreshEventsWidget()
        {
            // Re-initializing makes sure the reference lists exist before the form section is
            // rendered.
            this.InitializeMainFormContentEventsElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // Renders the whole events form section, so both the wall and the grid parts
                // reflect the current Model.
                this._frmMainFormSumContentEvents.Render(writer);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// EventsWall - RefreshEventsOrder - Executed when a new events order is requested.
        /// </summary>    
        protected override ActionResult RefreshEventsOrderInternal()
        {
            // The filter and order come from the action's bound request values and are saved to
            // the Model before the lists are rebuilt.
            this.FilterAndOrderEvents(this.RefreshEventsOrderFilter, this.RefreshEventsOrderOrderFilter);

            return this.RefreshEventsWidget();
        }


        /// <summary>
        /// Filters the and order events.
        /// </summary>    
        /// <param name="p_filter">The events filter.</param>
        /// <param name="p_orderFilter">The events order filter.</param>
        private void FilterAndOrderEvents(WallFiltersDataContract? p_filter, WallOrderFiltersDataContract? p_orderFilter)
        {
            // The selections are saved in the Model, so the parameterless overload and later
            // requests apply the same filter and order.
            this.Model.SelectedFilter.Value = p_filter;
            this.Model.SelectedOrderFilter.Value = p_orderFilter;
            FilterAndOrderEvents();

        }

        /// <summary>
        /// Filters the and order events.
        /// </summary>    
        private void FilterAndOrderEvents()
        {
            IEnumerable<BusinessEventModelValueNode> grdEvents = null;
            IEnumerable<BusinessEventModelValueNode> filteredEvents = null;
            // The grid is rebuilt from scratch into a new node, and its content always comes from
            // EventsGridFull.
            this.Model.EventsGrid.Value = new NodeBase<BusinessEventModelValueNode>();
            // wallEvents is the child list of the first top-level event, which is the list the
            // wall tree reads. It is null when there is no such event or it has no ChildEvents
            // value, and then the wall is not refilled.
            var wallEvents = this.Model.Events.Value != null && this.Model.Events.Value.ChildNodesCount > 0 && this.Model.Events.Value.ElementAt(0).Value.ChildEvents.HasValue ? this.Model.Events.Value.ElementAt(0).Value.ChildEvents.Value : null;
            if (wallEvents != null)
            {
                // Clearing the visible wall list does not empty the sources, because EventsFull
                // holds separate cloned nodes.
                wallEvents.ClearChildNodes();
            }
            // Dropping the stored tree data forces InitializeEventsWallElement to rebuild the wall
            // rows from the refilled list.
            this.Model.RemoveElementData(EVENTS_WALL_DATA_KEY);
            // No filter or the "all" filter copies both reference lists unchanged. Filter values
            // not handled in the switch leave both sequences null.
            if (this.Model.SelectedFilter.Value.HasValue && this.Model.SelectedFilter.Value != WallFiltersDataContract.all)
            {
                switch (this.Model.SelectedFilter.Value)
                {
                    case WallFiltersDataContract.mineOnly:
                        // "mineOnly" matches the author's company on grid rows. On the wall it
                        // goes through GetWallEventsFilteredAndOrdered, which also applies the
                        // company check to each event's nested children.
                        grdEvents = this.Model.EventsGridFull.Value.Where(o => o.Value.AuthorCompanyCode.Value == CurrentUserContext.CurrentCompanyCode);
                        filteredEvents = GetWallEventsFilteredAndOrdered(CheckBusinessEventCompany);
                        break;
                    case WallFiltersDataContract.others:
                        grdEvents = this.Model.EventsGridFull.Value.Where(o => o.Value.AuthorCompanyCode.Value != CurrentUserContext.CurrentCompanyCode);
                        // "others" filters only top-level wall events by company and keeps the
                        // EventsFull nodes themselves, with all their children.
                        filteredEvents = this.Model.EventsFull.Value.ChildNodes.Where(p_beModelValueNode => p_beModelValueNode.Value.AuthorCompanyCode.Value != CurrentUserContext.CurrentCompanyCode);
                        break;
                    case WallFiltersDataContract.mineUser:
                        // "mineUser" matches the author's login name against the current user
                        // code, on grid rows and, through the helper, on wall events and their
                        // children.
                        grdEvents = this.Model.EventsGridFull.Value.Where(o => o.Value.AuthorLoginName.Value == CurrentUserContext.UserCode);
                        filteredEvents = GetWallEventsFilteredAndOrdered(CheckBusinessEventUser);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                grdEvents = this.Model.EventsGridFull.Value;
                filteredEvents = this.Model.EventsFull.Value.ChildNodes;
            }

            // Without an order selection, neither list is sorted, and nested children keep
            // whatever order they had.
            if (this.Model.SelectedOrderFilter.Value.HasValue)
            {
                switch (this.Model.SelectedOrderFilter.Value)
                {
                    case WallOrderFiltersDataContract.reverseCreationDate:
                        grdEvents = grdEvents.OrderByDescending(o => o.Value.EffectiveDate.Value.Value);
                        filteredEvents = filteredEvents.OrderByDescending(o => o.Value.EffectiveDate.Value.Value);
                        break;
                    case WallOrderFiltersDataContract.creationDate:
                        grdEvents = grdEvents.OrderBy(o => o.Value.EffectiveDate.Value.Value);
                        filteredEvents = filteredEvents.OrderBy(o => o.Value.EffectiveDate.Value.Value);
                        break;
                    default:
                        break;
                }


                // Nested child events are also reordered in place. For the "all" and "others"
                // filters these are the EventsFull nodes, so the reference copy's nested order
                // changes as well.
                foreach (var evt in filteredEvents)
                {
                    if (evt.Value.ChildEvents != null && evt.Value.ChildEvents.HasValue && evt.Value.ChildEvents.Value.ChildNodesCount > 0)
                    {
                        IEnumerable<BusinessEventModelValueNode> orderedEvents = null;
                        if (this.Model.SelectedOrderFilter.Value == WallOrderFiltersDataContract.reverseCreationDate)
                        {
                            // Children are copied to an array before clearing, because the sort is
                            // lazy over the list about to be cleared. Any order value other than
                            // reverseCreationDate sorts children ascending.
                            orderedEvents = evt.Value.ChildEvents.Value.ToArray().OrderByDescending(o => o.Value.EffectiveDate.Value.Value);
                        }
                        else
                        {
                            orderedEvents = evt.Value.ChildEvents.Value.ToArray().OrderBy(o => o.Value.EffectiveDate.Value.Value);
                        }
                        evt.Value.ChildEvents.Value.ClearChildNodes();
                        evt.Value.ChildEvents.Value.AddChildNodes(orderedEvents);
                    }
                }
            }
            // The grid gets the filtered and sorted rows in a single AddChildNodes call.
            this.Model.EventsGrid.Value.AddChildNodes(grdEvents);
            // filteredEvents may be a lazy query, so each enumeration re-evaluates it; here the
            // results are appended to the cleared wall list.
            foreach (var evt in filteredEvents)
            {
                if (wallEvents != null)
                {
                    wallEvents.AddChildNode(evt);
                }
            }
        }
        /// <summary>
        /// Each top-level event matching the condition is cloned with Clone(false), the clone's
        /// child events are narrowed by the same condition, and the clone is wrapped in a new node.
        /// The returned list therefore holds only matching events with only matching children,
        /// built on the clones.
        /// </summary>
        private IEnumerable<BusinessEventModelValueNode> GetWallEventsFilteredAndOrdered(Func<BusinessEventModelValueNode, bool> p_filterCondition)
        {
            IEnumerable<BusinessEventModelValueNode> retVal = null;
            BusinessEventModel beModelValueNode;
            List<BusinessEventModelValueNode> children;
            var filteredEvents = this.Model.EventsFull.Value.ChildNodes.Where(p_filterCondition);
            if (filteredEvents != null)
            {
                children = new List<BusinessEventModelValueNode>();
                foreach (var evt in filteredEvents)
                {
                    beModelValueNode = evt.Value.Clone(false);
                    if (beModelValueNode.ChildEvents != null && beModelValueNode.ChildEvents.HasValue && beModelValueNode.ChildEvents.Value.ChildNodesCount > 0)
                    {
                        // retVal is reused per event and is only used to refill that event's
                        // children; the method returns the list of clones, not retVal.
                        retVal = beModelValueNode.ChildEvents.Value.Where(p_filterCondition).ToArray();
                        beModelValueNode.ChildEvents.Value.ClearChildNodes();
                        beModelValueNode.ChildEvents.Value.AddChildNodes(retVal);
                    }

                    children.Add(new BusinessEventModelValueNode(beModelValueNode));
                }

                filteredEvents = children;
            }

            return filteredEvents;
        }
        /// <summary>
        /// Checks the business event company.
        /// </summary>
        /// <param name="p_businessEvent">The p_business event.</param>
        private bool CheckBusinessEventCompany(BusinessEventModelValueNode p_businessEvent)
        {
            // Used as the "mineOnly" predicate on both top-level and nested wall events.
            return p_businessEvent.Value.AuthorCompanyCode.Value == this.CurrentUserContext.CurrentCompanyCode;
        }

        /// <summary>
        /// Checks the business event user.
        /// </summary>
        /// <param name="p_businessEvent">The p_business event.</param>
        private bool CheckBusinessEventUser(BusinessEventModelValueNode p_businessEvent)
        {
            // Used as the "mineUser" predicate on both top-level and nested wall events.
            return p_businessEvent.Value.AuthorLoginName.Value == this.CurrentUserContext.UserCode;
        }

        /// <summary>
        /// Refresh Events Widget items
        /// </summary>
        protected override ActionResult RefreshEventsInternal()
        {

            // Uses this action's own bound filter parameters, then re-renders the same section as
            // the order action.
            FilterAndOrderEvents(RefreshEventsFilter, RefreshEventsOrderFilterParameter);
            return this.RefreshEventsWidget();
        }

        /// <summary>
        /// Container for the "Print" view elements.
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                // The list is created on first access and then reused, so PrintWallInternal clears
                // it before adding elements.
                if (this._printElements == null)
                {
                    this._printElements = new CustomList<MVCViewElement>();
                }

                return this._printElements;
            }
        }

        /// <summary>
        /// Added wall print request.
        /// </summary>
        protected override ActionResult PrintWallInternal()
        {
            // The buyer company is loaded only when the Model lacks it, by the dossier's buyer
            // company code. Its name is then copied into the dossier details for the printout.
            if (!this.Model.CurrentCompany.HasValue)
            {
                using (var companiesClient = new CompaniesServiceClient())
                {
                    var companyRequest = new GetCompanyByCodeRequestMessage(CurrentUserContext)
                    {
                        Code = Model.CurrentDetails.Value.BuyerCompanyCode.Value,
                    };
                    var companyResponse = companiesClient.GetCompanyByCode(companyRequest);
                    Model.CurrentCompany.Value = CompaniesModelsAdapter.Transform(null, companyResponse.QueryResult);
                }
                Model.CurrentDetails.Value.BuyerCompanyName.Value = Model.CurrentCompany.Value.Name.Value;
            }

            // The print flag stays true while the print rows are initialized and rendered, and is
            // reset after a successful print or a caught archive error.
            this.Model.WallPrintEnabled.Value = true;

            InitializeEventsRowPrintElementsElement();

            // The list is cleared so only the print rows table goes into the PDF, even if the
            // controller printed before.
            PrintElements.Clear();
            PrintElements.Add(this._tblEventsTrRowPrintElements);

            try
            {
                // The file name is the translated sentence, or its default when there is no
                // translation; ".pdf" is appended by PrintToFile.
                var archiveFileID = this.PrintToFile(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.WallFlowControllerPrintPdfFileName.HasValue ? AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.WallFlowControllerPrintPdfFileName.Value : AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.WallFlowControllerPrintPdfFileName.DefaultValue.Value, "WallEvents");
                // Only a positive id triggers the redirect to the archived file; otherwise nothing
                // is written to the response.
                if (archiveFileID > 0)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(archiveFileID), true, false, false);
                    }
                }
            }
            catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ex)
            {
                // An archive client failure is logged and shown as an error message in the panel,
                // and the action still returns an empty result.
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }
            this.Model.WallPrintEnabled.Value = false;

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the print grid's date span from the event's effective date, converted from UTC to
        /// the user's time zone. For example, 12:00 UTC with "W. Europe Standard Time" in winter
        /// becomes 13:00. An id unknown to FindSystemTimeZoneById throws TimeZoneNotFoundException.
        /// </summary>
        public override MVCViewSpan InitializeEffectiveDate1Element(MVCViewElement dateColColumn,
            BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            var effectiveDateConverted = new DateTimeValueNode();
            if (item.Value.EffectiveDate.HasValue && item.Value.EffectiveDate.HasValue && CurrentUserContext.GetTimeZoneCode() != null)
            {

                // The date is round-tripped through its string form and parsed again before the
                // conversion.
                DateTime date = DateTime.Parse(item.Value.EffectiveDate.ToString());
                TimeZoneInfo destinationTimeZone = TimeZoneInfo.FindSystemTimeZoneById(CurrentUserContext.GetTimeZoneCode());
                var dateConverted = TimeZoneInfo.ConvertTimeFromUtc(date, destinationTimeZone);
                effectiveDateConverted.SetAttributeValue((DateTime?)dateConverted);
            }
            var result = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("spnEffectiveDate1_{0}", rowIdxPrintEventsGrid),
                    ValueNode = () => effectiveDateConverted,
                    ParentElement = dateColColumn
                };
            // With no date or no time zone the node stays empty and the span text is null.
            result.Text = effectiveDateConverted.HasValue ? (IValueWrapper<String>)effectiveDateConverted : null;

            // When the text is a format wrapper, its values are exported as a JSON attribute with
            // empty codes, and missing values become empty strings.
            if (result.Text is StringFormatValueWrapper)
            {
                List<Object> sentencevalues = new List<Object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (var formatValueWrapper in wrapper.Values)
                {
                    sentencevalues.Add(new { code = String.Empty, value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // Gives the value node the same name as the span id, so both share one identifier per
            // row.
            if (item.HasValue && effectiveDateConverted != null && effectiveDateConverted.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(effectiveDateConverted);
                identifier.Name = string.Format("spnEffectiveDate1_{0}", rowIdxPrintEventsGrid);
                effectiveDateConverted.NodeId = identifier;
            }

            return result;
        }


        /// <summary>
        /// Prints the to file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="fileDescription">The file description.</param>
        public override long PrintToFile(string filename, string fileDescription)
        {
            byte[] downloadBytes = null;

            // Each print element is added to the converter body in list order. The PDF bytes
            // include translations resolved from the controller's translation resource path.
            using (Html2PdfConverter converter = new Html2PdfConverter(Request, this.ControllerContext, ViewData, false))
            {
                foreach (var printElement in PrintElements)
                {
                    converter.AddToBody(printElement);

                }

                downloadBytes = converter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
            }
            DocumentModel model;
            var ca = new ClientArchive();
            // The PDF is stored in the archive first, and the MD5 and own-code hashes of the
            // stored file are recorded on the document.
            var newFileId = ca.StoreFileFromByteArr(filename + ".pdf", downloadBytes);
            var hash = ca.GetFileHash(newFileId, AlneDex.Services.Archive.SignatureHelperHashType.MD5);
            var hash2 = ca.GetFileHash(newFileId, AlneDex.Services.Archive.SignatureHelperHashType.OwnCode);
            
            // The document is created with the stored file's name, description, user, hashes and
            // byte length.
            model = DocHelper.CreateDocument(filename + ".pdf", fileDescription, CurrentUserContext.CurrentAppUserId,CurrentUserContext.UserCode, hash2, hash, downloadBytes.Length, "File", 0);
            // The archive file id is set on the document and on its file entry before persisting.
            model.FileId.Value = newFileId;
            model.File.Value.FileId.Value = newFileId;
            model = DocHelper.PersistDocument(model);

            // Returns the persisted document's id, not the archive file id; PrintWallInternal
            // passes this value to GetRetrieveFileURL.
            return model.Id.Value.Value;
        }


        protected DelegateValueWrapper<string> GetUrl(object arg0, object arg1)
        {
            // Both arguments are read as StringValueNode, and a null argument or a null value
            // returns null.
            if (arg0 == null || arg1 == null)
                return null;

            var key = (arg0 as StringValueNode).Value;
            var name = (arg1 as StringValueNode).Value;

            if ((arg0 as StringValueNode).Value == null || (arg1 as StringValueNode).Value == null)
                return null;

            var ca = new ClientArchive();
            // The archive call is deferred, so the public URI is fetched only when the wrapper's
            // value is read.
            return new DelegateValueWrapper<string>(() => ca.RetrievePublicFileURI(key, name));
           
        }
        protected override DelegateValueWrapper<string> GetUrl3(object arg0, object arg1)
        {
            // Reading the value here runs the archive lookup right away. With no URL, the default
            // logo path is used. Otherwise query parameters are appended, so "…?id=5" becomes
            // "…?id=5&IsCompanyImage=true&Location=Default".
            var urlWrapper = this.GetUrl(arg0, arg1);
            var url = urlWrapper == null || !urlWrapper.HasValue
                    ? this.GenerateContentUrl("Images/default_logo.png")
                    : String.Format("{0}&IsCompanyImage=true&Location=Default", urlWrapper.Value);
            return new DelegateValueWrapper<string>(() => url);
        }
        #endregion
    }
}
