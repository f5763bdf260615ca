/*
 * Builds the view-element tree for one table cell of the main form, and in full the portals grid
 * that the cell contains. The cell's initializer creates the cell once, then calls six grid
 * initializers and adds each grid to the cell. The portals grid makes one row per item of
 * Model.Portals, and each row holds a name span and a "Select" link that calls the Select action
 * over Ajax. Every initializer returns early when its backing field is already set, so repeated
 * calls reuse the same elements.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.TreeModel.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.CommonBusiness.Mvc.FormModel;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;

using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : AlneDexMVCSupportControllerBase<TSARuleEditModel> 
	{

        /// <summary>
        /// The cell's ParentElement is read from the row-2 field at creation time, so that field
        /// must be set before this runs or the parent will be null.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableRow2Cell1Element()
        {
          // Lazy guard: a second call leaves the existing cell and its children untouched instead
          // of adding the grids again.
          if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 == null)
          {
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 = new MVCViewTableCell(){
              Controller = this,
              Id = @"frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2_tdCell1",
              ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2};
             // The collection must exist before the Add calls below, and the order of those calls
             // sets the order of the grids inside the cell.
             _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Each grid's initializer must run before its Add, because Add reads the grid field
            // that the initializer assigns.
            InitializePortalsElement();
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdPortals);

            InitializeMarketsElement();
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdMarkets);

            InitializePPCatalogsElement();
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdPPCatalogs);

            InitializeCompaniesElement();
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdCompanies);

            InitializeEventsElement();
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdEvents);

            InitializeProvidersElement();
            _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdProviders);

          }
        }

  
		public virtual void InitializePortalsElement()
		{
		  
		  if (_grdPortals == null)
		  {
			// One empty wrapper object is shared by HelpText and Title.
			var portalsHelpText = new StringValueWrapper("");
		  _grdPortals = new MVCViewGrid("Community.Tsaproxy.SelectTSARuleLookups.grdPortals")
		  {
			Controller = this
			, Id = "grdPortals"
			, ValueNode = () => {return Model.Portals;}
			, IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective_SelectTSARuleLookups == TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal;})
			, ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1
			, HelpText = portalsHelpText
			, Title = portalsHelpText
			};
  
  
			_grdPortals.TableCssClass = "FenlalioGrid";
			_grdPortals.IsSelectable = false;

			// The header Ids set here are matched by the HeaderId of the row columns built further
			// down.
			var portalNameCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.SelectTSARuleLookups.tdPortalNameColP2Gen@")
			{
				Id = "grdPortals_thPortalNameCol"
				, Text = new StringValueWrapper("Portal Name")
				, DisplayOrderBy = false
			};
			_grdPortals.HeaderColumns.Add(portalNameCol);
  
			var selectPortalCol = new MVCViewGridHeaderColumn()
			{
				Id = "grdPortals_thSelectPortalCol"
				, Text = new StringValueWrapper("")
				, DisplayOrderBy = false
				, Width = new Unit("10%")
			};
			_grdPortals.HeaderColumns.Add(selectPortalCol);

			
			MVCViewGridRowCreator<PortalSearchQueryResultSetModelValueNode> rowCreatorPortals = null;
			
			if(rowCreatorPortals == null)
			{
				// Called with a row index and an item, this builds one row with a name column and
				// a select column. The row reuses the grid's IsVisible wrapper, so rows hide
				// together with the grid.
				rowCreatorPortals = new MVCViewGridRowCreator<PortalSearchQueryResultSetModelValueNode>((rowIdxPortals, item) =>
				{
					var rowPortals = new MVCViewGridRow(_grdPortals, rowIdxPortals)
					{
						Controller = this
						, IsVisible = _grdPortals.IsVisible
					};

					#region Portal Name
					// The column Id is the same for every row. Only the elements inside the column
					// carry the row index.
					var portalNameColColumn = new MVCViewGridColumn(rowPortals)
					{
						Id = "grdPortalstd_thPortalNameCol"
						, HeaderId = "grdPortals_thPortalNameCol"
					};
					rowPortals.Columns.Add(portalNameColColumn);

					// Element Ids include the row index: row 2 gets the span Id
					// "tdPortalNameColP2Gen_spnPortalName_2".
					var spnPortalNameColP2GenPortalNameElement = InitializePortalNameColP2GenPortalNameElement(portalNameColColumn, item, rowIdxPortals);
					portalNameColColumn.Elements.Add(spnPortalNameColP2GenPortalNameElement);

					#endregion

					#region Select Portal

					var selectPortalColColumn = new MVCViewGridColumn(rowPortals)
					{
						Id = "grdPortalstd_thSelectPortalCol"
						, HeaderId = "grdPortals_thSelectPortalCol"
						, Width = new Unit("10%")
					};
					rowPortals.Columns.Add(selectPortalColColumn);

					var lnkSelectPortalP3GenElement = InitializeSelectPortalP3GenElement(selectPortalColColumn, item, rowIdxPortals);
					selectPortalColColumn.Elements.Add(lnkSelectPortalP3GenElement);

					#endregion

					return rowPortals;
				});
			}

			// Model.Portals is passed as it stands now, unlike the ValueNode lambda, so the rows
			// creator keeps the node that exists when the grid is first built.
			_grdPortals.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PortalSearchQueryResultSetModelValueNode, PortalSearchQueryResultSetModel>(Model.Portals, rowCreatorPortals);


			// A NodeId named "grdPortals" is attached only when the portals node exists and is
			// enabled.
			if(!object.ReferenceEquals(Model.Portals, null) && Model.Portals.IsEnabled)
			{
				var rowIdPortals = new MVCViewElementNodeIdentifier(Model.Portals){ Name = "grdPortals" };
				Model.Portals.NodeId = rowIdPortals;
			}
		  }

		}

		
		/// <summary>
		/// Builds the read-only name span for one portal row.
		/// </summary>
		public virtual MVCViewSpan InitializePortalNameColP2GenPortalNameElement(MVCViewElement portalNameColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxPortals)
		{

			
			var portalName = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"tdPortalNameColP2Gen_spnPortalName_{0}", rowIdxPortals),
				ParentElement = portalNameColColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
			};
			// For a format wrapper, each format value becomes an {id, name} pair in the
			// data-sentencevalues attribute. For example, values "A" and one with no value
			// serialize as [{id:"",name:"A"},{id:"",name:""}].
			if (portalName.Text is StringFormatValueWrapper)
			{
				var portalNameOptions = new List<object>();
				var portalNameStringFormat = portalName.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> portalNameValue in portalNameStringFormat.Values)
				{
					portalNameOptions.Add(new { id = string.Empty, name = portalNameValue.HasValue ? portalNameValue.Value : string.Empty });

				}
				portalName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(portalNameOptions);
			}


			return portalName;
		}
		
		/// <summary>
		/// Builds the per-row "Select" link. Text, HelpText and Title all share the same wrapper
		/// object.
		/// </summary>
		public virtual MVCViewLink InitializeSelectPortalP3GenElement(MVCViewElement selectPortalColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxPortals)
		{
			var selectPortalText =new StringValueWrapper("Select");
			
			var selectPortal = new MVCViewLink("Community.Tsaproxy.SelectTSARuleLookups.lnkSelectPortalP3Gen@")
			{
				Controller = this
				, Id = string.Format(@"lnkSelectPortalP3Gen_{0}", rowIdxPortals)
				, ParentElement = selectPortalColColumn
				, HelpText = selectPortalText
				, Title = selectPortalText
				, Text =  selectPortalText
				, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{ return false; })
			};
			// Same sentence-values handling as the name span, applied to the link text.
			if (selectPortal.Text is StringFormatValueWrapper)
			{
				var selectPortalOptions = new List<object>();
				var selectPortalStringFormat = selectPortal.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> selectPortalValue in selectPortalStringFormat.Values)
				{
					selectPortalOptions.Add(new { id = string.Empty, name = selectPortalValue.HasValue ? selectPortalValue.Value : string.Empty });

				}
				selectPortal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(selectPortalOptions);
			}

			// Clicking issues a GET Ajax call to this area and controller's Select action, with
			// the form blocked while it runs. The item's Id is passed as "elementId", taken from
			// the item when the link is built.
			selectPortal.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME
				, ControllerName = CONTROLLER_NAME
				, ActionName = "Select"
				, UseAjax = true
				, BlockForm = true
                , Method = HttpVerbs.Get
				, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				    new MVCViewArgument() 
					{ 
						Name = "elementId"
						, Value = item.Value.Id
					}
				})
			});

			// Passes the link to GetServiceActionConfiguration with the
			// "SelectTSARuleLookupsSupport.Select" key, after the click trigger is attached.
			GetServiceActionConfiguration(new[] { "SelectTSARuleLookupsSupport.Select"}, selectPortal);

			return selectPortal;
		}

	}
}
