/*
 * Builds an event-search pop-up screen in the Credits area and handles its actions. The page's
 * elements (form, title, search box, Go button, events grid and cancel button) are each built
 * lazily into a protected field and published in ViewData under their Id. InitializeElements runs
 * these builders in a fixed order, and the action methods call it before rendering ViewName. Each
 * public action follows one pipeline: a credits check, a before-hook, a virtual *Internal method,
 * an after-hook, and credit recording on success. The grid's row links call SelectEvent with an
 * event id and name, which this controller stores in two fields exposed as properties.
 */
#region Generated Code

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;
    using System.ServiceModel;

    //DataContracts
    using AlneDex.Services.Community.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Collections;

    //ServiceContracts
    
    
    using AlneDex.Mvc.Community.Credits.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
            
    #endregion Using Directives
    
    // Generated Code for Controller EventSelectionSupport
    public abstract partial class EventSelectionSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<CreditsTransactionsRuleEditModel>
    {
        #region Control Names
        /// <summary>
        /// Area and controller names are reused by the triggers, the paginator and the
        /// CreditViewAction calls, so changing one changes every route built from it.
        /// </summary>
        private const string AREA_NAME = "Credits";
        private const string CONTROLLER_NAME = "EventSelectionSupport";
        /// <summary>
        /// Every action that renders a page passes this path to View, including the fallback views
        /// shown when the credits check or the before-hook fails.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Credits/Views/CreditsTransactionsRuleEdit/EventSelectionSupportView.aspx";

        #region MVCViewElement's names 
        
        /// <summary>
        /// Each element field stays null until its Initialize*Element method runs; that null check
        /// is what makes repeated initialization within one request reuse the existing element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSearchEvents = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoSearchEvents = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdEvents = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel = null;
        #endregion MVCViewElement's names 
            
        /// <summary>
        /// Set from the SelectEvent query arguments on every call to SelectEvent, before the model
        /// is checked, so the values are present even when that action ends by closing the modal.
        /// </summary>
        private Nullable<long> _selectEventEventId = null;
        private string _selectEventEventName = null;
        #endregion Control Names
        

        #region Control Properties
        /// <summary>
        /// Also passed as the last argument of every CreditViewAction call in this controller.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Prefix for the element keys in this file and for the credit keys built in the actions,
        /// e.g. ScreenCode + ".EventSelectionSupport.Cancel" gives
        /// "Community.Credits.EventSelection.EventSelectionSupport.Cancel".
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Credits.EventSelection"; }
        }
            
        
        
        /// <summary>
        /// Exposes the event id captured by SelectEvent; null when SelectEvent received no eventId.
        /// </summary>
        public Nullable<long> SelectEventEventId
		{
		    get
		    { 
				return _selectEventEventId;
		    }
		    set
		    {
				_selectEventEventId = value;
		    }
		}
		
        public string SelectEventEventName
		{
		    get
		    { 
				return _selectEventEventName;
		    }
		    set
		    {
				_selectEventEventName = value;
		    }
		}
		
        /// <summary>
        /// Builds the list once per controller instance and returns the same list on later calls,
        /// so callers that modify it change what later calls return.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();

                availableScreenCodes.Add("Community.Credits.CreditsTransactionsRuleEdit");
                
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Backing cache for BreadCrumbAvailabledScreenCodes; stays null until its first call.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion Control Properties
        
        #region Element Initializators

        /// <summary>
        /// Creates the form element with no key argument and stores it in ViewData under
        /// "frmMainForm".
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                #region Standard Element handling
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                               {
                                   Controller = this,
                                   Id = "frmMainForm"
                               };

                // The view looks elements up in ViewData by their Id, so the Id string and the
                // ViewData key must stay identical.
                ViewData[_frmMainForm.Id] = _frmMainForm;
                #endregion Standard Element handling   
            }
        }

        /// <summary>
        /// The single StringValueWrapper is shared as help text, title and text, so all three
        /// always show the same caption.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                #region Standard Element handling

                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnPageTitleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Events");
                _spnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Credits.EventSelection.spnPageTitle")
                                {
                                    Controller = this,
                                    Id = "spnPageTitle",
                                    HelpText = spnPageTitleText,
                                    Title = spnPageTitleText,
                                    Text = spnPageTitleText,
                                    
                                    
                                };

                // Only when the text is a StringFormatValueWrapper are its inner values written to
                // data-sentencevalues; each becomes a pair with an empty key, and a value without
                // HasValue becomes an empty string, e.g. two values "A" and unset give [("", "A"),
                // ("", "")].
                if (_spnPageTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringVal in (_spnPageTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                           System.Collections.Generic.KeyValuePair<string,string>(string.Empty, stringVal.HasValue ? stringVal.Value : string.Empty));
                    }
                    _spnPageTitle.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                
                ViewData[_spnPageTitle.Id] = _spnPageTitle;
                #endregion Standard Element handling   
            }
        }

        /// <summary>
        /// Binds the text box to Model.EventToSearch both through ValueNode, evaluated lazily, and
        /// through Value, read now, so Model must be non-null before this runs.
        /// </summary>
        public virtual void InitializeSearchEventsElement()
        {
            if (_txtSearchEvents == null)
            {
                #region Standard Element handling
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtSearchEventsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtSearchEvents = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.EventSelection.txtSearchEvents")
                                   {
                                       Controller = this,
                                       Id = "txtSearchEvents",
                                       Name = "txtSearchEvents",
                                       ValueNode = () => this.Model.EventToSearch,
                                       HelpText = txtSearchEventsText,
                                       Title = txtSearchEventsText,
                                       Value = this.Model.EventToSearch,
                                       
                                   };

                // The node identifier links the model node back to the element name
                // "txtSearchEvents" and carries the "Search for" label text that the associated
                // label then displays.
                MVCViewElementNodeIdentifier txtSearchEventsLabelNodeId = new MVCViewElementNodeIdentifier(this.Model.EventToSearch);
                txtSearchEventsLabelNodeId.Name = "txtSearchEvents";
                this.Model.EventToSearch.NodeId = txtSearchEventsLabelNodeId;
                txtSearchEventsLabelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");
                _txtSearchEvents.AssociatedLabel =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Credits.EventSelection.txtSearchEvents")
                    {
                        Id = "SearchEventsLabel",
                        Controller = this,
                        Text = txtSearchEventsLabelNodeId.Label
                    };
                
                ViewData[_txtSearchEvents.Id] = _txtSearchEvents;
                #endregion Standard Element handling   
            }
        }

        /// <summary>
        /// Builds the Go button, whose click posts the form to SearchForEvents over Ajax while
        /// blocking the form.
        /// </summary>
        public virtual void InitializeGoSearchEventsElement()
        {
            if (_btnGoSearchEvents == null)
            {
                #region Standard Element handling

                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnGoSearchEventsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                _btnGoSearchEvents = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Credits.EventSelection.btnGoSearchEvents")
                                     {
                                         Controller = this,
                                         Id = "btnGoSearchEvents",
                                         CssClass = "btn btn-sm btn-main",
                                         HelpText = btnGoSearchEventsText,
                                         Title = btnGoSearchEventsText,
                                         Text = btnGoSearchEventsText,
                                         
                                         
                                     };

                if (_btnGoSearchEvents.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringVal in (_btnGoSearchEvents.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new 
                           System.Collections.Generic.KeyValuePair<string,string>(string.Empty, stringVal.HasValue ? stringVal.Value : string.Empty));
                    }
                    _btnGoSearchEvents.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // BypassFormSubmit is false, so the form data is submitted; SearchForEvents
                // receives it as the FormCollection and applies it through UpdateValueNodes.
                _btnGoSearchEvents.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                                               {
                                                     AreaName = this.AreaName,
                                                     ControllerName = this.ControllerName,
                                                     BypassFormSubmit = false,
                                                     ActionName = "SearchForEvents",
                                                     UseAjax = true,
                                                     BlockForm = true 
                                                });

                // The button is stored in ViewData before GetServiceActionConfiguration receives
                // it together with the "EventSelectionSupport.SearchForEvents" key.
                ViewData[_btnGoSearchEvents.Id] = _btnGoSearchEvents;
                GetServiceActionConfiguration(new List<string> {
                	"EventSelectionSupport.SearchForEvents"
                }, _btnGoSearchEvents);
                #endregion Standard Element handling   
            }
        }

        /// <summary>
        /// Builds the events grid over Model.BTM: an optional paginator, two header columns, and a
        /// row creator that turns each item of the collection node into a row.
        /// </summary>
        public virtual void InitializeEventsElement()
        {
            if (_grdEvents == null)
            {
                #region Standard Element handling
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper grdEventsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    _grdEvents = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Credits.EventSelection.grdEvents")
                                 {
                                     Controller = this,
                                     Id = "grdEvents",
                                     ValueNode = () => this.Model.BTM,
                                     HelpText = grdEventsText,
                                     Title = grdEventsText,
                                     TableCssClass = @"FenlalioGrid",
                                     IsSelectable = false
                                 };

                    // A paginator is attached only when the BTM node has a value; otherwise the
                    // grid gets no active paginator.
                    if (this.Model.BTM.Value != null)
                    {
                        var grdEventsPaginator =
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.BTM.Value.ChildNodesCount, 
                                                      this.Model.BTM.Value.HasMoreChildNodes,
                                                      this._grdEvents);
                        // The paginator posts to EventsGoToPage in this controller, which receives
                        // the start index, end index and page number.
                        grdEventsPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                                    grdEventsPaginator.PostBackTrigger.AreaName = AREA_NAME;
                                    grdEventsPaginator.PostBackTrigger.ActionName = "EventsGoToPage";
                                    grdEventsPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                                
                        _grdEvents.Paginators.Add(grdEventsPaginator);
                        _grdEvents.ActivePaginator = grdEventsPaginator;
                    }
                    
                // The header Ids "grdEvents_thName" and "grdEvents_thSelect" are matched by the
                // HeaderId of each row column, so renaming a header requires renaming the HeaderId
                // in the row creator.
                var grdEvents_tdName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.EventSelection.grdEvents_tdName");
                grdEvents_tdName.Id = "grdEvents_thName";
                grdEvents_tdName.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                grdEvents_tdName.DisplayOrderBy = false;
                // Column widths are 60% and 20%, and the row columns repeat the same values.
                grdEvents_tdName.Width = new System.Web.UI.WebControls.Unit("60%");
                _grdEvents.HeaderColumns.Add(grdEvents_tdName);
		 
                // The select column has an empty header text and is created with a null key.
                var grdEvents_tdSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                grdEvents_tdSelect.Id = "grdEvents_thSelect";
                grdEvents_tdSelect.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                grdEvents_tdSelect.DisplayOrderBy = false;
                grdEvents_tdSelect.Width = new System.Web.UI.WebControls.Unit("20%");
                _grdEvents.HeaderColumns.Add(grdEvents_tdSelect);
                

                // The lambda runs once per collection item with the row index, building a row with
                // a name span and a select link; the index becomes part of each child element's
                // Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode> grdEvents_trRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode>((rowIdxEvents, item) =>
                { 
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow grdEvents_tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdEvents, rowIdxEvents, null)
                                                                                                    {
                                                                                                        Controller = this
                                                                                                    };

                    // Rows copy the grid's visibility at the moment they are created.
                    grdEvents_tr.IsVisible = this._grdEvents.IsVisible;
                    
                    var grdEvents_tdName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdEvents_tr, null);
                    grdEvents_tdName.Id = "grdEventstd_thName";
                    // HeaderId ties this cell to the header column added above.
                    grdEvents_tdName.HeaderId = "grdEvents_thName";
                    grdEvents_tdName.Width = new System.Web.UI.WebControls.Unit("60%");
                    grdEvents_tr.Columns.Add(grdEvents_tdName);
                    // Element creation is delegated to the virtual InitializeNameElement and
                    // InitializeSelectElement, so a derived class can change a cell's content
                    // without rewriting the row creator.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan grdEvents_tdName_spnName = this.InitializeNameElement(grdEvents_tdName, item, rowIdxEvents);
                    grdEvents_tdName.Elements.Add(grdEvents_tdName_spnName);            
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdEvents_tdSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdEvents_tr, null);
                    grdEvents_tdSelect.Id = "grdEventstd_thSelect";
                    grdEvents_tdSelect.HeaderId = "grdEvents_thSelect";
                    grdEvents_tdSelect.Width = new System.Web.UI.WebControls.Unit("20%");
                    grdEvents_tr.Columns.Add(grdEvents_tdSelect);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink grdEvents_tdSelect_lnkSelect = this.InitializeSelectElement(grdEvents_tdSelect, item, rowIdxEvents);
                    grdEvents_tdSelect.Elements.Add(grdEvents_tdSelect_lnkSelect);
					return grdEvents_tr;
                });
                 // The rows creator pairs Model.BTM with the lambda; the grid uses it to produce
                 // rows from the node's children.
                 _grdEvents.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModel>(this.Model.BTM,
                                                                                                                                                                                                            grdEvents_trRowCreator);
                // This node identifier sets no Label, so the grid's associated label gets whatever
                // default Label the identifier holds.
                MVCViewElementNodeIdentifier grdEventsLabelNodeId = new MVCViewElementNodeIdentifier(this.Model.BTM);
                grdEventsLabelNodeId.Name = "grdEvents";
                this.Model.BTM.NodeId = grdEventsLabelNodeId;
                _grdEvents.AssociatedLabel =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Credits.EventSelection.grdEvents")
                    {
                        Id = "EventsLabel",
                        Controller = this,
                        Text = grdEventsLabelNodeId.Label
                    };
                ViewData[_grdEvents.Id] = _grdEvents;
                #endregion Standard Element handling   
            }
        }
        
        /// <summary>
        /// Returns a span bound to the item's BTMName, with an Id suffixed by the row index, e.g.
        /// row 3 gives "grdEvents_tdName_spnName_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumn, AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode item, int rowIdxEvents)
        {
            // ValueNode is a lambda, so item.Value is dereferenced only when the framework
            // evaluates it, not here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan grdEvents_tdName_spnName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                                                                                                     {
                                                                                                         Controller = this,
                                                                                                         Id = string.Format(@"grdEvents_tdName_spnName_{0}", rowIdxEvents),
                                                                                                         ValueNode = () => item.Value.BTMName,
                                                                                                         ParentElement = nameColumn
                                                                                                     };

            // The text is null when the item has no value or its BTMName has no value; otherwise
            // it is the BTMName node itself.
            grdEvents_tdName_spnName.Text = item.HasValue && item.Value.BTMName.HasValue ? item.Value.BTMName : null;
            
            if (grdEvents_tdName_spnName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();

                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringVal in (grdEvents_tdName_spnName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new 
                       System.Collections.Generic.KeyValuePair<string,string>(string.Empty, stringVal.HasValue ? stringVal.Value : string.Empty));
                }
                grdEvents_tdName_spnName.Attributes["data-sentencevalues"] = 
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // A node identifier is attached only to enabled names, and it uses the same
            // row-suffixed name as the span's Id, so the two stay in step.
            if (item.HasValue && item.Value.BTMName != null && item.Value.BTMName.IsEnabled)
            {
                MVCViewElementNodeIdentifier grdEvents_tdName_spnNameNodeId = new MVCViewElementNodeIdentifier(item.Value.BTMName);
                grdEvents_tdName_spnNameNodeId.Name = string.Format(@"grdEvents_tdName_spnName_{0}"
                                                                    , rowIdxEvents);
                item.Value.BTMName.NodeId = grdEvents_tdName_spnNameNodeId;
                
            }

            return grdEvents_tdName_spnName;
        }
        /// <summary>
        /// Returns a "Select" link for one grid row whose click calls SelectEvent with that row's
        /// id and name.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelectElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectColumn, AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode item, int rowIdxEvents)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkSelectText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink grdEvents_tdSelect_lnkSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Credits.EventSelection.grdEvents_tdSelect_lnkSelect@")
                                                                                                         {
                                                                                                             Controller = this,
                                                                                                             Id = string.Format(@"grdEvents_tdSelect_lnkSelect_{0}", rowIdxEvents),
                                                                                                             ParentElement = selectColumn,
                                                                                                             HelpText = lnkSelectText,
                                                                                                             Title = lnkSelectText,
                                                                                                             Text = lnkSelectText,
                                                                                                             
                                                                                                             OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                                                                                                         };

                    // Applies the same data-sentencevalues serialization used for the other
                    // captions to the link text.
                    if (grdEvents_tdSelect_lnkSelect.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();

						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringVal in (grdEvents_tdSelect_lnkSelect.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                        {
                            sentenceValues.Add(new 
                               System.Collections.Generic.KeyValuePair<string,string>(string.Empty, stringVal.HasValue ? stringVal.Value : string.Empty));
                        }
                        grdEvents_tdSelect_lnkSelect.Attributes["data-sentencevalues"] = 
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection grdEvents_tdSelect_lnkSelect_OnClick = grdEvents_tdSelect_lnkSelect.OnClick;
                    // Unlike the Go button, this trigger is a non-Ajax GET call to SelectEvent, so
                    // the browser navigates to that action and its result replaces the page.
                    grdEvents_tdSelect_lnkSelect_OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                                                             {
                                                                  AreaName = AREA_NAME,
                                                                  ControllerName = CONTROLLER_NAME,
                                                                  ActionName = "SelectEvent",
                                                                  UseAjax = false,
                                                                  BlockForm = true ,
                                                                   Method = HttpVerbs.Get,
                                                                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                                                                                {
                                                                                     
                                                                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                                                                        {
                                                                                            // The argument names "eventId" and "eventName" must
                                                                                            // match the parameter names of SelectEvent, or model
                                                                                            // binding leaves those parameters null.
                                                                                            Name = "eventId",
                                                                                            Value = item.Value.BTMId
                                                                                        },
 
                                                                                     
                                                                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                                                                        {
                                                                                            Name = "eventName",
                                                                                            Value = item.Value.BTMName
                                                                                        }
 
                                                                                      
                                                                                 }
                                                            });

                    
                // Each row's link is passed to GetServiceActionConfiguration with the
                // "EventSelectionSupport.SelectEvent" key; the row's link is returned without
                // being stored in ViewData.
                GetServiceActionConfiguration(new List<string> {
                	"EventSelectionSupport.SelectEvent"
                }, grdEvents_tdSelect_lnkSelect);
                return grdEvents_tdSelect_lnkSelect;
            }
        
        /// <summary>
        /// Builds the cancel button, whose click is a non-Ajax postback to Cancel with form
        /// submission.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                #region Standard Element handling

                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnCancelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close");
                _btnCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Credits.EventSelection.btnCancel")
                             {
                                 Controller = this,
                                 Id = "btnCancel",
                                 HelpText = btnCancelText,
                                 Title = btnCancelText,
                                 Text = btnCancelText,
                                 
                                 
                             };

                if (_btnCancel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringVal in (_btnCancel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new 
                           System.Collections.Generic.KeyValuePair<string,string>(string.Empty, stringVal.HasValue ? stringVal.Value : string.Empty));
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger is built with the default HTTP method, while Cancel is restricted to
                // GET.
                _btnCancel.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                                       {
                                             AreaName = this.AreaName,
                                             ControllerName = this.ControllerName,
                                             BypassFormSubmit = false,
                                             ActionName = "Cancel",
                                             UseAjax = false,
                                             BlockForm = true 
                                        });

                ViewData[_btnCancel.Id] = _btnCancel;
                GetServiceActionConfiguration(new List<string> {
                	"EventSelectionSupport.Cancel"
                }, _btnCancel);
                #endregion Standard Element handling   
            }
        }
        
        /// <summary>
        /// The base initialization runs first; the page's elements are then built in a fixed order,
        /// and OnAfterInitializeElements runs last so it can adjust any of them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();		
            InitializePageTitleElement();		
            InitializeSearchEventsElement();		
            InitializeGoSearchEventsElement();		
            InitializeEventsElement();		
            InitializeCancelElement();		
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Cleans the generated elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Resetting the fields to null makes the next InitializeElements build fresh elements
            // and store them in ViewData again; availableScreenCodes and the select fields are
            // left as they are.
            _frmMainForm = null;		
            _spnPageTitle = null;		
            _txtSearchEvents = null;		
            _btnGoSearchEvents = null;		
            _grdEvents = null;
            _btnCancel = null;	
        }
        #endregion

        #region Init Methods
        

        
        /// <summary>
        /// Fills only paging values that are not already set, so values that are already set are
        /// kept.
        /// </summary>
        protected override void SetModelDefaultValues() 
        {
            if(!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if(!Model.EndIndex.HasValue)
            {
                // Int32.Parse throws when the setting is missing (ArgumentNullException) or not an
                // integer (FormatException); with a setting of "20" the defaults become start 1,
                // end 20, page 0.
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Assigns a new BTMModel to Model.BTMs, which is a different node from the Model.BTM node
        /// that the grid binds to.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.BTMs.Value = new AlneDex.Mvc.Community.Common.Models.BTMModel();		
        }		
        #endregion
        
        #region Control Actions

        /// <summary>
        /// Handles the Go button's Ajax post: ensures a model exists, applies the posted form
        /// values, then runs the shared action pipeline.
        /// </summary>
        public ActionResult SearchForEvents(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and none exists; with
            // storage enabled and no model, the code goes on with a null Model.
            if (!ModelStorageEnabled && this.Model == null)
        {
            	this.InitializeModel();
        }

			  // Form values are applied before the credits check, so the model holds the posted
			  // search text even on the failure paths that re-render the view.
			  UpdateValueNodes(frmData);
            
            
            
			  MainFormUpdateReferenceDataVersionNorm();
            

            // Starts as EmptyResult, so a failed check on an Ajax request returns an empty
            // response with only the added message.
            ActionResult result = new EmptyResult();
            
            // The pipeline order is a credits check, the before-hook, the Internal method, the
            // after-hook, then a success check; the after-hook runs whatever result the Internal
            // method produced.
            if (this.HasCreditsToPerformAction ("EventSelectionSupport.SearchForEvents"))
            {
                if (this.ExecuteBeforeActionMetaAction ("SearchForEvents"))
            {
                    result = SearchForEventsInternal(frmData);
                    this.ExecuteAfterActionMetaAction ("SearchForEvents");

                    if (this.IsActionSuccesful())
                    {
                        // Recorded only when IsActionSuccesful returns true after the after-hook
                        // has run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSelectionSupport.SearchForEvents", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // The failure message is added for both Ajax and normal requests; only normal
                    // requests also get a full re-rendered view.
                    this.AddExecuteBeforeActionFailedMessage("SearchForEvents");
                    // Elements are built before View is called because the view reads them from
                    // ViewData.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Called to perform the core of the action. Put your business logic here.
        /// </summary>
        protected virtual ActionResult SearchForEventsInternal(FormCollection frmData) {
            // Rebuilds the elements from the updated model and returns the full view.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty virtual method that a derived class can override to copy form data into the model;
        /// nothing in this class calls it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
            
        }
        
        private void MainFormExtensibleAttributesUpdate ()
        {
            
            
        }

        /// <summary>
        /// Select, SelectEvent and Cancel return CloseModal immediately when no model exists,
        /// before any credits check.
        /// </summary>
        [HttpGet]
        public ActionResult Select()
        {
            // Unlike SearchForEvents, this action does not create a missing model.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction ("EventSelectionSupport.Select"))
            {
                if (this.ExecuteBeforeActionMetaAction ("Select"))
            {
                    // SelectInternal also calls InitializeViewActions after building the elements,
                    // which SearchForEventsInternal does not.
                    result = SelectInternal();
                    this.ExecuteAfterActionMetaAction ("Select");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSelectionSupport.Select", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Select");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Called to perform the core of the action. Put your business logic here.
        /// </summary>
        protected virtual ActionResult SelectInternal() {
            // Elements are initialized before the view actions.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Target of each grid row's Select link; receives the row's id and name as GET arguments.
        /// </summary>
        [HttpGet]
        public ActionResult SelectEvent(Nullable<long> eventId, string eventName)
        {
			// The arguments are stored before the model check and the credits check, so
			// SelectEventEventId and SelectEventEventName are set even when the action returns
			// early.
			this._selectEventEventId = eventId;
			this._selectEventEventName = eventName;
            // With model storage enabled, ProcessSelectEventBoundArguments runs first and
            // UpdateCurrentContextUrl second, both before the null-model check.
            if (ModelStorageEnabled)
            {
                this.ProcessSelectEventBoundArguments();
                this.UpdateCurrentContextUrl();
        }
            // When no model exists, this early return skips the credits check and the hooks.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction ("EventSelectionSupport.SelectEvent"))
            {
                if (this.ExecuteBeforeActionMetaAction ("SelectEvent"))
            {
                // The Internal method can read the selected event through SelectEventEventId and
                // SelectEventEventName, because those fields are already set.
                result = SelectEventInternal();
                    this.ExecuteAfterActionMetaAction ("SelectEvent");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSelectionSupport.SelectEvent", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectEvent");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Called to perform the core of the action. Put your business logic here.
        /// </summary>
        protected virtual ActionResult SelectEventInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Runs only when model storage is enabled; it is empty here, so a derived class can
        /// override it to apply the stored event arguments.
        /// </summary>
        protected virtual void ProcessSelectEventBoundArguments()
        {
            
        }

        /// <summary>
        /// Target of the cancel button's trigger; follows the same pipeline as Select, with
        /// "EventSelectionSupport.Cancel" as the credits key.
        /// </summary>
        [HttpGet]
        public ActionResult Cancel()
        {
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction ("EventSelectionSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction ("Cancel"))
            {
                    // CancelInternal here re-renders the same view, so any closing behaviour has
                    // to come from an override.
                    result = CancelInternal();
                    this.ExecuteAfterActionMetaAction ("Cancel");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSelectionSupport.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Called to perform the core of the action. Put your business logic here.
        /// </summary>
        protected virtual ActionResult CancelInternal() {
            // Builds the elements and view actions, then renders the view with the current model.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        // Actions for elements generated trough grid's templates
        [HttpPost]
        public ActionResult EventsGoToPage(int startIdx, int endIdx, int pageNumber, Nullable<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum> currentInitAction)
        {
            // As in SearchForEvents, a model is created only when storage is disabled and none
            // exists.
            if (!ModelStorageEnabled && this.Model == null)
            {
                // The flag is set before InitializeModel so that the model built for a page change
                // is created with AvoidCallingInitTransaction set.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }
            // Paging goes straight to EventsGoToPageInternal with the three paging values; this
            // action has no credits check and no hooks.
            return EventsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Forwards the sort request to the virtual EventsOrderByInternal with no credits check;
        /// the headers above set DisplayOrderBy to false.
        /// </summary>
        [HttpGet]
        public ActionResult EventsOrderBy(string columnId, string sort)
        {
            return EventsOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Returns an empty response unless a derived class overrides it.
        /// </summary>
        protected virtual ActionResult EventsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        #endregion Control Actions

        /// <summary>
        /// Always true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
    }
}

#endregion Generated Code
