/*
 * Builds part of a view's element tree on demand: the main table's top row with its toolbar, and
 * the middle row. Each method creates its element only while the backing field is null. It sets
 * Controller, Id and ParentElement, then calls the initializer for each child and adds that
 * child's field to its own collection, so later calls leave the built tree unchanged. The toolbar
 * holds a Cancel link on the left and Integrate and Close buttons on the right. Integrate posts
 * the grid selection by Ajax, Close calls a client-side script method, and Cancel redirects back
 * or falls back to the SalesContractIntegration Index action.
 */
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FeatureClases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Expressions;
using Fenlalio.Translator.Services.Contracts;
using global::AlneDex.AlriTo.Services.Contracts;
using global::AlneDex.AlriTo.Services.Contracts.Entities;
using global::Fenlalio.CommonLibrary.Holders;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Javascripts;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using global::Fenlalio.CommonLibrary.Services.Contracts.Entities;
using global::Fenlalio.Translator.Services.Contracts;
using global::AlneDex.AlriTo.Mvc.Financial.Models;
using global::AlneDex.AlriTo.Mvc.Financial.Controllers;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
	{
		/// <summary>
		/// Creates the top row once and gives it a single cell. The row field is assigned before
		/// the cell initializer runs, so the cell's ParentElement points at this new row when it is
		/// reached from here.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if(_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow{Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable};
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection ();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
				
			}
		}
		
		/// <summary>
		/// Creates cell 1 of the top row, whose only child is the perspective toolbar. The cell
		/// field is set before the toolbar initializer runs, so the toolbar can use it as its
		/// parent.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell{Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop};
				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
			}

		}			
		
		/// <summary>
		/// Builds the toolbar that holds the page's navigation and action controls.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs whenever the
				// toolbar reads it, not here. Back is the fallback selection.
				// TranslatedTextFunction ignores folderName and returns folderLabel unchanged,
				// wrapped as a string value.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, Selected = () => GetPerpectiveFoldersSelectedItem(), DefaultSelected = PerpectiveFoldersEnum.Back, ReleaseName = "AlriTo", TranslatedTextFunction = (folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); } };
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the Cancel link when the browser history holds a single entry,
				// since there is no earlier page to return to. Its selector must match the Id
				// given to the link in InitializeMainTableRowTopCell1PerpectiveFoldersBackElement;
				// renaming one without the other leaves the link always shown.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement() {Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				// The order of the two Add calls sets the order on the right side of the toolbar:
				// Integrate first, then Close.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopIntegrateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Runs after every left, right and instruction element has been added, so the hook
				// receives the fully populated toolbar.
				this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}

		}
		
		/// <summary>
		/// Builds the Integrate button, which sends the selected result rows to the
		/// IntegrateSalesContracts action.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopIntegrateElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate == null)
			{
				var translatedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Integrate");
				// The same wrapper serves as help text, title and label. IsVisible is re-evaluated
				// at render time, so the button shows only while Model.CurrentPerspective equals
				// the Integrate perspective.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopIntegrate"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopIntegrate", CssClass = "btn btn-secondary btn-sm", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<global::System.Boolean>>(()=>Object.Equals(Model.CurrentPerspective, AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = translatedText, Title = translatedText, Text = translatedText};
				// This branch runs only when the label is a format wrapper. Each of its values
				// becomes an entry with an empty Key, and a value without HasValue becomes an
				// empty string. The list is then written as JSON into the data-sentencevalues
				// attribute.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate.Text is StringFormatValueWrapper)
				{
					var items = new List<object>();
					var valueWrappers = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate.Text as StringFormatValueWrapper;
					foreach (var item in valueWrappers.Values)
					{
						items.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
				}
				// Posts by Ajax and blocks the form while the request runs. The selection argument
				// reads the row selection of the result-list grid, with multi-selection enabled.
				// The perspective and init action are turned into strings now, while the button is
				// built, so they carry the model values as they were at initialization rather than
				// at click time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "SalesContractIntegrationBulkAction", ActionName = "IntegrateSalesContracts", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}, new MVCViewArgument{Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())}})});
				// Passes the IntegrateSalesContracts service action key together with the button
				// so the action's configuration is applied to this button.
				GetServiceActionConfiguration(new List<string> { "SalesContractIntegrationBulkAction.IntegrateSalesContracts" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate);
			}
		}
		/// <summary>
		/// Builds the Close button, which only acts on the client side.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var translatedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				// Because of the short-circuit in ||, IsSupportController is read only when the
				// popup flag is false. The button appears either when the view is shown as a popup
				// or when this is a support controller.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<global::System.Boolean>>(()=>Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = translatedText, Title = translatedText, Text = translatedText};
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var items = new List<object>();
					var valueWrappers = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in valueWrappers.Values)
					{
						items.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
				}
				// The click calls the client function CloseModalSupportView and sends no request
				// to the server.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
			}
		}
		/// <summary>
		/// Builds the Cancel link that returns the user to the previous context.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				var translatedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				// OpenInNewWindow is a delegate that always yields false, so the redirect stays in
				// the same window.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.nullCancel"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = translatedText, Title = translatedText, Text = translatedText, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(()=>false)};
				// The same format-value serialization as on the buttons; it applies only when the
				// label is a format wrapper.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var items = new List<object>();
					var valueWrappers = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in valueWrappers.Values)
					{
						items.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
				}
				// Referer is read when the link is clicked, so it uses Model.PreviousContextUrl as
				// it is at that moment. FallBackAction redirects to the SalesContractIntegration
				// Index action instead.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = this, Referer = () => { return Model.PreviousContextUrl; }, FallBackAction = new MVCViewElementRedirectToActionTrigger{Controller = this, AreaName = AREA_NAME, ControllerName = "SalesContractIntegration", ActionName = "Index"}});
				// Applies the SalesContractIntegration.Index action configuration to the link,
				// matching the fallback target above.
				GetServiceActionConfiguration(new List<string> { "SalesContractIntegration.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}
		/// <summary>
		/// Creates the middle row once, using the same single-cell pattern as the top row. The row
		/// field is assigned before its cell initializer runs, so the cell is parented to it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if(_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow{Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable};
				_tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection ();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
				
			}
		}
	}
}
