/*
 * Builds the lookup control for one categorization item row. The control has a text box for the
 * label, a hidden field for the category code, a button that opens a category tree popup, and an
 * autocomplete that sends the typed text to the GetCategories action by Ajax. CreateLookup wires
 * each element to the controller and adds a red required marker when needed. It also attaches a
 * modal trigger from CreateOpenPopupCategoryTrigger, which picks a catalog version through
 * GetCatalogVersionForCategoryPopup, stores that version on the model, and can pass a filter
 * category read from another item's hidden field.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
	public partial class CategorizationEditController : Generated.CategorizationEditControllerGenerated
	{
		public static MVCViewLookup CreateLookup(MVCControllerBase<CategorizationEditModel> ctrl,
		bool editable, CategorizationItemModelValueNode item, int selectionRule, KeyValuePairModelValueNodeCollectionValueNode foundCategories, 
 CategorizationSimpleItem config, int rowIdx, CategorizationSystemConfig systemConfig)
		{
			// The Id combines the item identifier and row index, so identifier "Color" at row 2
			// gives "Color_2_Lookup". The child elements below receive this Id so their own ids
			// derive from it.
			MVCViewLookup lookup = new MVCViewLookup(null) 
			{ 
				Controller = ctrl, 
				Id = string.Format("{0}_{1}_Lookup", item.Value.Identifier.Value, rowIdx), 
				ValueNode = () => item.Value.ItemLabel, 
				Value = item.Value.ItemLabel,
				HiddenValue = item.Value.CategoryRefDataCode,
				IsEnabled = editable
			};

			// The hidden field carries the category ref data code and the text box the label. Each
			// element gets the controller explicitly after it is created.
			lookup.HiddenField = CreateHiddenField(ctrl, item, lookup.Id);
			lookup.HiddenField.Controller = ctrl;			
			MVCViewTextBox txtCategoryTextText = CreateTextBox(ctrl, item, lookup.Id);
			lookup.TextField = txtCategoryTextText;
			lookup.TextField.Controller = ctrl;
			
			// The red asterisk appears only when the item needs at least one occurrence and the
			// lookup is editable, so read-only lookups show no marker.
			if (config.MinOccurs > 0)
			{
				if (editable)
				{
					MVCViewLabel lblValidation = CreateLabel(ctrl, " *", "lblValidation", lookup.Id);
					lblValidation.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("color:red"));
					lookup.Instructions.Add(lblValidation);
				}
			}

			MVCViewButton btnButton = CreateButton(ctrl, new StringValueNode(""), lookup.Id);
			lookup.OpenViewButton = btnButton;
			lookup.OpenViewButton.Controller = ctrl;
			lookup.AutoComplete.Controller = ctrl;

			// The lambda for inputText reads the text box when the request fires. The type code,
			// identifier and selection rule are fixed when the lookup is built.
			lookup.BindTrigger = new MVCViewElementCallActionTrigger
			{
				AreaName = "Categories",
				ControllerName = "CategorizationEdit",
				ActionName = "GetCategories",
				UseAjax = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument
					{
						Name = "inputText",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => txtCategoryTextText
						}
					},
					new MVCViewArgument
					{
						Name = "categRefDataTypeCode",
						Value = item.Value.CategoryTypeRefDataCode
					},
					new MVCViewArgument
					{
						Name = "categorizationIdentifier",
						Value = item.Value.Identifier
					},
					new MVCViewArgument
					{
						Name = "categorizationRule",
						Value = new IntValueWrapper(selectionRule)
					}
				})
			};

			lookup.DisplayButton = true;			
			// Building the popup trigger has a side effect: it writes the chosen catalog version
			// into ctrl.Model, so the model must exist at this point.
			lookup.OpenViewButton.OnClick.Add(CreateOpenPopupCategoryTrigger(ctrl, item.Value.Id, selectionRule, item.Value.CategoryTypeRefDataCode.Value, config, rowIdx, false, systemConfig, GetCatalogVersionForCategoryPopup(ctrl, item.Value.CategoryTypeRefDataCode.Value)));

			// Each found category becomes one row with a single column. For key "A1" and value
			// "Red", the column stores HiddenValue "A1" and TextValue "A1 - Red", and it shows
			// three spans: "A1", " - " and "Red".
			MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> ac = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>(
				delegate(int rowIdxAutoComplete, KeyValuePairModelValueNode autoCompleteItem)
				{					
					MVCViewAutoCompleteRow acRow = new MVCViewAutoCompleteRow(lookup.AutoComplete, rowIdxAutoComplete);
					MVCViewAutoCompleteColumn firstColumn = new MVCViewAutoCompleteColumn(acRow);
					firstColumn.DataKeyValues.Add("HiddenValue", autoCompleteItem.Value.Key);
                    firstColumn.DataKeyValues.Add("TextValue", new StringValueNode($"{autoCompleteItem.Value.Key} - {autoCompleteItem.Value.Value}"));
						
					acRow.Columns.Add(firstColumn);

					MVCViewSpan spanFirst = CreateSpan(ctrl, autoCompleteItem.Value.Key);
					firstColumn.Elements.Add(spanFirst);

					MVCViewSpan spanTrait = CreateSpan(ctrl, new StringValueNode(" - "));
					firstColumn.Elements.Add(spanTrait);

					MVCViewSpan spanSecond = CreateSpan(ctrl, autoCompleteItem.Value.Value);
					firstColumn.Elements.Add(spanSecond);

					return acRow;
				});
			// The rows are produced from foundCategories, one per entry, through the creator
			// above.
			lookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(foundCategories, ac);
			// When the item has a label, the label node gets an identifier named after the text
			// field's Id. This ties that value node to the text box element.
			if (item.HasValue && !ReferenceEquals(item.Value.ItemLabel, null))
			{
				MVCViewElementNodeIdentifier structuralId = new MVCViewElementNodeIdentifier(item.Value.ItemLabel);
				structuralId.Name = lookup.TextField.Id;
				item.Value.ItemLabel.NodeId = structuralId;
			}

			return lookup;
		}

		/// <summary>
		/// Chooses the catalog version for the popup. A version on the model comes first, then the
		/// ambient CategorizationCatalogVersionContext. The resolver's current version is used when
		/// neither exists, or when the document is editable and the current version is newer. With
		/// a stored version of 3 and a current version of 5, an editable document gets 5 and the
		/// View perspective gets 3.
		/// </summary>
		private static int GetCatalogVersionForCategoryPopup(MVCControllerBase<CategorizationEditModel> ctrl, string categoryTypeRefDataCode)
		{
			int? categorizationCatalogVersion = null;
			if (ctrl != null && ctrl.Model != null && ctrl.Model.CategorizationCatalogVersion != null && ctrl.Model.CategorizationCatalogVersion.HasValue)
			{
				int? catalogVersion = ctrl.Model.CategorizationCatalogVersion.Value;
				categorizationCatalogVersion = new int?(catalogVersion.Value);
			}
			else
			{
				var contextValue = CategorizationCatalogVersionContext.Current;

				if (contextValue != null)
				{
					categorizationCatalogVersion = new int?(CategorizationCatalogVersionContext.Current.Value);
				}
			}

			// Any perspective other than View counts as open for edit. A null controller or model
			// counts as not editable.
			bool isDocumentOpenForEdit = ctrl != null && ctrl.Model != null && ctrl.Model.CurrentPerspective != CategorizationEditPerspectiveEnum.View;


			// The resolver is queried only in these two cases. An editable document moves forward
			// to a newer version but never back to an older one.
			if (!categorizationCatalogVersion.HasValue || isDocumentOpenForEdit)
			{

				int currentCatalogVersion = CurrentCategorizationCatalogVersionResolver.GetCurrentCatalogVersion(UserContext.CurrentUserContext, categoryTypeRefDataCode);


				if (!categorizationCatalogVersion.HasValue)
				{
					return currentCatalogVersion;
				}
				else if (currentCatalogVersion > categorizationCatalogVersion.Value)
				{
					return currentCatalogVersion;
				}
			}

			return categorizationCatalogVersion.Value;
		}

		private static MVCViewElementOpenPageInModalDialogBoxTrigger CreateOpenPopupCategoryTrigger(MVCControllerBase<CategorizationEditModel> ctrl, Int64ValueNode itemId, int selectionRule, string categoryTypeRefDataCode, CategorizationSimpleItem config, int rowIdx,
			bool hasMultiSelection,
			CategorizationSystemConfig systemConfig, int categorizationCatalogVersion)
		{
			// The version is computed here from ctrl rather than taken from the
			// categorizationCatalogVersion argument. It is then assigned to the model, so ctrl,
			// Model and its CategorizationCatalogVersion node must be non-null.
			int usedCategorizationCatalogVersion = GetCatalogVersionForCategoryPopup(ctrl, categoryTypeRefDataCode);
			ctrl.Model.CategorizationCatalogVersion.Value = usedCategorizationCatalogVersion;
			var result = new MVCViewElementOpenPageInModalDialogBoxTrigger
			{
				AreaName = "Categories",
				ControllerName = "CategoryTreeView",

				ModalDialogId = "CategoriesWidow",
				IframeScrollBar = true,
				ShowTitle = true,
				ModalClose = true,
				ActionName = "Index",
				DialogWidth = 747,
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument
					{
						// The tree view receives its inputs as string or int wrappers. The
						// callback goes to OnCategorySelected on the calling controller for the
						// current model key.
						Name = "categTypeCode",
						Value = new StringValueWrapper(categoryTypeRefDataCode)
					},
					new MVCViewArgument
					{
						Name = "categSelectionRule",
						Value = new IntValueWrapper(selectionRule)
					},
					new MVCViewArgument
					{
						Name = "extraCallBackArgument",
						Value = new StringValueWrapper(itemId.Value + "|" + rowIdx + "|" + config.UniqueIdentifier)
					},
					new MVCViewArgument
					{
						Name = "hasMultiSelection",
						Value = new StringValueWrapper(hasMultiSelection.ToString())
					},
					new MVCViewArgument
					{
						Name = "categorizationCatalogVersion",
						Value = new StringValueWrapper(usedCategorizationCatalogVersion.ToString())
					}
				}),
				CallBackUrl = MVCHelper.CreateUrl(ctrl.ModelKey.Value, ctrl.AreaName, ctrl.ControllerName, "OnCategorySelected", false)
			};
			// A filter is added only when the config names a filtering item, that item exists in
			// the system config, and the current categorization already holds a child with that
			// identifier.
			if (!string.IsNullOrEmpty(config.FilteredByItem))
			{
				var filterConfig = (CategorizationSimpleItem)systemConfig.GetItemByIdentifier(config.FilteredByItem);
				if (filterConfig != null)
				{
					CategorizationModel currentCat = null;

					// CurrentCat is found only for these two controller types. For any other type
					// currentCat stays null, so the call on it below would throw.
					if (ctrl is CategorizationEditController)
					{
						var editController = (CategorizationEditController)(object)ctrl;
						currentCat = editController.Model.CurrentCat.Value;
					}
					else if (ctrl is AddCategorizationItemSupportController)
					{
						currentCat = ((AddCategorizationItemSupportController)(object)ctrl).Model.CurrentCat.Value;
					}

					CategorizationItemModel foundFilterItem = (CategorizationItemModel)currentCat.GetChildItemsByIdentifier(filterConfig.UniqueIdentifier).FirstOrDefault();
					if (foundFilterItem != null)
					{
						result.Arguments.Add(new MVCViewArgument
						{
							Name = "filterByCategoryTypeCode",
							Value = new StringValueWrapper(filterConfig.CategoryTypeRefDataCode)
						});
						// With prefix "p_" and identifier "Size", this gives
						// "p_Size_0_Lookup_LookupHiddenText", always at row 0. The form element
						// with that id is read when the popup opens and its value is URI-encoded.
						string elementIdToRead = $"{ctrl.Model.ViewElementsPrefix.Value}{filterConfig.UniqueIdentifier}_{0}_Lookup_LookupHiddenText";
						result.Arguments.Add(new MVCViewArgument
						{
							Name = "filterByCategoryCode",
							Value = new MVCViewFormElementArgumentValue(elementIdToRead)
							{
								AddEncodeUri = true
							}
						});
					}
				}
			}

			// The trigger is returned to CreateLookup, which adds it to the open button's OnClick
			// list.
			return result;
		}
	}
}
