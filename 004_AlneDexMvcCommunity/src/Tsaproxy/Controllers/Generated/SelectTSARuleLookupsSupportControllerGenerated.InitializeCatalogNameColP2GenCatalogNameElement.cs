/*
 * Builds the view elements for two lookup grids on a rule-lookup selection screen, one of catalogs
 * and one of companies. Each row gets a name span and a "Select" link. InitializeCompaniesElement
 * creates the companies grid once, adds its two header columns and sets a row-creator delegate.
 * For each row index and item, that delegate builds two columns and fills them by calling the
 * company span and link builders. Each Select link posts over Ajax to this controller's Select
 * action, with the row item's id as the elementId argument. Shared state is the _grdCompanies
 * field and Model.
 */
#pragma warning disable 219,162
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Domain;
using Fenlalio.CommonLibrary.IBaseService;
using Fenlalio.CommonLibrary.Lib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.External;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileSystem;
using Fenlalio.CommonLibrary.MvcLib.FileUploader;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Information_Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TabGroup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows.Models;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowElementModels;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowFactory;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowManager;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows.WorkFlowModels;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.ValuesModels;
using Fenlalio.ReferenceData.Icd.Models;
using Fenlalio.Translator.DomainModels;
using CL = Fenlalio.CommonLibrary;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.GroupMemberships.Models;
using AlneDex.Mvc.Community.Tendering.Models.External;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.Services.Common.ServiceTypes;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models.Logic;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
	public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : CL.MvcBase.Controllers.AlneDexMVCSupportControllerBase<TSARuleEditModel> {
		
		/// <summary>
		/// Builds the name cell for one catalog row. The row index goes into the Id so each row's
		/// span is distinct: row 3 gives "tdCatalogNameColP2Gen_spnCatalogName_3". Text stays null
		/// when the row node or its Name has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeCatalogNameColP2GenCatalogNameElement(MVCViewElement catalogNameColColumn, PPCatalogSearchQueryResultSetModelValueNode item, Int32 rowIdxPPCatalogs) {
			MVCViewSpan catalogNamecolCatalogNameElement = 
				new MVCViewSpan(null) {
					Controller = this,
					Id = System.String.Format("tdCatalogNameColP2Gen_spnCatalogName_{0}", rowIdxPPCatalogs),
					ParentElement = catalogNameColColumn,
					Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null)
				}
			;
			// Only when Text is a StringFormatValueWrapper are its values copied into key/value
			// pairs with an empty key, and a missing value becomes an empty string. The pairs are
			// then serialized into the data-sentencevalues attribute, otherwise no attribute is
			// written.
			if ((catalogNamecolCatalogNameElement.Text is StringFormatValueWrapper)) {
				List<Object> values = new List<Object>();
				StringFormatValueWrapper text = (catalogNamecolCatalogNameElement.Text as StringFormatValueWrapper);
				foreach (var item1 in text.Values) {
					values.Add(new { key = String.Empty, value = item1.HasValue ? item1.Value : String.Empty });
				}
				catalogNamecolCatalogNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			return catalogNamecolCatalogNameElement;
		}
		
		/// <summary>
		/// Builds the Select link for one catalog row, using one "Select" wrapper for the help
		/// text, title and visible text alike.
		/// </summary>
		public virtual MVCViewLink InitializeSelectCatalogP3GenElement(MVCViewElement selectCatalogColColumn, PPCatalogSearchQueryResultSetModelValueNode item, Int32 rowIdxPPCatalogs) {
			StringValueWrapper selectResourceValueWrapper0 = 
				new StringValueWrapper("Select")
			;
			MVCViewLink selectcatalogP3GenSelectElement = 
				new MVCViewLink("Community.Tsaproxy.SelectTSARuleLookups.lnkSelectCatalogP3Gen@") {
					Controller = this,
					Id = System.String.Format("lnkSelectCatalogP3Gen_{0}", rowIdxPPCatalogs),
					ParentElement = selectCatalogColColumn,
					HelpText = selectResourceValueWrapper0,
					Title = selectResourceValueWrapper0,
					Text = selectResourceValueWrapper0,
					OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate {
						// The delegate returns false on every evaluation, so the link never opens
						// a new window.
						return false;
					})
				}
			;
			if ((selectcatalogP3GenSelectElement.Text is StringFormatValueWrapper)) {
				List<Object> values = new List<Object>();
				StringFormatValueWrapper text = (selectcatalogP3GenSelectElement.Text as StringFormatValueWrapper);
				foreach (var item1 in text.Values) {
					values.Add(new { key = String.Empty, value = item1.HasValue ? item1.Value : String.Empty });
				}
				selectcatalogP3GenSelectElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// A click posts to this controller's Select action over Ajax and blocks the form
			// during the request, so the user cannot fire a second action meanwhile.
			selectcatalogP3GenSelectElement.OnClick.Add(
				new MVCViewElementCallActionTrigger() {
					AreaName = (AREA_NAME),
					ControllerName = (CONTROLLER_NAME),
					ActionName = "Select",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{
						new MVCViewArgument {
							// The catalog's Id is sent as elementId, which is how the Select
							// action learns which catalog row was chosen.
							Name = "elementId",
							Value = item.Value.Id
						}
					})
				}
			);
			// Runs after the click trigger is attached and passes the finished link together with
			// the "SelectTSARuleLookupsSupport.Select" key.
			GetServiceActionConfiguration(new System.String[] {
				"SelectTSARuleLookupsSupport.Select"
			}, selectcatalogP3GenSelectElement);
			return selectcatalogP3GenSelectElement;
		}
		
		/// <summary>
		/// Creates the companies grid only on the first call. Later calls do nothing while
		/// _grdCompanies is set, so headers and the row creator are never added twice.
		/// </summary>
		public virtual void InitializeCompaniesElement() {
			if ((_grdCompanies == null)) {
				StringValueWrapper selectResourceValueWrapper1 = 
					new StringValueWrapper("")
				;
				_grdCompanies = new MVCViewGrid("Community.Tsaproxy.SelectTSARuleLookups.grdCompanies") {
					Controller = this,
					Id = "grdCompanies",
					ValueNode = delegate {
						// Returns Model.Companies each time the delegate runs, not a copy taken
						// when the grid was built.
						return Model.Companies;
					},
					IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate {
						// The grid is shown only while the current lookup perspective is Company,
						// and the comparison is redone each time visibility is read.
						return (Model.CurrentPerspective_SelectTSARuleLookups == TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company);
					}),
					ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1,
					HelpText = selectResourceValueWrapper1,
					Title = selectResourceValueWrapper1,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				}
				;
				// Header order matters, because the row creator links its columns to
				// HeaderColumns[0] and HeaderColumns[1] by position. Inserting a header before
				// these would pair cells with the wrong heading.
				var headerColumn2GenCompanyName = new MVCViewGridHeaderColumn("Community.Tsaproxy.SelectTSARuleLookups.tdCompanyNameColP2Gen@") {
					Id = "grdCompanies_thCompanyNameCol",
					Text = new StringValueWrapper("Company Name"),
					DisplayOrderBy = false
				};
				_grdCompanies.HeaderColumns.Add(headerColumn2GenCompanyName);
				// The select column has an empty caption and takes 10% of the width, a width each
				// row's cell repeats.
				var headerColumn3GenSelectCompany = new MVCViewGridHeaderColumn(null) {
					Id = "grdCompanies_thSelectCompanyCol",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new Unit("10%")
				};
				_grdCompanies.HeaderColumns.Add(headerColumn3GenSelectCompany);
				// Called once per company row with its index and item. It builds the row and its
				// two cells and hands each cell to the matching element builder.
				MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode>(delegate (Int32 rowIdxCompanies, CompanySearchQueryQueryResultSetModelValueNode item) {
					// The row takes the grid's visibility wrapper, so rows hide and show with the
					// grid's perspective check.
					var row = new MVCViewGridRow(_grdCompanies, rowIdxCompanies, null) {
						Controller = this,
						IsVisible = _grdCompanies.IsVisible
					}
					;
					// The cell Id is the same on every row, and only the span and link inside
					// carry the row index.
					var defaultColumnForColumn2Gen = new MVCViewGridColumn(row, null) {
						Id = "grdCompaniestd_thCompanyNameCol",
						HeaderId = _grdCompanies.HeaderColumns[0].Id
					}
					;
					row.Columns.Add(defaultColumnForColumn2Gen);
					// Uses the row index so each company's span Id is distinct.
					var element2Gen = InitializeCompanyNameColP2GenCompanyNameElement(defaultColumnForColumn2Gen, item, rowIdxCompanies);
					defaultColumnForColumn2Gen.Elements.Add(element2Gen);
					var defaultColumnForColumn3Gen = new MVCViewGridColumn(row, null) {
						Id = "grdCompaniestd_thSelectCompanyCol",
						HeaderId = _grdCompanies.HeaderColumns[1].Id,
						Width = new Unit("10%")
					}
					;
					row.Columns.Add(defaultColumnForColumn3Gen);
					var element3Gen = InitializeSelectCompanyP3GenElement(defaultColumnForColumn3Gen, item, rowIdxCompanies);
					defaultColumnForColumn3Gen.Elements.Add(element3Gen);
					return row;
				}
				);
				// Rows come from the Companies collection read at this moment through base.Model,
				// not through the ValueNode delegate.
				_grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchQueryQueryResultSetModelValueNode, CompanySearchQueryQueryResultSetModel>(base.Model.Companies, rowCreator);
				// A node identifier named after the grid Id is set only when Companies exists and
				// is enabled. A null or disabled collection is left without one.
				if (((object)(Model.Companies) != null)) {
					if (Model.Companies.IsEnabled) {
						MVCViewElementNodeIdentifier companiesNodeId = new MVCViewElementNodeIdentifier(Model.Companies);
						companiesNodeId.Name = "grdCompanies";
						Model.Companies.NodeId = companiesNodeId;
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the catalog name cell. For example, company row 0 gets Id
		/// "tdCompanyNameColP2Gen_spnCompanyName_0", and Text stays null when the node or Name has
		/// no value.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyNameColP2GenCompanyNameElement(MVCViewElement companyNameColColumn, CompanySearchQueryQueryResultSetModelValueNode item, Int32 rowIdxCompanies) {
			MVCViewSpan companynamecolCompanyNameElement = 
				new MVCViewSpan(null) {
					Controller = this,
					Id = System.String.Format("tdCompanyNameColP2Gen_spnCompanyName_{0}", rowIdxCompanies),
					ParentElement = companyNameColColumn,
					Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null)
				}
			;
			// Writes data-sentencevalues only when Text is a format wrapper, with empty keys and
			// empty strings for missing values, as in the catalog cell.
			if ((companynamecolCompanyNameElement.Text is StringFormatValueWrapper)) {
				List<Object> values = new List<Object>();
				StringFormatValueWrapper text = (companynamecolCompanyNameElement.Text as StringFormatValueWrapper);
				foreach (var item1 in text.Values) {
					values.Add(new { key = String.Empty, value = item1.HasValue ? item1.Value : String.Empty });
				}
				companynamecolCompanyNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			return companynamecolCompanyNameElement;
		}
		
		/// <summary>
		/// Builds the company row's Select link with the same shared "Select" text, title and help
		/// text as the catalog link.
		/// </summary>
		public virtual MVCViewLink InitializeSelectCompanyP3GenElement(MVCViewElement selectCompanyColColumn, CompanySearchQueryQueryResultSetModelValueNode item, Int32 rowIdxCompanies) {
			StringValueWrapper selectResourceValueWrapper2 = 
				new StringValueWrapper("Select")
			;
			MVCViewLink selectCompanyP3GenSelectElement = 
				new MVCViewLink("Community.Tsaproxy.SelectTSARuleLookups.lnkSelectCompanyP3Gen@") {
					Controller = this,
					Id = System.String.Format("lnkSelectCompanyP3Gen_{0}", rowIdxCompanies),
					ParentElement = selectCompanyColColumn,
					HelpText = selectResourceValueWrapper2,
					Title = selectResourceValueWrapper2,
					Text = selectResourceValueWrapper2,
					OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate {
						// The delegate always returns false, so company links also stay in the
						// same window.
						return false;
					})
				}
			;
			if ((selectCompanyP3GenSelectElement.Text is StringFormatValueWrapper)) {
				List<Object> values = new List<Object>();
				StringFormatValueWrapper text = (selectCompanyP3GenSelectElement.Text as StringFormatValueWrapper);
				foreach (var item1 in text.Values) {
					values.Add(new { key = String.Empty, value = item1.HasValue ? item1.Value : String.Empty });
				}
				selectCompanyP3GenSelectElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Posts to the same Select action as catalog rows, over Ajax and with the form
			// blocked. The action therefore receives catalog and company choices through a single
			// elementId argument.
			selectCompanyP3GenSelectElement.OnClick.Add(
				new MVCViewElementCallActionTrigger() {
					AreaName = (AREA_NAME),
					ControllerName = (CONTROLLER_NAME),
					ActionName = "Select",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{
						new MVCViewArgument {
							// For companies the elementId is CompanyId, where catalog rows send
							// Id.
							Name = "elementId",
							Value = item.Value.CompanyId
						}
					})
				}
			);
			// Uses the same "SelectTSARuleLookupsSupport.Select" key as the catalog link, so both
			// link kinds are set up through one service action name.
			GetServiceActionConfiguration(new System.String[] {
				"SelectTSARuleLookupsSupport.Select"
			}, selectCompanyP3GenSelectElement);
			return selectCompanyP3GenSelectElement;
		}
	}
}
