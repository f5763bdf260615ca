/*
 * Builds, on first request, the result grid shown in the custom-query search mode of the
 * administrative dossier template management screen, together with the link that switches the
 * grid's paging style. The grid takes its columns and rows from the model. Only when a query
 * result exists does it get two paginators, whose post-backs go to CustomQueryResultGridGoToPage,
 * and the paging-style link. The link posts the current search state and the values of the filter
 * form fields to ChangePagingStyle through Ajax. Null checks on the shared fields keep each
 * element from being built more than once per controller instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Icons;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments;

using AlneDex.Services.Community.Contracts.Administrativedocuments;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;







namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase< AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel >
	{

		
		
		
        /// <summary>
        /// The link's allWords2Search argument reads this field through a lambda, so the field is
        /// only read when the argument is evaluated and may still be assigned after the link is
        /// built.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;


        /// <summary>
        /// These four filter fields are passed in the same late-read way as the link's name,
        /// description, country and state arguments.
        /// </summary>
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtCountry;
        protected MVCViewSelect _selState;
        
        public override string AreaName { get { return "Administrativedocuments";} }



        public override string ControllerName { get { return "AdministrativeDossierTemplateManagement";} }

        /// <summary>
        /// The grid copies this cell's value as its ParentElement when the grid is created, so a
        /// later assignment does not reach an existing grid.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Created by InitializeCustomQueryResultGridElement on its first call and reused
        /// afterwards.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// Only assigned when the grid is first built while a query result exists; otherwise it
        /// stays null.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        



		/// <summary>
		/// Lazily builds the grid and, when there is a query result, its paging controls and the
		/// link that changes the paging style.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// A repeat call does nothing, so columns, rows and paginators keep the model state
			// from the first call.
			if( _grdCustomQueryResultGrid == null )
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                StringValueWrapper title = new StringValueWrapper("");

                // Visibility is a delegate that is evaluated later, so the grid follows
                // CustomSearchMode as it stands at that point, not as it stood at construction.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.grdCustomQueryResultGrid")
				{
                    Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => base.Model.CustomQueryResult, 
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = helpText, 
					Title = title
				};

                // Columns are copied on every first build by unwrapping each value node, whereas
                // rows are copied only when a result exists.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(base.Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                if( base.Model.CustomQueryResult.Value != null )
                    _grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(base.Model.CustomQueryResult.Value.Select(vn => vn.Value));

                

                // Both paginators get the result's child node count and HasMoreChildNodes, so they
                // work from the same totals.
                if( base.Model.CustomQueryResult.Value != null )
                {
                    MVCViewNumberedPaginatorGrid paging = new MVCViewNumberedPaginatorGrid(
                        base.Model.CustomQueryResult.Value.ChildNodesCount, 
                        base.Model.CustomQueryResult.Value.HasMoreChildNodes, 
                        _grdCustomQueryResultGrid);

                    // Each paginator gets its own trigger, and GetAllMvcViewArguments is called
                    // once for each of them.
                    paging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paging.PostBackTrigger.AreaName = AREA_NAME;
                    paging.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paging.PostBackTrigger.ControllerName = "AdministrativeDossierTemplateManagement";
                    paging.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(paging);
                

                    // The gradual paginator is built over the same grid as the numbered one and
                    // posts back to the same action.
                    MVCViewGradualBindPaginatorGrid pagingGradual = new MVCViewGradualBindPaginatorGrid(
                        base.Model.CustomQueryResult.Value.ChildNodesCount, 
                        base.Model.CustomQueryResult.Value.HasMoreChildNodes, 
                        _grdCustomQueryResultGrid);

                    pagingGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pagingGradual.PostBackTrigger.AreaName = AREA_NAME;
                    pagingGradual.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    pagingGradual.PostBackTrigger.ControllerName = "AdministrativeDossierTemplateManagement";
                    pagingGradual.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add( pagingGradual );

                    // The gradual paginator is active even though the numbered one is added first,
                    // and the numbered one stays in the list as the alternative.
                    _grdCustomQueryResultGrid.ActivePaginator = pagingGradual;                

                
                    // Must run after the grid field is assigned, because the link copies
                    // _grdCustomQueryResultGrid as its ParentElement.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                 

                // ReferenceEquals bypasses any overloaded equality operator on the node type. The
                // node only gets an identifier named after the grid when it is enabled.
                if (!ReferenceEquals( base.Model.CustomQueryResult , null) && base.Model.CustomQueryResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier columnIdentifier = new MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
                    columnIdentifier.Name = "grdCustomQueryResultGrid";
                    base.Model.CustomQueryResult.NodeId = columnIdentifier;
                }                
            }
		}


		/// <summary>
		/// Lazily builds the paging-style link under the grid and wires its click to the
		/// ChangePagingStyle action.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// Later calls keep the first link and its argument values.
			if( _grdCustomQueryResultGridLnkLinkChangePagingStyle == null )
            {

                // Help text, title and visible text all use the same label.
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");
                StringValueWrapper title = new StringValueWrapper("Change paging style");
                StringValueWrapper sentence = new StringValueWrapper("Change paging style");

                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
                    Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true ),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = helpText, 
					Title = title, 
					Text = sentence, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false ) 
				};	

				// Runs only for formatted text. Each format value becomes an entry with an empty
				// key, and a value without data becomes an empty string. The list is serialized
				// into the data-sentencevalues attribute.
				if( _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper )
				{
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper t = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentenceValue in t.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                        });
                    }

					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>( sentenceValues );
				}

				// The trigger posts through Ajax and blocks the form. Model values are
				// concatenated with "" when the link is built, so null becomes an empty string and
				// later model changes are not seen. The form-element arguments read their elements
				// at evaluation time instead. displayAdvancedParams is a literal jQuery expression
				// that reports whether #trAdvancedSearchParams is visible. It is evaluated in the
				// browser and left unencoded.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add( new MVCViewElementCallActionTrigger() 
				{ 
					AreaName = AREA_NAME, 
					ControllerName = "AdministrativeDossierTemplateManagement", 
 
					ActionName = "ChangePagingStyle",
					UseAjax	 = true, 
					BlockForm = true, 
					Method = HttpVerbs.Post, 
					
					
					
					Arguments = new MVCViewArgumentCollection() {
					    new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper("" + base.Model.CurrentPerspective) }
					    
					,
						new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper("" + base.Model.InitAction) }
						,
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } }
						,
						new MVCViewArgument() { Name = "pageNumber" , Value = new StringValueWrapper("" + base.Model.PageNumber) }
						,
						new MVCViewArgument() { Name = "startIndex" , Value = new StringValueWrapper("" + base.Model.StartIndex) }
						,
						new MVCViewArgument() { Name = "endIndex" , Value = new StringValueWrapper("" + base.Model.EndIndex) }
						,
						new MVCViewArgument() { Name = "currentPagingStyle" , Value = new StringValueWrapper("" + base.Model.CurrentPagingStyle) }
						,
                        new MVCViewArgument() { Name = "displayAdvancedParams" , Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }
						,
						new MVCViewArgument() { Name = "orderParam" , Value = new StringValueWrapper("" + base.Model.SearchCriteria.Value.OrderParam) }
						,
						new MVCViewArgument() { Name = "searchExecuted" , Value = new StringValueWrapper("" + base.Model.SearchExecuted) }
						,
						new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName } }
                        ,new MVCViewArgument() { Name = "description",  Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDescription } }
                        ,new MVCViewArgument() { Name = "country",  Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtCountry } }
                        ,new MVCViewArgument() { Name = "state",  Value = new MVCViewFormElementArgumentValue() { Element = () => this._selState } }
					}
				} );

				// Applies the service action configuration registered under the ChangePagingStyle
				// key to the finished link.
				base.GetServiceActionConfiguration( new List< string >() { "AdministrativeDossierTemplateManagement.ChangePagingStyle" },  _grdCustomQueryResultGridLnkLinkChangePagingStyle );

            }
		}


		


	}
}
