/*
 * Builds and serves a company-selection screen under the Tendering area. The Single action stores
 * its query arguments, builds the model, and loads it from the tendering service; its
 * Single-perspective view shows a paged grid of companies. The view is a tree of elements, form to
 * div to grid, built lazily once per request and registered in ViewData. Each row's Select link
 * calls SelectSingle over Ajax with that company's code and name. Every public action follows the
 * same credit check, before-action and after-action sequence, and the paging and sorting actions
 * hand off to overridable internal methods.
 */
using System;
using System.Web.UI.WebControls;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Forms;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract class SelectCompanyForProcedureReplyControllerGenerated : BusinessLineControllerBase<SelectCompanyForProcedureReplyModel>
	{
		
		#region Constants
		
		/// <summary>
		/// Area and controller names are reused by the paginator's post-back trigger and the Select
		/// link's call trigger, so renaming them changes where those requests are sent.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectCompanyForProcedureReply";
		private const string VIEW_NAME = "SelectCompanyForProcedureReply";
		
		#endregion
		
		#region Members
		
		/// <summary>
		/// Only SingleSelectResultsGoToPage sets this, from the posted perspective; CreateModel and
		/// Single read it, and Single falls back to the Single perspective while it is still null.
		/// </summary>
		private SelectCompanyForProcedureReplyPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Element fields start null and are filled by the Initialize methods below, which return
        /// early once a field is set.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection;
		protected MVCViewGrid _grdSingleSelectResults;
		#endregion
		#region Properties

		public override string ReleaseName { get { return "BusinessLine"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.SelectCompanyForProcedureReply";
			}
		}

		#region GetAttributes
        /// <summary>
        /// The Single action stores its query arguments here so FillInitModelRequestMessage can
        /// copy them into the service request later in the same call.
        /// </summary>
        private string _singleCompanyCode;
        private bool? _singleFilterChildCompany;
        /// <summary>
        /// SelectSingle stores the clicked row's code and name here, and the public properties
        /// below expose them.
        /// </summary>
        private string _selectSingleElementCode;
        private string _selectSingleElementName;

        public string SelectSingleElementCode
        {
            get { return _selectSingleElementCode; }
            set { _selectSingleElementCode = value; }
        }

        public string SelectSingleElementName
        {
            get { return _selectSingleElementName; }
            set { _selectSingleElementName = value; }
        }
		#endregion

		#endregion
		#region Breadcrumb properties
		private List<string> availableScreenCodes;
		/// <summary>
		/// Creates the list on first call and then returns that same empty instance, so items a
		/// caller adds stay in it for later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		#endregion		
		#region Validation
		/// <summary>
		/// Returns true to disable the automatic check for access control.
		/// </summary>
		/// <returns></returns>		
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#endregion


        /// <summary>
        /// Builds the form root once: the form is assigned to its field before the section
        /// initializer runs, because that initializer sets the form as the div's ParentElement. The
        /// finished form is stored in ViewData under its id "frmMainForm", where the view can find
        /// it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>() {
                };
                // The section must be built before it is added, or a null child would be added to
                // the collection.
                InitializeMainFormSingleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivSingleSelectResultsSection);

                ViewData[_frmMainForm.Id] = _frmMainForm;

            }
        }
        			
		/// <summary>
		/// The div wraps the results grid and is also built at most once per controller instance.
		/// </summary>
		public virtual void InitializeMainFormSingleSelectResultsSectionElement()
		{
			if (_frmMainFormDivSingleSelectResultsSection == null)
			{
				_frmMainFormDivSingleSelectResultsSection = new MVCViewDiv(null)
				{ 
					Controller = this,
					Id = "frmMainForm_divSingleSelectResultsSection",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						return Equals(Model.CurrentPerspective, SelectCompanyForProcedureReplyPerspectiveEnum.Single);
					}),
					ParentElement = _frmMainForm,
				};
				_frmMainFormDivSingleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>() {
				};
				InitializeSingleSelectResultsElement();
				_frmMainFormDivSingleSelectResultsSection.ChildElements.Add(_grdSingleSelectResults);

			}
		}
						
		/// <summary>
		/// Configures the companies grid: it binds to Model.Companies, adds a numbered paginator
		/// when data is loaded, defines two header columns, and installs a row creator that builds
		/// one row per company node.
		/// </summary>
		public virtual void InitializeSingleSelectResultsElement()
		{
			if (_grdSingleSelectResults == null)
			{
                // One empty wrapper is shared as both help text and title.
                StringValueWrapper sharedText = new StringValueWrapper("");
				_grdSingleSelectResults = new MVCViewGrid("BusinessLine.Tendering.SelectCompanyForProcedureReply.grdSingleSelectResults")
				{ 
					Controller = this,
					Id = "grdSingleSelectResults",
					ValueNode = () => Model.Companies,
					ParentElement = _frmMainFormDivSingleSelectResultsSection,
					HelpText = sharedText, 
					Title = sharedText, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false, 
				};
				// Without loaded companies no paginator is created, so the grid has no paging
				// controls.
				if (Model.Companies.Value != null)
				{
					// The paginator is sized from the node's ChildNodesCount and
					// HasMoreChildNodes, and each page click posts back to
					// SingleSelectResultsGoToPage in this controller.
					MVCViewNumberedPaginatorGrid _grdSingleSelectResultsNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSingleSelectResults);
					_grdSingleSelectResultsNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdSingleSelectResultsNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					_grdSingleSelectResultsNumberedPaginatorGrid.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
					_grdSingleSelectResultsNumberedPaginatorGrid.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					_grdSingleSelectResults.Paginators.Add(_grdSingleSelectResultsNumberedPaginatorGrid);
					_grdSingleSelectResults.ActivePaginator = _grdSingleSelectResultsNumberedPaginatorGrid;
				}
				MVCViewGridHeaderColumn tdSSRNameColP2GenheaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectCompanyForProcedureReply.tdSSRNameColP2Gen@")
				{
					Id = "grdSingleSelectResults_thSSRNameCol",
					Text = new StringValueWrapper(@"Name"), 
					DisplayOrderBy = false, 
				};
				_grdSingleSelectResults.HeaderColumns.Add(tdSSRNameColP2GenheaderColumn);
			
				// The second column has blank header text and a 10% width and holds the Select
				// link; its id must match the HeaderId given to row cells below.
				MVCViewGridHeaderColumn tdSSRSelectColheaderColumn = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdSingleSelectResults_thSSRSelectCol",
					Text = new StringValueWrapper(@""), 
					DisplayOrderBy = false, 
					Width = new Unit("10%"), 
				};
				_grdSingleSelectResults.HeaderColumns.Add(tdSSRSelectColheaderColumn);
			
			
				// Called with the row index and company node for each row. The index is passed
				// down so element ids stay unique per row, for example "lnkSelectItemP3Gen_3" for
				// row 3.
				MVCViewGridRowCreator<GetCompanyGroupsByCodeQueryResultSetModelValueNode> rowCreationFunction = new MVCViewGridRowCreator<GetCompanyGroupsByCodeQueryResultSetModelValueNode>(delegate(int rowIdxSingleSelectResults, GetCompanyGroupsByCodeQueryResultSetModelValueNode item)
				{
					MVCViewGridRow gridRowSingleSelectResults = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults) { Controller = this };
					// Rows copy the grid's IsVisible wrapper, so they show and hide together with
					// it.
					gridRowSingleSelectResults.IsVisible = this._grdSingleSelectResults.IsVisible;
				
					MVCViewGridColumn gridRowCellsSSRNameCol = new MVCViewGridColumn(gridRowSingleSelectResults, null)
					{
						Id="grdSingleSelectResultstd_thSSRNameCol",
						HeaderId = "grdSingleSelectResults_thSSRNameCol",
					};
					gridRowSingleSelectResults.Columns.Add(gridRowCellsSSRNameCol);
					MVCViewSpan SSRNameSSRNameColP2GenColumn = InitializeSSRNameColP2GenSSRNameElement(gridRowCellsSSRNameCol, item, rowIdxSingleSelectResults);
					gridRowCellsSSRNameCol.Elements.Add(SSRNameSSRNameColP2GenColumn);
				
					MVCViewGridColumn gridRowCellsSSRSelectCol = new MVCViewGridColumn(gridRowSingleSelectResults, null)
					{
						Id="grdSingleSelectResultstd_thSSRSelectCol",
						HeaderId = "grdSingleSelectResults_thSSRSelectCol",
						Width = new Unit("10%"),
					};
					gridRowSingleSelectResults.Columns.Add(gridRowCellsSSRSelectCol);
					MVCViewLink SelectItemP3GenSSRSelectColColumn = InitializeSelectItemP3GenElement(gridRowCellsSSRSelectCol, item, rowIdxSingleSelectResults);
					gridRowCellsSSRSelectCol.Elements.Add(SelectItemP3GenSSRSelectColColumn);
				
					return gridRowSingleSelectResults;
				});
				// The rows creator pairs the Companies collection node with the per-row delegate.
				MVCViewGridCollectionValueNodeRowsCreator<GetCompanyGroupsByCodeQueryResultSetModelValueNode, GetCompanyGroupsByCodeQueryResultSetModel> _grdSingleSelectResultsRowsCreator = 
					new MVCViewGridCollectionValueNodeRowsCreator<GetCompanyGroupsByCodeQueryResultSetModelValueNode, GetCompanyGroupsByCodeQueryResultSetModel>(Model.Companies, rowCreationFunction);
				_grdSingleSelectResults.RowCreator = _grdSingleSelectResultsRowsCreator;
				// An identifier named after the grid id ("grdSingleSelectResults") is attached to
				// the node only when the node exists and is enabled.
				if (!ReferenceEquals(Model.Companies, null) && Model.Companies.IsEnabled)
				{
					Model.Companies.NodeId = new MVCViewElementNodeIdentifier(Model.Companies) { Name = _grdSingleSelectResults.Id };
				}
				
			}
		}
						
		/// <summary>
		/// Builds the name cell's span, with an id suffixed by the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, GetCompanyGroupsByCodeQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
		{
		
			MVCViewSpan sSRNameColP2Gen = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdSSRNameColP2Gen_spnSSRName_{0}", rowIdxSingleSelectResults),
				ParentElement = sSRNameColColumn,
			};
			// The span gets the item's Name wrapper only when both the item and its Name have
			// values; otherwise the text is null.
			sSRNameColP2Gen.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// When the text is a format wrapper, each format value becomes a {value, placeholder}
			// pair with an empty value and the original value, or an empty string, as placeholder.
			// For example, two values give a two-entry array. The array is serialized into the
			// data-sentencevalues HTML attribute.
			if (sSRNameColP2Gen.Text is StringFormatValueWrapper)
			{
				List<object> sSRNameColP2GenSentenceValues = new List<object>();
				StringFormatValueWrapper sSRNameColP2GenText = sSRNameColP2Gen.Text as StringFormatValueWrapper;
				foreach (var sSRNameColP2GenValue in sSRNameColP2GenText.Values)
				{
					sSRNameColP2GenSentenceValues.Add(new 
							{
								value = string.Empty,
								placeholder = sSRNameColP2GenValue.HasValue ? sSRNameColP2GenValue.Value : string.Empty
							}
						);
				}
				sSRNameColP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sSRNameColP2GenSentenceValues);
			}
			return sSRNameColP2Gen;
		}
			
		/// <summary>
		/// Builds the per-row Select link, whose text, title and help text all share the wrapper
		/// "Select", and which always opens in the same window.
		/// </summary>
		public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement sSRSelectColColumn, GetCompanyGroupsByCodeQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
		{
			StringValueWrapper sharedText = new StringValueWrapper("Select");
			MVCViewLink selectItemP3Gen = new MVCViewLink("BusinessLine.Tendering.SelectCompanyForProcedureReply.lnkSelectItemP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkSelectItemP3Gen_{0}", rowIdxSingleSelectResults),
				ParentElement = sSRSelectColColumn,
				HelpText = sharedText, 
				Title = sharedText, 
				Text = sharedText, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
			};
			// This check runs the same sentence-values step as the name span. It applies only if
			// the text is a format wrapper, and here the text is a plain StringValueWrapper.
			if (selectItemP3Gen.Text is StringFormatValueWrapper)
			{
				List<object> selectItemP3GenSentenceValues = new List<object>();
				StringFormatValueWrapper selectItemP3GenText = selectItemP3Gen.Text as StringFormatValueWrapper;
				foreach (var selectItemP3GenValue in selectItemP3GenText.Values)
				{
					selectItemP3GenSentenceValues.Add(new 
							{
								value = string.Empty,
								placeholder = selectItemP3GenValue.HasValue ? selectItemP3GenValue.Value : string.Empty
							}
						);
				}
				selectItemP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(selectItemP3GenSentenceValues);
			}
											// Clicking sends an Ajax GET to SelectSingle with the
											// row's CompanyCode as elementCode and its Name as
											// elementName, and blocks the form while the request
											// runs.
											selectItemP3Gen.OnClick.Add(
							new MVCViewElementCallActionTrigger(){ 
								AreaName = AREA_NAME, 
								ControllerName = CONTROLLER_NAME, 
								ActionName = "SelectSingle", 
								UseAjax = true, 
								BlockForm = true, 
								Method = System.Web.Mvc.HttpVerbs.Get}.WithArgument("elementCode", item.Value.CompanyCode).WithArgument("elementName", item.Value.Name)
						);
			
			// The link is passed to GetServiceActionConfiguration together with the service action
			// key for SelectSingle.
			GetServiceActionConfiguration(new [] {"SelectCompanyForProcedureReply.SelectSingle"}, selectItemP3Gen);
	
			return selectItemP3Gen;
			}

		/// <summary>
		/// The base elements are built first and the main form tree second, and the
		/// OnAfterInitializeElements hook runs last, so overrides of that hook see all elements in
		/// place.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();

			this.OnAfterInitializeElements();
		}
		
        /// <summary>
        /// Initializes the element without filler content.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Both perspective cases break without assigning, so this method returns null for
            // every perspective, as do the HelpText and ToolTip variants below.
            IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective)
            {
				case SelectCompanyForProcedureReplyPerspectiveEnum.Default:
				{
					break;
				}
				case SelectCompanyForProcedureReplyPerspectiveEnum.Single:
				{
					break;
				}
            }
			return value;
        }

        /// <summary>
        /// Initializes the element without filler content for HelpText.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
			switch (Model.CurrentPerspective)
            {
				case SelectCompanyForProcedureReplyPerspectiveEnum.Default:
				{
					break;
				}
				case SelectCompanyForProcedureReplyPerspectiveEnum.Single:
				{
					break;
				}
            }
			return helpText;
        }

        /// <summary>
        /// Initializes the element without filler content for ToolTip.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;
			switch (Model.CurrentPerspective)
            {
				case SelectCompanyForProcedureReplyPerspectiveEnum.Default:
				{
					break;
				}
				case SelectCompanyForProcedureReplyPerspectiveEnum.Single:
				{
					break;
				}
            }
			return toolTip;
        }


        /// <summary>
        /// Removes all strong-type references to elements, controls and persistence
        /// classes in this controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
			_frmMainFormDivSingleSelectResultsSection = null;
        }
		
		protected override void SetModelDefaultValues()
        {
		}

        protected override void InitializeModelAttributes()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
		}

        private void MainFormUpdateReferenceDataVersionNorm()
        {
		}

        private void MainFormExtensibleAttributesUpdate()
        {
		}
		
		/// <summary>
		/// The model starts with the Single init action and whatever perspective was posted, which
		/// may be null.
		/// </summary>
		protected override SelectCompanyForProcedureReplyModel CreateModel()
        {
            return new SelectCompanyForProcedureReplyModel(SelectCompanyForProcedureReplyInitActionEnum.Single, _currentPerspective);
        }
		
		#region Actions
		
        /// <summary>
        /// Entry action. Its query arguments are stored in fields before anything else, because the
        /// service request built during InitModel reads them from there.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Single(string companyCode, bool? filterChildCompany)
        {		
			_singleCompanyCode = companyCode;
            _singleFilterChildCompany = filterChildCompany;
            // With model storage on, the model is created here with the perspective defaulting to
            // Single. Attribute setup, bound arguments, defaults and the context URL update then
            // run in that fixed order.
            if (ModelStorageEnabled)
            {
				//Model persistance code
				BeforeModelInstanciation();
	
                Model = new SelectCompanyForProcedureReplyModel(SelectCompanyForProcedureReplyInitActionEnum.Single, _currentPerspective ?? SelectCompanyForProcedureReplyPerspectiveEnum.Single);
                AfterModelInstanciation();
	
                InitializeModelAttributes();
                ProcessSingleBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
				//Model persistance code END
			}

            // The result stays an EmptyResult for Ajax requests that fail the credit or
            // before-action check, so only non-Ajax requests re-render the view with a message.
            ActionResult actionResult = new EmptyResult();
            if(HasCreditsToPerformAction("SelectCompanyForProcedureReply.Single"))
			{
                if (ExecuteBeforeActionMetaAction("Single"))
                {
                    actionResult = SingleInternal();
                    ExecuteAfterActionMetaAction("Single");
                    // The credit is recorded only after the action and its after-action step
                    // report success.
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyForProcedureReply.Single", "SelectCompanyForProcedureReply", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Single");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}
		
		/// <summary>
		/// Loads the model, returns an empty result if InitModel started a redirect, and otherwise
		/// builds elements and view actions, unless AvoidInitializingElements is set, before
		/// rendering.
		/// </summary>
		protected virtual ActionResult SingleInternal()
		{
			InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

			return View(ViewName, Model);
		}
			

        protected virtual void ProcessSingleBoundArguments()
        {
        }
		/// <summary>
		/// Produces a relative link back to this screen. For example, with the Single perspective
		/// it returns "Tendering/SelectCompanyForProcedureReply/Single?Perspective=Single".
		/// </summary>
		protected virtual string GetSingleHyperLink()
        {
            StringBuilder sbTrigger = new StringBuilder();
            sbTrigger.Append(@"Tendering/SelectCompanyForProcedureReply/Single");
            sbTrigger.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective.ToString());
			return sbTrigger.ToString();
        }
		
        /// <summary>
        /// Returns null when there is no model or the model's init action is not Single.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if(Model != null)
            {
                if(Model.InitAction == SelectCompanyForProcedureReplyInitActionEnum.Single)
                {
					hyperLink = GetSingleHyperLink();
                }
            }
			return hyperLink;
        }
		
        /// <summary>
        /// Maps the perspective to a fixed page id. With no model the Default id is used, and a
        /// perspective outside both cases yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SelectCompanyForProcedureReplyPerspectiveEnum.Default)
                {
                    pageId ="10006465";
                }
                else if (Model.CurrentPerspective == SelectCompanyForProcedureReplyPerspectiveEnum.Single)
                {
                    pageId ="10006474";
                }
            }
            else
            {
 pageId ="10006465";
			}
            return pageId;
        }
		
        /// <summary>
        /// Uses the same mapping as GetPageId with a "tendering." prefix, but returns null when
        /// there is no model instead of falling back to the Default id.
        /// </summary>
        protected override string GetPackageId()
        { 
			string packageId = null;
			if (Model != null)
			{
                if (Model.CurrentPerspective == SelectCompanyForProcedureReplyPerspectiveEnum.Default)
                {
                    packageId ="tendering.10006465";
                }
                else if (Model.CurrentPerspective == SelectCompanyForProcedureReplyPerspectiveEnum.Single)
                {
                    packageId ="tendering.10006474";
                }
			}
			return packageId;
		}
        /// <summary>
        /// Invoked by each row's Select link; the chosen code and name are kept in fields readable
        /// through SelectSingleElementCode and SelectSingleElementName.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(string elementCode, string elementName)
        {		
			_selectSingleElementCode = elementCode;
            _selectSingleElementName = elementName;
            if (ModelStorageEnabled)
            {
				ProcessSelectSingleBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            if(HasCreditsToPerformAction("SelectCompanyForProcedureReply.SelectSingle"))
			{
                if (ExecuteBeforeActionMetaAction("SelectSingle"))
                {
                    actionResult = SelectSingleInternal();
                    ExecuteAfterActionMetaAction("SelectSingle");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyForProcedureReply.SelectSingle", "SelectCompanyForProcedureReply", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectSingle");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}
		
		/// <summary>
		/// Unlike SingleInternal, this always rebuilds elements and view actions and does not
		/// reload the model.
		/// </summary>
		protected virtual ActionResult SelectSingleInternal()
		{
            InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);
		}
			

        protected virtual void ProcessSelectSingleBoundArguments()
        {
        }
        /// <summary>
        /// Same credit and before-action gating as the other actions; on success it closes the
        /// modal through CloseModal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {		
		
            ActionResult actionResult = new EmptyResult();
            if(HasCreditsToPerformAction("SelectCompanyForProcedureReply.Cancel"))
			{
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    actionResult = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyForProcedureReply.Cancel", "SelectCompanyForProcedureReply", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}
		
		protected virtual ActionResult CancelInternal()
		{ 
            return CloseModal();
		}
			
        /// <summary>
        /// When model storage is off and no model exists, the model is rebuilt from the posted
        /// perspective. AvoidCallingInitTransaction is set first, so InitModelInternal skips the
        /// tendering service call during that rebuild.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, SelectCompanyForProcedureReplyPerspectiveEnum? currentPerspective, SelectCompanyForProcedureReplyInitActionEnum? currentInitAction)
        { 
     	   if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

        /// <summary>
        /// The indices and page number posted by the paginator arrive here; this implementation
        /// throws NotSupportedException.
        /// </summary>
        protected virtual ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
		    throw new NotSupportedException();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SingleSelectResultsOrderBy(string columnId, string sort)
        {
            return SingleSelectResultsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// The column id and sort direction are received, and this implementation returns an
        /// EmptyResult.
        /// </summary>
        protected virtual ActionResult SingleSelectResultsOrderByInternal(string columnId, string sort)
        {
		    return new EmptyResult();
        }
	#endregion
		#region WatchDog
		
		/// <summary>
		/// Calls the tendering service to retrieve the model.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When the flag is set, nothing is loaded here, and the model keeps only what creation
			// gave it.
			if(!AvoidCallingInitTransaction)
			{
				InitSelectCompanyForProcedureReplyModelResponseMessage initSelectCompanyForProcedureReplyResp = null;
				// The client is disposed when the using block ends, before the response is applied
				// to the model.
				using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
				{
					InitSelectCompanyForProcedureReplyModelRequestMessage initSelectCompanyForProcedureReplyReq = new InitSelectCompanyForProcedureReplyModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(initSelectCompanyForProcedureReplyReq);		
					initSelectCompanyForProcedureReplyResp = tenderingServiceClient.InitSelectCompanyForProcedureReplyModel(initSelectCompanyForProcedureReplyReq);
				}
				FillModel(initSelectCompanyForProcedureReplyResp);
				// The page name is set after FillModel, from the screen label for this screen
				// code.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SelectCompanyForProcedureReply"));
			}
		}
	
		/// <summary>
		/// Fills the model with data from the tendering service response.
		/// </summary>
		/// <param name="resp"></param>
		protected virtual void FillModel(InitSelectCompanyForProcedureReplyModelResponseMessage resp)
		{
			// Each response field is copied only when present, and Value and OriginalValue are set
			// to the same value so the loaded state counts as unchanged. Companies also needs at
			// least one entry: an empty list leaves the existing node untouched. The adapter
			// receives the current value together with the response list.
			if(resp.Companies != null && resp.Companies.Count > 0)
			{
				Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
				Model.Companies.OriginalValue = Model.Companies.Value;
			}	
			if(resp.SelectedItem != null)
			{
				Model.SelectedItem.Value = resp.SelectedItem;
				Model.SelectedItem.OriginalValue = Model.SelectedItem.Value;
			}	
			if(resp.SelectedItemName != null)
			{
				Model.SelectedItemName.Value = resp.SelectedItemName;
				Model.SelectedItemName.OriginalValue = Model.SelectedItemName.Value;
			}
			if(resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if(resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if(resp.PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if(resp.CompanyCode != null)
			{
				Model.CompanyCode.Value = resp.CompanyCode;
				Model.CompanyCode.OriginalValue = Model.CompanyCode.Value;
			}
			if(resp.FilterChildCompany != null)
			{
				Model.FilterChildCompany.Value = resp.FilterChildCompany;
				Model.FilterChildCompany.OriginalValue = Model.FilterChildCompany.Value;
			}	
			// The hook runs after every field has been applied.
			OnAfterFillModel();
		}
	
		protected virtual void FillInitModelRequestMessage(InitSelectCompanyForProcedureReplyModelRequestMessage req)
		{
			// Only the Single init action fills the request: it copies the company code and
			// child-company filter stored by the Single action and names the init action "Single".
			// Other init actions send the request with only what its constructor set.
			if(Model.InitAction == SelectCompanyForProcedureReplyInitActionEnum.Single)
			{
				req.CompanyCode = _singleCompanyCode;
				req.FilterChildCompany = _singleFilterChildCompany;
				req.ControllerInitActionName = SelectCompanyForProcedureReplyInitActionEnum.Single.ToString();
			}	
		}
		
		#endregion
	}
}
