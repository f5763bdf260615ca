/*
 * Builds the view elements for the comparative-analysis area of the buyer dossier workspace: a "no
 * results" span, a five-column grid bound to the model's ComparativeAnalysis node, and a per-row
 * link that calls the RedirectToComparativeAnalysis action. The grid is set up by adding header
 * columns and then registering a row-creator delegate. That delegate builds one row per item by
 * calling a per-column element initializer with the item and its row index. Parent elements such
 * as _divComparativeAnalysisNoResultsDiv and _divComparativeAnalysisContent are read when each
 * element is built, so they take whatever those fields hold at that moment.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using HttpVerbs = System.Web.Mvc.HttpVerbs;
using Unit = System.Web.UI.WebControls.Unit;
#region Using directives for the dependency classes

using AlneDex.Mvc.Marketplace.Tendering.Models;  

#endregion          

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	///Class generated as based class for controller BuyerDossierWorkspaceSpecificAreaGrids located in controller area in Tendering area.
	///This class must not be changed as it will be overwritten in next regeneration. In case the need for using derrived classits important
	/// to never use same name class for controller because partial classes shall be used for mentioned situation.
	///</summary>
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase< AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
	{
		/// <summary>
		/// spnComparativeAnalysisNoResults - Element Initializer
		/// </summary>
		public virtual void InitializeComparativeAnalysisNoResultsElement()
		{
			// The null check means only the first call builds the span, and later calls keep that
			// instance along with any changes made to it afterwards.
			if (_spnComparativeAnalysisNoResults == null)
			{ 
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var comparativeAnalysisNoResults = new StringValueWrapper("No Comparative Analysis");
				_spnComparativeAnalysisNoResults = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnComparativeAnalysisNoResults")
			{
				Controller = this,
				Id = "spnComparativeAnalysisNoResults",
				ParentElement = _divComparativeAnalysisNoResultsDiv,
				HelpText = comparativeAnalysisNoResults,
				Title = comparativeAnalysisNoResults,
				Text = comparativeAnalysisNoResults
			};
		
						// This branch depends on the runtime type of Text. When Text is a format
						// wrapper, each of its argument values becomes a Key/Value pair with an
						// empty key, and an argument with no value contributes an empty string.
						// For example, arguments holding "5" and nothing give two pairs with
						// values "5" and "".
						if (this._spnComparativeAnalysisNoResults.Text is StringFormatValueWrapper)
						{
							var comparativeAnalysisNoResultsArgList = new List<Object>();
							var comparativeAnalysisNoResultsFormat = this._spnComparativeAnalysisNoResults.Text as StringFormatValueWrapper;
							foreach(IValueWrapper<string> comparativeAnalysisNoResultsArg in comparativeAnalysisNoResultsFormat.Values)
							{
									comparativeAnalysisNoResultsArgList.Add(new { Key = string.Empty , Value = comparativeAnalysisNoResultsArg.HasValue ? comparativeAnalysisNoResultsArg.Value : string.Empty});
							}
							// The argument list is serialized by JsonHelper and stored under the
							// data-sentencevalues attribute key, assigned through the indexer.
							this._spnComparativeAnalysisNoResults.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(comparativeAnalysisNoResultsArgList);
						} 
				}
		}

        /// <summary>
		/// grdComparativeAnalysis - Element Initializer
		/// </summary>
		public virtual void InitializeComparativeAnalysisElement()
		{
			// The header columns, the row creator and the node id are all set inside this block,
			// so the grid is configured only once per controller instance.
			if (_grdComparativeAnalysis == null)
			{ 
							// An empty wrapper is shared by the grid's HelpText and Title.
							var grdCmpAnalysisText = new StringValueWrapper("");
						
				// ValueNode is a lambda, so the grid reads the model's current ComparativeAnalysis
				// whenever it is evaluated. IsVisible is also evaluated on demand. Because the
				// count test passes for zero children, the grid is visible whenever the node has a
				// value, including when it has no rows.
				_grdComparativeAnalysis = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdComparativeAnalysis")
			{
				Controller = this,
				Id = "grdComparativeAnalysis",
				ValueNode = () => base.Model.ComparativeAnalysis,
				CssClass = "GridContainer_2",
				IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.ComparativeAnalysis.HasValue && base.Model.ComparativeAnalysis.Value.ChildNodesCount >= 0 ) ,
				ParentElement = _divComparativeAnalysisContent,
				HelpText = grdCmpAnalysisText,
				Title = grdCmpAnalysisText,
				TableCssClass = "FenlalioGrid_2",
				IsSelectable = false				};
				
			{
				// Each header Id is matched by the HeaderId of the row cell built in the delegate
				// below. There are five columns at 20% each, which sum to 100%.
				var columnHeader =  new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdComparativeAnalysisReferenceCol@")
					{
						Id = "grdComparativeAnalysis_thComparativeAnalysisReference",
						Text = new StringValueWrapper("Reference"),
						DisplayOrderBy = false,
						Width = new Unit("20%")
					};
				_grdComparativeAnalysis.HeaderColumns.Add(columnHeader);
			}
		
			{
				var columnHeader =  new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdComparativeAnalysisCreateDateCol@")
					{
						Id = "grdComparativeAnalysis_thComparativeAnalysisCreateDate",
						Text = new StringValueWrapper("Creation date"),
						DisplayOrderBy = false,
						Width = new Unit("20%")
					};
				_grdComparativeAnalysis.HeaderColumns.Add(columnHeader);
			}
		
			{
				var columnHeader =  new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdComparativeAnalysisApprovalDateCol@")
					{
						Id = "grdComparativeAnalysis_thComparativeAnalysisApprovalDate",
						Text = new StringValueWrapper("Approval date"),
						DisplayOrderBy = false,
						Width = new Unit("20%")
					};
				_grdComparativeAnalysis.HeaderColumns.Add(columnHeader);
			}
		
			{
				var columnHeader =  new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdComparativeAnalysisStateCol@")
					{
						Id = "grdComparativeAnalysis_thComparativeAnalysisState",
						Text = new StringValueWrapper("State"),
						DisplayOrderBy = false,
						Width = new Unit("20%")
					};
				_grdComparativeAnalysis.HeaderColumns.Add(columnHeader);
			}
		
			{
				var columnHeader =  new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdComparativeAnalysisAwardValueCol@")
					{
						Id = "grdComparativeAnalysis_thComparativeAnalysisAwardValue",
						Text = new StringValueWrapper("Award Value"),
						DisplayOrderBy = false,
						Width = new Unit("20%")
					};
					// The Award Value header is right-aligned, and the matching row cell gets the
					// same style, so the header and the values line up.
					columnHeader.Attributes.Add("style", "text-align:right;");
				_grdComparativeAnalysis.HeaderColumns.Add(columnHeader);
			}
			
			// The delegate receives the row index and the item and returns a fully built row.
			// Cells are added in the same order as the headers, and each cell's content comes from
			// a separate initializer that receives the column, the item and the index.
			MVCViewGridRowCreator<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> grdComparativeAnalysisRowCreatorDelegate = new MVCViewGridRowCreator<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>((rowIdxComparativeAnalysis, item) => 
					{
				// The row reuses the grid's IsVisible wrapper, so every row follows the grid's
				// visibility rather than having its own.
				var grdComparativeAnalysisRow  = new MVCViewGridRow(_grdComparativeAnalysis, rowIdxComparativeAnalysis)
                {
                    Controller = this,
                    IsVisible = _grdComparativeAnalysis.IsVisible, 
                };
                {
					// The cell Id uses the "td_th" form while HeaderId repeats the header's exact
					// Id, which is what ties this cell to the Reference header.
					var col = new MVCViewGridColumn(grdComparativeAnalysisRow)
					{
					Id = "grdComparativeAnalysistd_thComparativeAnalysisReference",
					HeaderId = "grdComparativeAnalysis_thComparativeAnalysisReference",
					Width = new Unit("20%")
				};
				grdComparativeAnalysisRow.Columns.Add(col);
					// The Reference cell holds two links, the view link first and then the new-tab
					// variant, both built with the same item and index.
					var subElement1 = InitializeComparativeAnalysisViewLinkElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement1); 
					var subElement2 = InitializeComparativeAnalysisViewLinkNewTabElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement2); 
				}{
					var col = new MVCViewGridColumn(grdComparativeAnalysisRow)
					{
					Id = "grdComparativeAnalysistd_thComparativeAnalysisCreateDate",
					HeaderId = "grdComparativeAnalysis_thComparativeAnalysisCreateDate",
					Width = new Unit("20%")
				};
				grdComparativeAnalysisRow.Columns.Add(col);
					var subElement1 = InitializeComparativeAnalysisCreateDateElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement1); 
				}{
					var col = new MVCViewGridColumn(grdComparativeAnalysisRow)
					{
					Id = "grdComparativeAnalysistd_thComparativeAnalysisApprovalDate",
					HeaderId = "grdComparativeAnalysis_thComparativeAnalysisApprovalDate",
					Width = new Unit("20%")
				};
				grdComparativeAnalysisRow.Columns.Add(col);
					var subElement1 = InitializeComparativeAnalysisApprovalDateElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement1); 
					// The approval date cell holds two elements from separate initializers, added
					// in this order.
					var subElement2 = InitializeComparativeAnalysisApprovalDateNullableElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement2); 
				}{
					var col = new MVCViewGridColumn(grdComparativeAnalysisRow)
					{
					Id = "grdComparativeAnalysistd_thComparativeAnalysisState",
					HeaderId = "grdComparativeAnalysis_thComparativeAnalysisState",
					Width = new Unit("20%")
				};
				grdComparativeAnalysisRow.Columns.Add(col);
					var subElement1 = InitializeComparativeAnalysisStateElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement1); 
				}{
					var col = new MVCViewGridColumn(grdComparativeAnalysisRow)
					{
					Id = "grdComparativeAnalysistd_thComparativeAnalysisAwardValue",
					HeaderId = "grdComparativeAnalysis_thComparativeAnalysisAwardValue",
					Width = new Unit("20%")
				};
					// The style is added to the cell before it joins the row, which matches the
					// right-aligned Award Value header.
					col.Attributes.Add("style", "text-align:right;");
				grdComparativeAnalysisRow.Columns.Add(col);
					var subElement1 = InitializeComparativeAnalysisAwardValueColDivElement(col, item, rowIdxComparativeAnalysis);
 					col.Elements.Add(subElement1); 
				}
				return grdComparativeAnalysisRow;			
				});

			// Unlike ValueNode, this passes the ComparativeAnalysis value held at initialization
			// time, so the rows come from the node that existed when the grid was built.
			IMVCViewGridRowsCreator grdComparativeAnalysisRowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(base.Model.ComparativeAnalysis,grdComparativeAnalysisRowCreatorDelegate);
			_grdComparativeAnalysis.RowCreator = grdComparativeAnalysisRowCreator;  
			// The node id is assigned only when the node exists and is enabled, so a null or
			// disabled node is left without one. The name given to it matches the grid's Id.
			if (!object.ReferenceEquals(base.Model.ComparativeAnalysis, null) && base.Model.ComparativeAnalysis.IsEnabled)
			{
				var grdComparativeAnalysisNodeId = new TreeModel.MVCViewElementNodeIdentifier(base.Model.ComparativeAnalysis);
				grdComparativeAnalysisNodeId.Name = "grdComparativeAnalysis"; 
				base.Model.ComparativeAnalysis.NodeId = grdComparativeAnalysisNodeId;
			}
			}
		}
		
        /// <summary>
		/// lnkComparativeAnalysisViewLink - Element Initializer
		/// </summary>
		public virtual MVCViewLink InitializeComparativeAnalysisViewLinkElement (MVCViewElement comparativeAnalysisReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis)
		{

			// The Id carries the row index, so row 3 gets "lnkComparativeAnalysisViewLink_3" and
			// each row's link stays unique. Text is the item's Reference, read by casting
			// item.Value to the generated result model; the cast throws InvalidCastException if
			// the value is of another type. OpenInNewWindow always evaluates to false.
			var comparativeAnalysisViewLink = new MVCViewLink()
			{
               Controller = this,
               Id = string.Format("lnkComparativeAnalysisViewLink_{0}", rowIdxComparativeAnalysis),
               CssClass = "FenlalioBlueButton FontSize12",
               ParentElement = comparativeAnalysisReferenceColumn,
						
							Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).Reference,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
			};

			// This is the same argument serialization as for the span: format arguments become
			// empty-keyed pairs under data-sentencevalues, and arguments without a value become
			// empty strings.
			if (comparativeAnalysisViewLink.Text is StringFormatValueWrapper)
			{
				var comparativeAnalysisViewLinkArgList = new List<Object>();
				var comparativeAnalysisViewLinkFormat = comparativeAnalysisViewLink.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> comparativeAnalysisViewLinkArg in comparativeAnalysisViewLinkFormat.Values)
				{
						comparativeAnalysisViewLinkArgList.Add(new { Key = string.Empty , Value = comparativeAnalysisViewLinkArg.HasValue ? comparativeAnalysisViewLinkArg.Value : string.Empty});
				}
			    comparativeAnalysisViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(comparativeAnalysisViewLinkArgList);
			} 

			// Clicking the link calls RedirectToComparativeAnalysis on this controller in the
			// AREA_NAME area as an AJAX GET with the form blocked. The item's UniqueIdentifier is
			// passed as docUniqueIdentifier.
			comparativeAnalysisViewLink.OnClick.Add(new MVCViewElementCallActionTrigger
			{ 
				AreaName = AREA_NAME,
				ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
				ActionName = "RedirectToComparativeAnalysis",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(
					  new []{
							   new MVCViewArgument { Name="docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).UniqueIdentifier  }   
					  }),
				});
				// The base class receives the action key and the link only after the click trigger
				// has been added, so it sees the link in its finished state.
				base.GetServiceActionConfiguration(new List<string>(){ "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToComparativeAnalysis" }, comparativeAnalysisViewLink);
			// The link is returned to the row delegate, which adds it to the Reference cell before
			// the new-tab link.
			return comparativeAnalysisViewLink;
		}
	}
}
