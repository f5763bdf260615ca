/*
 * Builds the view elements for the rows of a catalog lots grid and for the add-lots button area on
 * the buyer catalog edit screen. The three row builders each take the grid column as parent, the
 * lot node for that row and the row index. They append that index to every element id, so ids stay
 * distinct across rows. When an element's text is a StringFormatValueWrapper, its values are
 * serialized into a data-sentencevalues attribute. The button area is built once and kept in a
 * field; it then initializes the remove-selected and add-lot buttons and adds them as its
 * children, in that order.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
	{
		#region Methods
		
		/// <summary>
		/// Builds the span for one row's selected main category. Text is null unless both the lot
		/// node and its SelectedMainCategory have values, so an empty row renders an empty span
		/// rather than failing.
		/// </summary>
		public virtual MVCViewSpan InitializeLotMainCategoryElement(MVCViewElement lotCategoryColumnColumn, LotModelValueNode item, int rowIdxCatalogLotsGrid)
		{
			MVCViewSpan element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnLotMainCategory_{0}", rowIdxCatalogLotsGrid),
				ParentElement = lotCategoryColumnColumn,
				Text = item.HasValue && item.Value.SelectedMainCategory.HasValue ? item.Value.SelectedMainCategory : null,
			};
			// Each value of a format wrapper becomes a pair with an empty Title. A value that is
			// missing becomes an empty string, so values "A" and none give two pairs whose Values
			// are "A" and "". The list keeps the wrapper's order.
			if (element.Text is StringFormatValueWrapper)
			{
				var elementItems = new List<object>();
				var stringFormulaElem = element.Text as StringFormatValueWrapper;
				foreach (var itm in stringFormulaElem.Values)
				{
					elementItems.Add(new { Title = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementItems);
			}
			return element;
		}
		
		public virtual MVCViewSpan InitializeLotTypeColumnP2GenLotTypeSpanElement(MVCViewElement lotTypeColumnColumn, LotModelValueNode item, int rowIdxCatalogLotsGrid)
		{
			// This runs once per row, so the screen code is added only when it is not already
			// listed.
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotContentType");
			// The resource key reads item.Value.ContentType.Value with no HasValue check, so
			// callers must pass a node whose value and content type are set. Only the Text below
			// falls back to null.
			MVCViewSpan element = new MVCViewSpan("Marketplace.Tendering.LotContentType." + (string)item.Value.ContentType.Value.ToString())
			{
				Controller = this,
				Id = string.Format("tdLotTypeColumnP2Gen_spnLotTypeSpan_{0}", rowIdxCatalogLotsGrid),
				ParentElement = lotTypeColumnColumn,
				Text = (IValueWrapper<string>)(item.HasValue && item.Value.ContentType.HasValue ? item.Value.ContentType : null),
			};
			if (element.Text is StringFormatValueWrapper)
			{
				var elementItems = new List<object>();
				var stringFormulaElem = element.Text as StringFormatValueWrapper;
				foreach (var itm in stringFormulaElem.Values)
				{
					elementItems.Add(new { Title = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementItems);
			}
			return element;
		}
		
		/// <summary>
		/// Builds the per-row link that loads the lot items editor. The same "Items" wrapper serves
		/// as help text, title and text.
		/// </summary>
		public virtual MVCViewLink InitializeLotItemsEditLinkP3GenElement(MVCViewElement lotItemsEditColumnColumn, LotModelValueNode item, int rowIdxCatalogLotsGrid)
		{
			var elemHelpTextItems = new StringValueWrapper("Items");
			MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogEdit.lnkLotItemsEditLinkP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkLotItemsEditLinkP3Gen_{0}", rowIdxCatalogLotsGrid),
				ParentElement = lotItemsEditColumnColumn,
				HelpText = elemHelpTextItems,
				Title = elemHelpTextItems,
				Text = elemHelpTextItems,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					// The delegate always returns false, so the link never opens a new window.
					return false;
				}),
			};
			if (element.Text is StringFormatValueWrapper)
			{
				var elementItems = new List<object>();
				var stringFormulaElem = element.Text as StringFormatValueWrapper;
				foreach (var itm in stringFormulaElem.Values)
				{
					elementItems.Add(new { Title = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementItems);
			}
			// A click sends an AJAX GET to EditLotItems on this controller and blocks the form
			// while it runs. The row's lot Id is passed as lotId, so each row's link targets its
			// own lot.
			element.OnClick.Add
			(
				new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogEdit",
					ActionName = "EditLotItems",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument
							{
								Name = "lotId",
								Value = item.Value.Id
							}
						}),
				}
			);
			// Passes the EditLotItems action name together with the link so that action's service
			// configuration is applied to this element.
			GetServiceActionConfiguration(new[] { "BuyerCatalogEdit.EditLotItems" }, element);
			return element;
		}
		
		/// <summary>
		/// Builds the per-row link that opens LotEdit.Update in the shared "LotEditLinkModal"
		/// dialog, with an iframe scroll bar. Escape does not close the dialog.
		/// </summary>
		public virtual MVCViewLink InitializeLotEditLinkP3GenElement(MVCViewElement lotEditColumnColumn, LotModelValueNode item, int rowIdxCatalogLotsGrid)
		{
			var elemHelpTextEdit = new StringValueWrapper("Edit");
			MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogEdit.lnkLotEditLinkP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkLotEditLinkP3Gen_{0}", rowIdxCatalogLotsGrid),
				ParentElement = lotEditColumnColumn,
				HelpText = elemHelpTextEdit,
				Title = elemHelpTextEdit,
				Text = elemHelpTextEdit,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					return false;
				}),
			};
			if (element.Text is StringFormatValueWrapper)
			{
				var elementItems = new List<object>();
				var stringFormulaElem = element.Text as StringFormatValueWrapper;
				foreach (var itm in stringFormulaElem.Values)
				{
					elementItems.Add(new { Title = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementItems);
			}
			element.OnClick.Add
			(
				new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "LotEditLinkModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "LotEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument
							{
								// lotId identifies the row's lot. The model's categorization
								// system name is sent with it so the editor works against the same
								// system.
								Name = "lotId",
								Value = item.Value.Id
							},
							new MVCViewArgument
							{
								Name = "categorizationSystemUniqueName",
								Value = Model.CategorizationSystemUniqueName
							}
						}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BuyerCatalogEdit", "OnLotUpdate", false),
				}
			);
			GetServiceActionConfiguration(new[] { "LotEdit.Update" }, element);
			return element;
		}
		
		/// <summary>
		/// Builds the button area div only on the first call and reuses it afterwards. Its
		/// IsVisible delegate reads Model.CurrentPerspective each time, so the area hides whenever
		/// the perspective is ViewBuyerCatalog.
		/// </summary>
		public virtual void InitializeCatalogLotsListAddLotsAreaElement()
		{
			if (_fdsCatalogLotsListDivAddLotsArea == null)
			{
				this._fdsCatalogLotsListDivAddLotsArea = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "fdsCatalogLotsList_divAddLotsArea",
					CssClass = "FenlalioButtonLine",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return !Equals(Model.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog); }),
					ParentElement = _fdsCatalogLotsList,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The div field is assigned before the buttons are initialized because the remove
				// button's ParentElement reads that field. Built earlier, the button would get a
				// null parent.
				InitializeRemoveSelectedGenElement();
				this._fdsCatalogLotsListDivAddLotsArea.ChildElements.Add(_btnRemoveSelectedGen);
				InitializeAddLotGenElement();
				this._fdsCatalogLotsListDivAddLotsArea.ChildElements.Add(_btnAddLotGen);
			}
		}
		
		/// <summary>
		/// Creates the remove-selected button only once; later calls leave the existing button
		/// unchanged.
		/// </summary>
		public virtual void InitializeRemoveSelectedGenElement()
		{
			if (_btnRemoveSelectedGen == null)
			{
				var elemHelpText = new StringValueWrapper("Remove Selected");
				this._btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnRemoveSelectedGen")
				{
					Controller = this,
					Id = "btnRemoveSelectedGen",
					ParentElement = _fdsCatalogLotsListDivAddLotsArea,
					HelpText = elemHelpText,
					Title = elemHelpText,
					Text = elemHelpText,
				};
				// This branch runs only if the text is a format wrapper. The plain
				// StringValueWrapper set above does not match the type test here.
				if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
				{
				var elementItems = new List<object>();
				var stringFormulaElem = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
				foreach (var itm in stringFormulaElem.Values)
				{
					elementItems.Add(new { Title = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
				}
				_btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementItems);
				}
				// A click posts through AJAX to RemoveAllSelectedLots and blocks the form until
				// the call returns.
				_btnRemoveSelectedGen.OnClick.Add
				(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerCatalogEdit",
						ActionName = "RemoveAllSelectedLots",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new[]
							{
								new MVCViewArgument
								{
									// The argument's value is the current selection of the lots
									// grid, resolved through GetId. Because MultiSelection is
									// true, every checked row is sent, not just one.
									Name = "grdCatalogLotsGridSelection",
									Value = new MVCViewSelectionArgumentValue
									{
										GridId = GetId("grdCatalogLotsGrid"),
										MultiSelection = true
									}
								}
							}),
					}
				);
				// Applies the RemoveAllSelectedLots service configuration to the button, as the
				// links above do for their own actions.
				GetServiceActionConfiguration(new[] { "BuyerCatalogEdit.RemoveAllSelectedLots" }, _btnRemoveSelectedGen);
			}
		}
		
		#endregion
	}
}
