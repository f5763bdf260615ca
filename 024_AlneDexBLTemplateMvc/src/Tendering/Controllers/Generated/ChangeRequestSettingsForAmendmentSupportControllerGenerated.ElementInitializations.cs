/*
 * Builds, once per controller instance, the view elements for one part of the amendment
 * change-request settings page. These are a placeholder span that calls AddLot over Ajax, a
 * two-cell table row whose link opens a buyer-catalog lot picker in a modal dialog, and a
 * price-boundaries fieldset. Each Initialize method returns at once if its backing field is
 * already set. Otherwise it builds the element, calls the initializers of its children and adds
 * them to its collection, then registers the element through AddViewElementInstance under a short
 * key. ParentElement is copied from a field, so a parent's field must be assigned before a child
 * initializer runs or the child gets a null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Collections;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Models;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Marketplace.Tendering.Models;

	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;

	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Element Initializations

		public virtual void InitializeDummyLotSpanElement()
		{
			// A repeated call keeps the first instance, so the click trigger is not added twice
			// and the element is not registered a second time.
			if(_spnDummyLotSpan != null)
			{
				return;
			}

			// One wrapper object feeds HelpText, Title and Text, so all three always show the same
			// sentence.
			var constructedSentence = new StringValueWrapper("Click to add a lot...");

			_spnDummyLotSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnDummyLotSpan")
				{
					Controller = this,
					Id = "spnDummyLotSpan",
					CssClass = "Italic Grey_5 BorderSolidGreyStyle DivInlineBlock DummyLotPosition",
					Alt = new StringValueWrapper("Click to Add Lot"),
					ParentElement = _tblTableDummyLotsTrRow0TdCell1,
					HelpText = constructedSentence,
					Title = constructedSentence,
					Text = constructedSentence
				};

			// The type test is false for a plain wrapper or null. Only a format wrapper has its
			// parameter values written out for client-side use.
			if (_spnDummyLotSpan.Text is StringFormatValueWrapper)
			{
				var sentenceValueParameters = new List<Object>();
				var stringFormatValueWrapper = _spnDummyLotSpan.Text as StringFormatValueWrapper;

				if (stringFormatValueWrapper != null)
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						// Every value gets an empty key, and a value without content becomes an
						// empty string. For example, values "3" and an unset one produce
						// [{key:"",value:"3"},{key:"",value:""}].
						sentenceValueParameters.Add(new
						{
							key = "",
							value = item.HasValue ? item.Value : String.Empty
						});
					}

				_spnDummyLotSpan.Attributes["data-sentencevalues"] = JsonHelper
					.SerializeToHtmlAttribute(sentenceValueParameters);
			}

			// A click sends an Ajax GET to AddLot on this controller and blocks the form until the
			// call returns.
			_spnDummyLotSpan.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "AddLot",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});

			// The service action name passed here matches the AddLot action used by the trigger
			// above.
			GetServiceActionConfiguration(new List<string>
				{
					"ChangeRequestSettingsForAmendmentSupport.AddLot"
				}, _spnDummyLotSpan);

			AddViewElementInstance("DummyLotSpan", _spnDummyLotSpan);
		}

		public virtual void InitializeRowAddFromBuyerCatalogElement()
		{
			if(_trRowAddFromBuyerCatalog != null)
			{
				return;
			}

			// The visibility delegate is evaluated whenever IsVisible is read, so it follows the
			// model at render time. The row shows only when OriginatedFromBuyerCatalog is true and
			// a catalog id is present. A false or null flag, or a missing id, hides it.
			_trRowAddFromBuyerCatalog = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowAddFromBuyerCatalog",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						Model.CurrentRequest.Value.OriginatedFromBuyerCatalog.HasValue &&
						Model.CurrentRequest.Value.OriginatedFromBuyerCatalog.Value == true &&
						Model.CurrentRequest.Value.OriginBuyerCatalogId.Value.HasValue)
					,
					ParentElement = _tblTableDummyLots
				};

			// The collection is created before the cell initializers run, and the order of the Add
			// calls sets column order: the label cell first, then the link cell.
			_trRowAddFromBuyerCatalog.Cells = new MVCViewTableCellCollection();

			// The row field is already assigned at this point, so both cells receive the row as
			// their parent.
			InitializeRowAddFromBuyerCatalogCell0Element();

			_trRowAddFromBuyerCatalog.Cells.Add(_trRowAddFromBuyerCatalogTdCell0);

			InitializeRowAddFromBuyerCatalogCell1Element();

			_trRowAddFromBuyerCatalog.Cells.Add(_trRowAddFromBuyerCatalogTdCell1);

			AddViewElementInstance("RowAddFromBuyerCatalog", _trRowAddFromBuyerCatalog);
		}

		public virtual void InitializeRowAddFromBuyerCatalogCell0Element()
		{
			if(_trRowAddFromBuyerCatalogTdCell0 != null)
			{
				return;
			}

			// The first cell carries the Label style and holds only an empty span, which keeps the
			// label column aligned with other rows.
			_trRowAddFromBuyerCatalogTdCell0 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowAddFromBuyerCatalog_tdCell0",
					CssClass = "Label",
					ParentElement = _trRowAddFromBuyerCatalog
				};

			_trRowAddFromBuyerCatalogTdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeEmptySpan3Element();

			_trRowAddFromBuyerCatalogTdCell0.ChildElements.Add(_spnEmptySpan3);

			AddViewElementInstance("RowAddFromBuyerCatalogCell0", _trRowAddFromBuyerCatalogTdCell0);
		}
		
		public virtual void InitializeEmptySpan3Element()
		{
			if(_spnEmptySpan3 != null)
			{
				return;
			}

			// No text is set, so the format-wrapper test below sees null here and writes no
			// data-sentencevalues attribute.
			_spnEmptySpan3 = new MVCViewSpan
				{
					Controller = this,
					Id = "spnEmptySpan3",
					ParentElement = _trRowAddFromBuyerCatalogTdCell0
				};

			if (_spnEmptySpan3.Text is StringFormatValueWrapper)
			{
				var sentenceValueParameters = new List<Object>();
				var stringFormatValueWrapper = _spnEmptySpan3.Text as StringFormatValueWrapper;

				if (stringFormatValueWrapper != null)
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						sentenceValueParameters.Add(new
						{
							key = "",
							value = item.HasValue ? item.Value : String.Empty
						});
					}

				_spnEmptySpan3.Attributes["data-sentencevalues"] = JsonHelper
					.SerializeToHtmlAttribute(sentenceValueParameters);
			}

			AddViewElementInstance("EmptySpan3", _spnEmptySpan3);
		}
		
		public virtual void InitializeRowAddFromBuyerCatalogCell1Element()
		{
			if(_trRowAddFromBuyerCatalogTdCell1 != null)
			{
				return;
			}

			// The second cell has no CSS class and holds only the buyer-catalog link.
			_trRowAddFromBuyerCatalogTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowAddFromBuyerCatalog_tdCell1",
					ParentElement = _trRowAddFromBuyerCatalog
				};

			_trRowAddFromBuyerCatalogTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddLotFromBuyerCatalogGenElement();

			_trRowAddFromBuyerCatalogTdCell1.ChildElements.Add(_lnkAddLotFromBuyerCatalogGen);

			AddViewElementInstance("RowAddFromBuyerCatalogCell1", _trRowAddFromBuyerCatalogTdCell1);
		}
		
		public virtual void InitializeAddLotFromBuyerCatalogGenElement()
		{
			if(_lnkAddLotFromBuyerCatalogGen != null)
			{
				return;
			}

			var constructedSentence = new StringValueWrapper("Add Lot From Buyer Catalog");

			// OpenInNewWindow is a delegate that returns false, so the link never opens a new
			// window. Its click is handled by the modal trigger added below.
			_lnkAddLotFromBuyerCatalogGen = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkAddLotFromBuyerCatalogGen")
				{
					Controller = this,
					Id = "lnkAddLotFromBuyerCatalogGen",
					ParentElement = _trRowAddFromBuyerCatalogTdCell1,
					HelpText = constructedSentence,
					Title = constructedSentence,
					Text = constructedSentence,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

			if (_lnkAddLotFromBuyerCatalogGen.Text is StringFormatValueWrapper)
			{
				var sentenceValueParameters = new List<Object>();
				var stringFormatValueWrapper = _lnkAddLotFromBuyerCatalogGen.Text as StringFormatValueWrapper;

				if (stringFormatValueWrapper != null)
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						sentenceValueParameters.Add(new
						{
							key = "",
							value = item.HasValue ? item.Value : String.Empty
						});
					}

				_lnkAddLotFromBuyerCatalogGen.Attributes["data-sentencevalues"] = JsonHelper
					.SerializeToHtmlAttribute(sentenceValueParameters);
			}

			// The trigger opens ViewBuyerCatalogAvailableLots of the SelectBuyerCatalogLots
			// controller inside a 600 by 600 dialog with the given id. The Esc key does not close
			// it, and the iframe may scroll while the outer dialog does not.
			_lnkAddLotFromBuyerCatalogGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "OriginBuyerCatalogSelectModal",
					DialogHeight = 600,
					DialogWidth = 600,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "SelectBuyerCatalogLots",
					ActionName = "ViewBuyerCatalogAvailableLots",
					Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument
							{
								// The amendment id is read when the trigger is built, not at click
								// time, so CurrentAmendment must already be loaded when this
								// initializer runs. The catalog id and name are passed as the
								// model's own members.
								Name = "amendmentId",
								Value = Model.CurrentAmendment.Value.Id
							},
							new MVCViewArgument
							{
								Name = "buyerCatalogId",
								Value = Model.CurrentRequest.Value.OriginBuyerCatalogId
							},
							new MVCViewArgument
							{
								Name = "buyerCatalogName",
								Value = Model.CurrentRequest.Value.OriginBuyerCatalogName
							}
						}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME,
							"OnBuyerCatalogSelected")
				});

			// The configuration names the other controller's action that the dialog opens, not an
			// action of this controller.
			GetServiceActionConfiguration(new List<string>
				{
					"SelectBuyerCatalogLots.ViewBuyerCatalogAvailableLots"
				}, _lnkAddLotFromBuyerCatalogGen);

			AddViewElementInstance("AddLotFromBuyerCatalogGen", _lnkAddLotFromBuyerCatalogGen);
		}
		
		public virtual void InitializePriceBoundariesElement()
		{
			if(_fdsPriceBoundaries != null)
			{
				return;
			}

			var constructedSentence = new StringValueWrapper("Price Boundaries");

			// The fieldset shows when at least one of the four price fields is visible and
			// IsPublicityAmendment is false. The delegate is re-read on each check of IsVisible.
			_fdsPriceBoundaries = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsPriceBoundaries")
				{
					Controller = this,
					Id = "fdsPriceBoundaries",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						(Model.CurrentAmendment.Value.DefineBasePrice.IsVisible ||
						Model.CurrentAmendment.Value.BasePrice.IsVisible ||
						Model.CurrentAmendment.Value.DefineMinimumPrice.IsVisible ||
						Model.CurrentAmendment.Value.MinPrice.IsVisible)
						&& !Model.IsPublicityAmendment.Value.Value
					),
					ParentElement = _divRequestSettingsWrapper,
					SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsPriceBoundaries"
				};

			// The legend uses the same caption as the constructed sentence but is set as its own
			// wrapper.
			_fdsPriceBoundaries.Legend = new StringValueWrapper("Price Boundaries");

			_fdsPriceBoundaries.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The inner price-boundaries table is built before it is added, so the fieldset's only
			// child is that table.
			InitializePriceBoundariesPriceBoundariesElement();

			_fdsPriceBoundaries.ChildElements.Add(_fdsPriceBoundariesTblPriceBoundaries);

			AddViewElementInstance("PriceBoundaries", _fdsPriceBoundaries);
		}

		#endregion Element Initializations
	}
}
