/*
 * Overrides parts of a generated grids controller for the buyer work area, covering comparative
 * maps and buyer catalogs. Each area follows one pattern: an Initialize method builds a view
 * element from the model. Action overrides then either render that element straight to the
 * response through an HtmlTextWriter, or clear PrintElements and pass it to PrintPdfGeneric. Each
 * actions context menu gets a PDF link whose click makes an AJAX GET back to this controller's
 * matching print action with the model key, and the menu is disabled when its grid has no rows.
 * The catalog block first copies identifiers from a separate BuyerWorkAreaModel, then fills the
 * catalog grid from the tendering service.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Views;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.DataSheetManager;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Users.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{
		#region ComparativeMaps methods overrides

		protected override ActionResult ComparativeMapsPrintPDFInternal()
		{
			// Cleared before the widget is initialized so print elements gathered by earlier calls
			// do not carry into this PDF.
			PrintElements.Clear();

			this.InitializeComparativeMapsElement();

			// If initialization leaves the summary widget null, no PDF is produced and an empty
			// result is returned.
			if (_sumComparativeMaps != null)
			{
				return this.PrintPdfGeneric(_sumComparativeMaps);
			}

			return new EmptyResult();
		}

		public override void InitializeComparativeMapsActionsContextMenuElement()
		{
			// The base call runs first so the title, styling and link below are applied to the
			// menu it sets up.
			base.InitializeComparativeMapsActionsContextMenuElement();

			_cmComparativeMapsActionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;

			_cmComparativeMapsActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
			_cmComparativeMapsActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
			_cmComparativeMapsActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
			_cmComparativeMapsActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

			MVCViewLink printPDFLink = new MVCViewLink(null)
			{
				Id = "ComparativeMapsPrintPDFLink",
				Text = BusinessLineSentences.TenderingMessages.ActionsContextMenuPrintPDFAction
			};

			// The argument collection stays empty; IncludeModelKey is what tells the print action
			// which model to use.
			MVCViewArgumentCollection ComparativeMapsPrintPDFArguments = new MVCViewArgumentCollection();
			printPDFLink.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				ActionName = "ComparativeMapsPrintPDF",
				ControllerName = "BuyerWorkAreaSpecificAreaGrids",
				Arguments = ComparativeMapsPrintPDFArguments,
				AreaName = "Tendering",
				UseAjax = true,
				IncludeModelKey = true,
				Method = HttpVerbs.Get
			});

			_cmComparativeMapsActionsContextMenu.Links.Add(printPDFLink);

			// The print link is still added, but the whole menu is disabled while the comparative
			// grid has no rows.
			if (this.Model.ComparativeMapWidgetComparativeGrid.Count() <= 0)
			{
				_cmComparativeMapsActionsContextMenu.IsEnabled = new BooleanValueWrapper(false);
			}
		}

		protected override ActionResult SeeMoreComparativeMapsInternal()
		{
			// The grid is given the full analysis list before the widget is initialized, so the
			// re-rendered widget shows every entry, not just the earlier subset.
			Model.ComparativeMapWidgetComparativeGrid.Value = Model.ComparativeAnalysisList.Value;

			this.UpdateCurrentContextUrl();
			this.InitializeComparativeMapsElement();

			using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
			{
				// Output is written directly to the response, which is why an EmptyResult is
				// returned afterwards.
				_sumComparativeMaps.Render(htw);

			}
			return new EmptyResult();
		}
		#endregion

		#region BuyerCatalog methods overrides

		protected override ActionResult BuyerCatalogBlockInternal()
		{
			// Set before the base call so that call runs with the flag on; the catalogs widget is
			// initialized here only when it is actually rendered.
			AvoidInitializingElements = true;

			base.BuyerCatalogBlockInternal();

			// This copy must happen before the service call, because the request uses
			// CurrentPPIUniqueIdentifier. With an empty key or no model found, the fields keep
			// their existing values.
			if (!string.IsNullOrEmpty(Model.BuyerDossierModelKey.Value))
			{
				BuyerWorkAreaModel buyerDossierWorkAreaModel = this.GetModelInstance<BuyerWorkAreaModel>(Model.BuyerDossierModelKey.Value);

				if (buyerDossierWorkAreaModel != null)
				{
					Model.BuyerDossierUniqueIdentifier.Value = buyerDossierWorkAreaModel.CurrentDossier.Value.UniqueIdentifier.Value;
					Model.CurrentPPIUniqueIdentifier.Value = buyerDossierWorkAreaModel.CurrentPPI.Value.UniqueIdentifier.Value;
					Model.SelectedRequestUniqueIdentifier.Value = buyerDossierWorkAreaModel.SelectedRequestUniqueIdentifier.Value;
					Model.CurrentDossier.Value = buyerDossierWorkAreaModel.CurrentDossier.Value;
					Model.TimeZoneCode.Value = buyerDossierWorkAreaModel.TimeZoneCode.Value;
				}
			}

			using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
			{
				// Invoke service
				AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogByPPIRequestMessage requestMessage = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogByPPIRequestMessage(CurrentUserContext);
				requestMessage.PPI = Model.CurrentPPIUniqueIdentifier;

				AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogByPPIResponseMessage responseMessage = service.BuyerCatalogByPPI(requestMessage);

				// The grid is replaced only when the service returns at least one row; a null or
				// empty response leaves the previous grid value in place.
				if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0)
				{
					Model.BuyerCatalogListGrid.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.BuyerCatalogListGrid.Value, responseMessage.QueryResult);
				}
			}

			// Outside a content zone nothing is rendered and the action only refreshes the model.
			if (Model.IsContentZone.GetValueOrDefault(false))
			{
				this.InitializeCatalogsInfoElement();

				using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
				{
					_sumCatalogsInfo.Render(htw);
				}
			}

			return new EmptyResult();
		}

		public override void InitializeCatalogGridElement()
		{
			base.InitializeCatalogGridElement();

			// hides catalog
			if (Model.BuyerCatalogListGrid.Count() == 0)
			{
				_grdCatalogGrid.IsVisible = new BooleanValueWrapper(false);
			}

			// A second emptiness check on the underlying tree: a null value or zero child nodes
			// gives the widget title a grey style.
			if (Model.BuyerCatalogListGrid.Value == null || Model.BuyerCatalogListGrid.Value.ChildNodesCount == 0) 
			{
				_sumCatalogsInfo.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
			}
		}

		public override void InitializeCatalogsActionsContextMenuElement()
		{
			base.InitializeCatalogsActionsContextMenuElement();

			_cmCatalogsActionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;

			_cmCatalogsActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
			_cmCatalogsActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
			_cmCatalogsActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
			_cmCatalogsActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

			MVCViewLink printPDFLink = new MVCViewLink(null)
			{
				Id = "EvaluationsPrintPDFLink",
				Text = BusinessLineSentences.TenderingMessages.WidgetPrintPDFActionLabel
			};

			MVCViewArgumentCollection printPDFArguments = new MVCViewArgumentCollection();
			// Clicking calls CatalogsPrintPDF by AJAX GET, sending the model key so that action
			// works on the same model.
			printPDFLink.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				ActionName = "CatalogsPrintPDF",
				ControllerName = "BuyerWorkAreaSpecificAreaGrids",
				Arguments = printPDFArguments,
				AreaName = "Tendering",
				UseAjax = true,
				IncludeModelKey = true,
				Method = HttpVerbs.Get
			});

			_cmCatalogsActionsContextMenu.Links.Add(printPDFLink);

			// The menu is disabled while the catalog grid has no rows, even though the print link
			// is present.
			if (this.Model.BuyerCatalogListGrid.Count() <= 0)
			{
				_cmCatalogsActionsContextMenu.IsEnabled = new BooleanValueWrapper(false);
			}
		}

		protected override ActionResult CatalogsPrintPDFInternal()
		{
			// Cleared first, as in the comparative maps print, so only the catalogs widget
			// initialized next is printed; a null widget yields an empty result.
			PrintElements.Clear();

			this.InitializeCatalogsInfoElement();

			if (_sumCatalogsInfo != null)
			{
				return this.PrintPdfGeneric(_sumCatalogsInfo);
			}

			return new EmptyResult();
		}

		#endregion
	}
}
