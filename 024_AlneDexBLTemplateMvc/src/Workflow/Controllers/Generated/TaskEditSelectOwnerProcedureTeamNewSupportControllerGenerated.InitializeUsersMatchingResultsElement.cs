/*
 * Lazily builds the users search-results grid for the owner-selection screen and a separator table
 * row. The grid is bound to Model.Users and gets an optional numbered paginator, two header
 * columns and a row-creator delegate. That delegate calls the span and link builders once per
 * user, using the row index to build unique element ids. Each initializer checks its backing field
 * first, so the first call builds the element and later calls change nothing. ParentElement takes
 * whatever the parent-cell and table fields hold when the initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using BM = Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Extensions;
    using Localization = Fenlalio.CommonLibrary.MvcLib.Localization;
    using Menu = Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
    using MvcLib = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Trigger = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Validation = Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Logging;

    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;


    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowViewModel> 
	{
		//MVCViewElementGenerated initialization region START

		public virtual void InitializeUsersMatchingResultsElement()
		{
			// The null check keeps the grid, its paginator, header columns and row creator built
			// once per controller instance.
			if(_grdUsersMatchingResults == null)
			{
				// The same empty wrapper serves as both HelpText and Title.
				var emptyWrapper = new StringValueWrapper("");
				
				{//this scope is used to be able renamed variable with _local variable naming standard	
					// _lobrireToble is just this; the finished grid is stored through it at the
					// end of the block.
					var _lobrireToble = this;
	
					// The constructor receives a dotted string key; the short Id set below is the
					// one that header, cell and node ids are built from.
					var _element = new MVCViewGrid("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.grdUsersMatchingResults");

					// The grid needs its controller, because row triggers and paginator post-backs
					// use this controller's AREA_NAME and CONTROLLER_NAME.
					_element.Controller = this;
					//element identifier properties region start

					_element.Id = "grdUsersMatchingResults";

					//element identifier properties region end
				
					//element value assign logic region start

					_element.ValueNode = () => Model.Users;

					//element value assign logic region end
				
					//element properties region start

					_element.ParentElement = _tblUsersTableTrRow2TdCell1;

					_element.HelpText = emptyWrapper;

					_element.Title = emptyWrapper;

					
					_element.TableCssClass = "FenlalioGrid";
					// Rows cannot be selected directly; a user is chosen through the Select link
					// in the second column.
					_element.IsSelectable = false;

					//element properties region end
					
					//assign to the field reference
					_lobrireToble._grdUsersMatchingResults = _element;
				}

				//ViewPager needs null check before any initialization is done.
				if(Model.Users.Value != null)
				{
					// A paginator is added only when Model.Users.Value is non-null; its page count
					// comes from ChildNodesCount and HasMoreChildNodes on that value.
					var _element = new MVCViewNumberedPaginatorGrid(Model.Users.Value.ChildNodesCount, Model.Users.Value.HasMoreChildNodes, _grdUsersMatchingResults);
					// A page change posts back to UsersSearchMatchingResultsGoToPage on this same
					// area and controller.
					_element.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_element.PostBackTrigger.AreaName = AREA_NAME;
					_element.PostBackTrigger.ActionName = "UsersSearchMatchingResultsGoToPage";
					_element.PostBackTrigger.ControllerName = CONTROLLER_NAME;

					// The paginator is added to the collection and also made active; with no
					// value, neither step runs and the grid gets no paginator here.
					_grdUsersMatchingResults.Paginators.Add(_element);
					_grdUsersMatchingResults.ActivePaginator = _element;
				}
				
				// Each row's first cell points back to this header through its Id; ordering by
				// this column is turned off.
				var _headerColumn_0 = new MVCViewGridHeaderColumn("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.tdUserCodeP2Gen@");
				_headerColumn_0.Id = "grdUsersMatchingResults_thUserCode";
				_headerColumn_0.Text = new StringValueWrapper("Name");
				_headerColumn_0.DisplayOrderBy = false;
				_grdUsersMatchingResults.HeaderColumns.Add(_headerColumn_0);

				// The selector column header has a null key and empty text, as it only holds the
				// Select links.
				var _headerColumn_1 = new MVCViewGridHeaderColumn(null);
				_headerColumn_1.Id = "grdUsersMatchingResults_thSelector";
				_headerColumn_1.Text = new StringValueWrapper("");
				_headerColumn_1.DisplayOrderBy = false;
				_grdUsersMatchingResults.HeaderColumns.Add(_headerColumn_1);

				// The delegate receives a zero-based row index and the user node; the index makes
				// ids unique, so row 2 yields span tdUserCodeP2Gen_spnUserName_2 and link
				// lnkSelectLinkP3Gen_2.
				MVCViewGridRowCreator<UserRefModelValueNode> rowCreatorUsersSearchMatchingResults = new MVCViewGridRowCreator<UserRefModelValueNode>((int rowIdxUsersSearchMatchingResults, UserRefModelValueNode item) =>
				{
					var _grdUsersSearchMatchingResultsRow = new MVCViewGridRow(_grdUsersMatchingResults, rowIdxUsersSearchMatchingResults);

					_grdUsersSearchMatchingResultsRow.Controller = this;
		
					
					// Row visibility is copied from the grid when the row is created and does not
					// follow later changes to the grid.
					_grdUsersSearchMatchingResultsRow.IsVisible = _grdUsersMatchingResults.IsVisible;

			
					// Clicking or hovering a row opens the Marketplace user quick preview, passing
					// the user Code; the cast to UserRefModelGenerated is what exposes Code on
					// item.Value.
					_grdUsersSearchMatchingResultsRow.OnClick.Add
					(new MVCViewQuickPreviewClickTrigger
					{
						Controller = this,
						ApplicationName = "Marketplace",
						ActionName = "Index",
						AreaName = "Users",
						ControllerName = "UserQuickPreview",
						Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument[]
						{
							new MVCViewArgument {Name = "code", Value = ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).Code}
						}
					)});
			
					_grdUsersSearchMatchingResultsRow.OnMouseHover.Add
					(new MVCViewQuickPreviewTrigger
					{
						Controller = this,
						ApplicationName = "Marketplace",
						ActionName = "Index",
						AreaName = "Users",
						ControllerName = "UserQuickPreview",
						Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument[]
						{
							new MVCViewArgument {Name = "code", Value = ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).Code}
						}
					)});
			
				
					//add a new cell
					var _cell_0 = new MVCViewGridColumn(_grdUsersSearchMatchingResultsRow);

					// The cell Id is the same fixed string in every row; HeaderId ties the cell to
					// the Name header.
					_cell_0.Id = "grdUsersMatchingResultstd_thUserCode";
					_cell_0.HeaderId = _headerColumn_0.Id;
					_grdUsersSearchMatchingResultsRow.Columns.Add(_cell_0);
					
					//add a new element to the cell
					var _spanElement = InitializeUserCodeP2GenUserNameElement(_cell_0, item, rowIdxUsersSearchMatchingResults);
					_cell_0.Elements.Add(_spanElement);
					
					//add a new cell
					var _cell_1 = new MVCViewGridColumn(_grdUsersSearchMatchingResultsRow);

					_cell_1.Id = "grdUsersMatchingResultstd_thSelector";
					_cell_1.HeaderId = _headerColumn_1.Id;
					_grdUsersSearchMatchingResultsRow.Columns.Add(_cell_1);
					
					//add a new element to the cell
					var _linkElement = InitializeSelectLinkP3GenElement(_cell_1, item, rowIdxUsersSearchMatchingResults);
					_cell_1.Elements.Add(_linkElement);
					

					// The finished row holds two cells, name first and selector second, in the
					// same order as the header columns.
					return _grdUsersSearchMatchingResultsRow;
				});

				// Rows are created from the Model.Users collection node through the delegate
				// above, one call per child node.
				_grdUsersMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>(Model.Users, rowCreatorUsersSearchMatchingResults);
				
				// The node is named after the grid, and only when Users exists and is enabled.
				if (!object.ReferenceEquals(Model.Users, null) && Model.Users.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.Users);
					nodeId.Name = "grdUsersMatchingResults";
					Model.Users.NodeId = nodeId;
				}
			}

		}
		
		
		/// <summary>
		/// Builds the name span for one row; it is called only from the row creator, so it runs
		/// once per user row.
		/// </summary>
		public virtual MvcLib.MVCViewSpan InitializeUserCodeP2GenUserNameElement(MVCViewElement userCodeColumn, UserRefModelValueNode item, int rowIdxUsersSearchMatchingResults)
		{
			var _spanElement = new MvcLib.MVCViewSpan(null);
			_spanElement.Controller = this;
			//element properties region start
			
			//element identifier properties region start
			_spanElement.Id = String.Format("tdUserCodeP2Gen_spnUserName_{0}", rowIdxUsersSearchMatchingResults);
			
			//element identifier properties region end
				
			//element value assign logic region start
			_spanElement.ValueNode = () => ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName;
			
			//element value assign logic region end

			_spanElement.ParentElement = userCodeColumn;

			// The text is DisplayName only when the item has a value and DisplayName has a value;
			// otherwise it is null.
			_spanElement.Text = (item.HasValue && (((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName).HasValue ? ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName : null);
			//element properties region end
			
			//widget dynamic texts region start
			if(_spanElement.Text is StringFormatValueWrapper)
			{
				// When the text is a format wrapper, each format value becomes an entry with an
				// empty Key, and a missing value becomes an empty string. The list is serialized
				// into the data-sentencevalues attribute.
				var _sentenceValues = new List<dynamic>();
				var _strFormatValue = _spanElement.Text as StringFormatValueWrapper;
				foreach (var _strValue in _strFormatValue.Values)
				{
					_sentenceValues.Add(new { Key = string.Empty, Value = _strValue.HasValue ? _strValue.Value : string.Empty });
				}
				_spanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(_sentenceValues);
			}
			//widget dynamic texts region end			

			//element identifier properties region start
			if (item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName, null) && ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName.IsEnabled)
			{
				// The DisplayName node gets the same indexed name as the span's Id, for example
				// tdUserCodeP2Gen_spnUserName_0 on the first row.
				var _nodeIdDisplayName = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName);
				_nodeIdDisplayName.Name = String.Format("tdUserCodeP2Gen_spnUserName_{0}", rowIdxUsersSearchMatchingResults);
				((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName.NodeId = _nodeIdDisplayName;
			}
			//element identifier properties region end
			
			return _spanElement;
		}
	
		/// <summary>
		/// Builds the per-row Select link, whose click sends the chosen user to the SelectUser
		/// action.
		/// </summary>
		public virtual MVCViewLink InitializeSelectLinkP3GenElement(MVCViewElement selectorColumn, UserRefModelValueNode item, int rowIdxUsersSearchMatchingResults)
		{
			// Despite its name, this wrapper holds "Select" and supplies the HelpText, Title and
			// Text of the link.
			var emptyWrapper = new StringValueWrapper("Select");
			var _element = new MVCViewLink("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.lnkSelectLinkP3Gen@");
			_element.Controller = this;
			//element properties region start
			
			//element identifier properties region start
			_element.Id = String.Format("lnkSelectLinkP3Gen_{0}", rowIdxUsersSearchMatchingResults);
			
			//element identifier properties region end
				
			_element.ParentElement = selectorColumn;

			_element.HelpText = emptyWrapper;

			_element.Title = emptyWrapper;

			
			_element.Text = emptyWrapper;
			// The delegate always yields false, so the link never opens a new window.
			_element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			//element properties region end
			
			//widget dynamic texts region start
			if(_element.Text is StringFormatValueWrapper)
			{
				var _sentenceValues = new List<dynamic>();
				var _strFormatValue = _element.Text as StringFormatValueWrapper;
				foreach (var _strValue in _strFormatValue.Values)
				{
					_sentenceValues.Add(new { Key = string.Empty, Value = _strValue.HasValue ? _strValue.Value : string.Empty });
				}
				_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(_sentenceValues);
			}
			//widget dynamic texts region end			

			//element triggers region start
			_element.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SelectUser", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[]
				{
					new MVCViewArgument {Name = "userId", Value = item.Value.Id},
					new MVCViewArgument {Name = "userCode", Value = ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).Code},
					new MVCViewArgument {Name = "displayName", Value = ((AlneDex.Mvc.Marketplace.References.Models.Generated.UserRefModelGenerated)item.Value).DisplayName}
				}
			)});

			// This runs after the click trigger is added and is given the link together with the
			// single SelectUser service action key.
			GetServiceActionConfiguration(new string[] {"TaskEditSelectOwnerProcedureTeamNewSupport.SelectUser"}, _element);
			//element triggers region end
			return _element;
		}
	
		
		/// <summary>
		/// Lazily builds the separator row under _tblUsersTable and fills it with one cell.
		/// </summary>
		public virtual void InitializeUsersTableRowSeparator3Element()
		{
			if(_tblUsersTableTrRowSeparator3 == null)
			{
				var _lobrireToble = this;
				var _element = new MVCViewTableRow(null);
				_element.Controller = this;
				//element properties region start
				
				//element identifier properties region start
				_element.Id = "tblUsersTable_trRowSeparator3";
				
				//element identifier properties region end

				_element.ParentElement = _tblUsersTable;

				//element properties region end
				
				//assign to the field reference
				_lobrireToble._tblUsersTableTrRowSeparator3 = _element;
				
				// The Cells collection must exist before the cell initializer runs, since the next
				// line adds whatever _tblUsersTableTrRowSeparator3TdCell1 holds after that call.
				_tblUsersTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
				InitializeUsersTableRowSeparator3Cell1Element();
				_tblUsersTableTrRowSeparator3.Cells.Add(_tblUsersTableTrRowSeparator3TdCell1);
			}
			
		}
		//MVCViewElementGenerated initialization region END
	}
}
