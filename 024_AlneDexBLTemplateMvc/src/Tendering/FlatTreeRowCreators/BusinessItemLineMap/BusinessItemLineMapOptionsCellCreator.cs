/*
 * Builds the options column of a comparative map flat tree by attaching menus of action links to
 * the header cell and to each editable item row. AddHeaderContent calls CreateTopOptionsMenu,
 * which reads the instance's Boolean value nodes and flags to choose map-wide links. AddRowContent
 * calls CreateOptionsMenu with the row's line tag to choose per-line links. Most links post by
 * Ajax to actions on the cell's controller, sending the line identifier and the serialized
 * BusinessItemLineValues view model, and some run client-side JavaScript instead or as well. The
 * instance keeps a buyer context identifier and two id lists between AddRowContent calls, so the
 * order in which rows are rendered affects what each row menu sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
	/// <summary>
	/// Creation of a cell with buttons for actions in the comparative map
	/// </summary>
	[Serializable]
	public class BusinessItemLineMapOptionsCellCreator : IMVCViewFlatTreeContextCellCreator
    {
		#region Properties
		/// <summary>
		/// Business line configuration name.
		/// </summary>
		public string BusinessItemConfigName
        {
            get;
            set;
        }

		/// <summary>
		/// Boolean value node that indicates if map table show only active items.
		/// </summary>
		public BooleanValueNode HideRemovedLines
        {
            // CreateTopOptionsMenu reads HasValue on this node without a null check, so it must be
            // set before AddHeaderContent runs. A false value yields a collapse link for removed
            // lines and a true value yields an expand link.
            get;
            set;
        }

		/// <summary>
		/// Boolean value node that indicates if map table show extra items.
		/// </summary>
		public BooleanValueNode HideExtras
        {
            // Follows the same contract as HideRemovedLines but for extra lines: it must be set
            // before the header is built, false offers collapse and true offers expand.
            get;
            set;
        }

		/// <summary>
		/// Boolean value node that indicates if map table show alternative items.
		/// </summary>
		public BooleanValueNode HideAlternatives
        {
            // Follows the same contract for alternative lines. It is tested twice in
            // CreateTopOptionsMenu, false for the collapse link and true for the expand link, so
            // at most one of the two appears.
            get; set;
        }

		/// <summary>
		/// Boolean value node that indicates if it'll be available to edit the map.
		/// </summary>
		public BooleanValueNode HideEditMap
        {
            // The edit and finish-edit links appear only when this node is non-null, has a value
            // and that value is false. A null node or an unset value hides both links.
            get;
            set;
        }

		/// <summary>
		/// Boolean value node that indicates if map table is in edit state.
		/// </summary>
		public BooleanValueNode IsMapInEdition
        {
            // Consulted only when HideEditMap is false. A false value shows the edit link, a true
            // value shows the finish link (also gated by ShowOptionsThatSaveInformation), and null
            // or unset shows neither.
            get;
            set;
        }

		/// <summary>
		/// Boolean value node that indicates if its allowed to calculate analysis.
		/// </summary>
		public BooleanValueNode ShowCalculateAnalysisButton
        {
            // The calculate-analysis link is added only when this node and its value are non-null
            // and the value is true.
            get;
            set;
        }

		/// <summary>
		/// List of Supplier Ctx Ids.
		/// </summary>
		public List<string> ListOfSupplierCtxIds
        {
            // CreateOptionsMenu scans this list for ids whose suffix matches a line's flat tree
            // code. AddRowContent replaces it with an empty list at the first editable row and
            // whenever a row's buyer context differs from the recorded one.
            get;
            set;
        }


		/// <summary>
		/// List of Buyer Question Ctx Ids.
		/// </summary>
		public List<string> ListOfQuestionCtxIds
        {
            // Passed to CreateOptionsMenu alongside the supplier ids and reset by AddRowContent
            // under the same buyer context rule.
            get;
            set;
        }

		/// <summary>
		/// Boolean that indicates if the cells are editable.
		/// </summary>
		public bool EditableContent
        {
            // Gates all row content, because when false, AddRowContent adds neither the hidden
            // control nor the menu to item rows. It also gates the calculate-best-case link in the
            // header menu.
            get;
            set;
        }


		/// <summary>
		/// Boolean that indicates if the options that save information are shown.
		/// </summary>
		public bool ShowOptionsThatSaveInformation
        {
            // Gates the header links that persist or export data: finish edition, calculate best
            // case and export to Excel.
            get;
            set;
        }


		/// <summary>
		/// Buyer Question Identifier
		/// </summary>
		private string BuyerQuestionIdentifier
        {
            // Holds the buyer context id of the first editable item row seen, so AddRowContent can
            // tell when a later row belongs to a different context. The value survives between
            // calls on the same instance.
            get;
            set;
        }


		#endregion Properties

		#region Methods
		/// <summary>
		/// Creates Header Content for the Cell.
		/// </summary>
		/// <param name="cell"></param>
		public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
			// Assigning the class replaces any class the header cell already had, while
			// AddRowContent appends instead. The child collection is then replaced, so repeated
			// calls never accumulate menus.
			cell.CssClass = "NoBreakLine LeftSeparator";
			(cell as IMVCViewCompositeElement<MVCViewElement>).ChildElements = new MVCViewElementCollection<MVCViewElement>();


			// The instance's own nodes are passed as arguments. The method also reads
			// EditableContent, ShowOptionsThatSaveInformation and ShowCalculateAnalysisButton
			// directly from the instance.
			MVCViewContextMenu options = this.CreateTopOptionsMenu(cell.Controller, HideRemovedLines, HideExtras, HideAlternatives, HideEditMap, IsMapInEdition);
			MVCViewDiv optionsDiv = new MVCViewDiv();
			// The div is attached only when the menu has at least one link, and an empty menu
			// leaves the cell with no children.
			if (options != null && options.Links.Count > 0)
			{
				optionsDiv = CreateOptionsDiv(options);
				(cell as IMVCViewCompositeElement<MVCViewElement>).ChildElements.Add(optionsDiv);
			}
		}

		/// <summary>
		/// Creates Row Content for the Cell.
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="rowData"></param>
		public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // For editable item rows, the cell's children are cleared before a hidden
            // include/exclude control and the row menu are added. The class is appended so that
            // classes set earlier on the cell are kept, and the leading space separates them.
            cell.CssClass += " LeftSeparator";
            (cell as IMVCViewCompositeElement<MVCViewElement>).ChildElements = new MVCViewElementCollection<MVCViewElement>();
			if (rowData.RowCreator is BusinessItemLineMapHeaderRowCreator)
			{
				BusinessItemLineMapHeaderRowCreator headerRowCreator = (BusinessItemLineMapHeaderRowCreator)rowData.RowCreator;
			}
			else if (rowData.RowCreator is BusinessItemLineMapRowCreator)
			{
				BusinessItemLineMapRowCreator rowCreator = (BusinessItemLineMapRowCreator)rowData.RowCreator;
				// Header rows and non-editable rows end up with an emptied child collection and
				// nothing else.
				if (EditableContent)
				{
					//Create Line Control
					MVCViewHidden includeExcludeCBControl = null;
					// Only these three item types get the hidden control, and for any other type
					// the variable stays null when passed to CreateOptionsMenu. That method reads
					// the control only in its remove-alternative branch, where the type is
					// Alternative and the control therefore exists.
					if (rowCreator.Tag.ItemType == ItemLineTypeDataContract.Normal ||
						rowCreator.Tag.ItemType == ItemLineTypeDataContract.Extra ||
						rowCreator.Tag.ItemType == ItemLineTypeDataContract.Alternative)
					{
						includeExcludeCBControl = new MVCViewHidden();
						includeExcludeCBControl.Controller = cell.Controller;
						// Dots in the line identifier become underscores, so a line identifier of
						// 3.1 gives the id incl_excl_3_1_ctrl.
						includeExcludeCBControl.Id = "incl_excl_" + rowCreator.Tag.LineIdentifier.Value.Replace(".", "_") + "_ctrl";
						(cell as IMVCViewCompositeElement<MVCViewElement>).ChildElements.Add(includeExcludeCBControl);
					}	

					//Create Options:
					MVCViewContextMenu options = CreateOptionsMenu(rowCreator.Tag, rowData, cell.Controller, this.ListOfSupplierCtxIds, this.ListOfQuestionCtxIds, includeExcludeCBControl);
					MVCViewDiv optionsDiv = new MVCViewDiv();
					// The div is attached only when the menu has links, so rows with no applicable
					// actions show no options button.
					if (options != null && options.Links.Count > 0)
					{
						optionsDiv = CreateOptionsDiv(options);
						(cell as IMVCViewCompositeElement<MVCViewElement>).ChildElements.Add(optionsDiv);
					}

					//Creating the Supplier Item List
					if(string.IsNullOrEmpty(BuyerQuestionIdentifier))
					{
						// At the first editable row, both lists are replaced with empty lists and
						// the row's buyer context is recorded. This runs after the row's menu was
						// built, so that menu used the lists as they were before the reset, and
						// any JavaScript built from them already holds the ids as text.
						this.ListOfSupplierCtxIds = new List<string>();
						this.ListOfQuestionCtxIds = new List<string>();
						this.BuyerQuestionIdentifier = rowCreator.Tag.GetBuyerContextId();
					}
					else if (BuyerQuestionIdentifier != rowCreator.Tag.GetBuyerContextId())
					{
						// A row from a different buyer context also empties both lists, but the
						// stored identifier is not updated. Each later row whose context differs
						// from the first recorded one therefore clears the lists again.
						this.ListOfSupplierCtxIds = new List<string>();
						this.ListOfQuestionCtxIds = new List<string>();
					}
					
				}
			}

        }

		/// <summary>
		/// Create options menu.
		/// </summary>
		/// <param name="lineTag"></param>
		/// <param name="rowData"></param>
		/// <param name="ctrl"></param>
		/// <returns></returns>
		private static MVCViewContextMenu CreateOptionsMenu(BusinessItemLineMapTag lineTag, MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl, List<string> listOfSupplierCtxIds, List<string> listOfQuestionCtxIds, MVCViewHidden includeExcludeCBControl)
		{
			// Each call builds a new menu, and links are appended in a fixed order: revert, add
			// above, add below, add or remove alternative, exclude or include, then include
			// excluded alternatives. Each link is added only when its condition holds.
			MVCViewContextMenu menu = new MVCViewContextMenu();
			menu.CssClass = "MapContextMenu";
			// The client-side identifier gives each line its own menu id, so several row menus can
			// coexist on one page.
			menu.Id = "MapMenu_" + lineTag.GetClientSideIdentifier();
			menu.Controller = ctrl;
			menu.ButtonTitle = TenderingMessages.FlatTreeRowCreatorsOptionsText;

			// Revert is offered only for cancelled lines that were not created during the
			// analysis, so a cancelled line created during the analysis gets no revert link.
			if (lineTag.Canceled && !lineTag.CreatedOnAnalysis)
			{
				//Reverter alterações na Linha
				if (lineTag.ItemType == ItemLineTypeDataContract.Normal ||
					lineTag.ItemType == ItemLineTypeDataContract.Extra ||
					lineTag.ItemType == ItemLineTypeDataContract.Alternative)
                {
					MVCViewLink revertChangesLink = new MVCViewLink();
					// Link ids carry the flat tree row id so that each row's links are distinct,
					// and every per-line link below follows the same pattern.
					revertChangesLink.Id = string.Format("RevertLine_{0}", rowData.Id);
					revertChangesLink.Controller = ctrl;
					revertChangesLink.Text = TenderingMessages.FlatTreeRowCreatorsRevertlineText;
					(revertChangesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "RevertLine",
						UseAjax = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								// Every per-line server action receives the same two arguments:
								// the line identifier and the JSON of the BusinessItemLineValues
								// view model gathered on the client.
								Name = "LineId",
								Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
							},
							new MVCViewArgument()
							{
								Name = "viewModelsDataJSONString",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemLineValues")
								}
							}
						})
					});
					menu.Links.Add(revertChangesLink);
				}
			}

			//Cria Item
			if(lineTag.ItemType == ItemLineTypeDataContract.Normal)
            {
				// Normal lines get both insertion links whatever their cancelled or analysis
				// state.
				MVCViewLink addLineAboveLink = new MVCViewLink();
				addLineAboveLink.Id = string.Format("AddItemAbove_{0}", rowData.Id);
				addLineAboveLink.Controller = ctrl;
				addLineAboveLink.Text = TenderingMessages.FlatTreeRowCreatorsAddLineAboveText;
				(addLineAboveLink.OnClick).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = ctrl.AreaName,
					ControllerName = ctrl.ControllerName,
					ActionName = "AddItemAbove",
					UseAjax = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
					})
				});
				menu.Links.Add(addLineAboveLink);

				// This link is built the same way as the link above and differs only in its id
				// prefix, text and action name.
				MVCViewLink addLineBellowLink = new MVCViewLink();
				addLineBellowLink.Id = string.Format("AddItemBellow_{0}", rowData.Id);
				addLineBellowLink.Controller = ctrl;
				addLineBellowLink.Text = TenderingMessages.FlatTreeRowCreatorsAddLineBellowText;
				(addLineBellowLink.OnClick).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = ctrl.AreaName,
					ControllerName = ctrl.ControllerName,
					ActionName = "AddItemBellow",
					UseAjax = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
					})
				});
				menu.Links.Add(addLineBellowLink);

				//Cria Alternativa
				if (!lineTag.Canceled && !lineTag.CreatedOnAnalysis)
				{
					// Only a normal line that is not cancelled and was not created during the
					// analysis gets the create-alternative link.
					MVCViewLink createAlternativeLink = new MVCViewLink();
					createAlternativeLink.Id = string.Format("AddAlternative_{0}", rowData.Id);
					createAlternativeLink.Controller = ctrl;
					createAlternativeLink.Text = TenderingMessages.FlatTreeRowCreatorsAddAlternativeText;
					(createAlternativeLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "AddAlternative",
						UseAjax = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
					})
					});
					menu.Links.Add(createAlternativeLink);
				}
			}
			
			//Remove Criação de Alternativa
			else if (lineTag.ItemType == ItemLineTypeDataContract.Alternative && lineTag.CreatedOnAnalysis)
			{
				// Because this is an else branch, normal lines never reach it, and only
				// alternatives created during the analysis get a remove link.
				MVCViewLink removeAlternativeLink = new MVCViewLink();
				removeAlternativeLink.Id = string.Format("RemoveAlternative_{0}", rowData.Id);
				removeAlternativeLink.Controller = ctrl;
				removeAlternativeLink.Text = TenderingMessages.FlatTreeRowCreatorsRemoveAlternativeText;


				// With a null list, no client trigger is added and only the server action runs.
				if (listOfSupplierCtxIds != null)
				{
					StringBuilder itemList = new StringBuilder();
					int itemCounter = 0;
					foreach (string item in listOfSupplierCtxIds)
					{
						// The line's flat tree code has its dots replaced and is matched against
						// the end of each supplier id. For a code of 1.2 the suffix is 1_2, so
						// s1_1_2 and s2_1_2 match while s1_1_3 does not.
						if (item.EndsWith(lineTag.GetFlatTreeUniqueCode().Replace(".", "_")))
						{
							if (itemCounter > 0)
							{
								itemList.Append(",");
							}
							// Matched ids are quoted and comma-separated, giving an array body
							// such as 's1_1_2','s2_1_2'. When nothing matches, the body is empty
							// and the array is [].
							itemList.Append("'").Append(item).Append("'");
							itemCounter++;
						}
					}
					// This client trigger is added to OnClick before the server action trigger. It
					// passes the hidden control's client id and the matched supplier ids to
					// removeItemInComparativeMap, with the array body inserted at the {0}
					// placeholder of the concatenated template.
					removeAlternativeLink.OnClick.Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("removeItemInComparativeMap('" + includeExcludeCBControl.ClientId + "', [{0}]);", itemList.ToString())
				});
				}

				(removeAlternativeLink.OnClick).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = ctrl.AreaName,
					ControllerName = ctrl.ControllerName,
					ActionName = "RemoveAlternative",
					UseAjax = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
					})
				});
				menu.Links.Add(removeAlternativeLink);
			}

			//Exclui/Inclui Alternativa/Extra
			if (lineTag.ItemType == ItemLineTypeDataContract.Extra ||
				lineTag.ItemType == ItemLineTypeDataContract.Alternative ||
				lineTag.ItemType == ItemLineTypeDataContract.Normal)
            {
				// A null CountsToTotal value counts as false, so such a line gets the include link
				// rather than the exclude link.
				if(lineTag.Model.CountsToTotal.Value.GetValueOrDefault(false))
                {
					// The exclude action sets BlockForm, as the include action does, so the form
					// is blocked while the Ajax post runs.
					MVCViewLink excludeExtraAlternativeLink = new MVCViewLink();
					excludeExtraAlternativeLink.Id = string.Format("ExcludeExtraAlternative_{0}", rowData.Id);
					excludeExtraAlternativeLink.Controller = ctrl;
					excludeExtraAlternativeLink.Text = TenderingMessages.FlatTreeRowCreatorsExcludeItemText;

					if (listOfSupplierCtxIds != null)
					{
						StringBuilder itemList = new StringBuilder();
						int itemCounter = 0;
						foreach (string item in listOfSupplierCtxIds)
						{
							if (item.EndsWith(lineTag.GetFlatTreeUniqueCode().Replace(".", "_")))
							{
								if (itemCounter > 0)
								{
									itemList.Append(",");
								}
								itemList.Append("'").Append(item).Append("'");
								itemCounter++;
							}
						}
					}

					(excludeExtraAlternativeLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "ExcludeItem",
						UseAjax = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
						}),
						BlockForm = true
					});
					menu.Links.Add(excludeExtraAlternativeLink);
                }
				else
                {
					// Shown for lines that do not count toward the total, including lines whose
					// value is unset.
					MVCViewLink includeExtraAlternativeLink = new MVCViewLink();
					includeExtraAlternativeLink.Id = string.Format("IncludeExtraAlternative_{0}", rowData.Id);
					includeExtraAlternativeLink.Controller = ctrl;
					includeExtraAlternativeLink.Text = TenderingMessages.FlatTreeRowCreatorsIncludeItemText;
					if (listOfQuestionCtxIds != null)
					{
						StringBuilder itemList = new StringBuilder();
						int itemCounter = 0;
						foreach (string item in listOfQuestionCtxIds)
						{
							if (itemCounter > 0)
							{
								itemList.Append(",");
							}
							itemList.Append("'").Append(item).Append("'");
							itemCounter++;
						}
					}

					(includeExtraAlternativeLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "IncludeItem",
						UseAjax = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
						}),
						BlockForm = true
					});
					menu.Links.Add(includeExtraAlternativeLink);
				}
				
			}


			//Incluir Itens excluídos
			if (lineTag.ItemType == ItemLineTypeDataContract.Alternative)
			{
				// Lines without supplier items never get the include-excluded-alternatives link.
				if (lineTag.SupplierItems != null)
				{
					// The alternative itself must count toward the total, and at least one
					// supplier item must be an alternative whose CountsToTotal equals false. With
					// supplier values true, false and null, only the false one qualifies, because
					// a null nullable bool does not equal false.
					if (lineTag.Model.CountsToTotal.Value.GetValueOrDefault(false) && lineTag.SupplierItems.Count(x => x.Value.CountsToTotal.Value == false && x.Value.ItemType.Value == ItemLineTypeDataContract.Alternative) > 0)
					{
						// Like the exclude and include links, this action blocks the form while
						// posting the line id and view model JSON.
						MVCViewLink includeExcludedAlternativeLink = new MVCViewLink();
						includeExcludedAlternativeLink.Id = string.Format("IncludeExcludedAlternativeItems_{0}", rowData.Id);
						includeExcludedAlternativeLink.Controller = ctrl;
						includeExcludedAlternativeLink.Text = TenderingMessages.FlatTreeRowCreatorsIncludeExcludedAlternativeItemsText;

						if (listOfSupplierCtxIds != null)
						{
							StringBuilder itemList = new StringBuilder();
							int itemCounter = 0;
							foreach (string item in listOfSupplierCtxIds)
							{
								if (item.EndsWith(lineTag.GetFlatTreeUniqueCode().Replace(".", "_")))
								{
									if (itemCounter > 0)
									{
										itemList.Append(",");
									}
									itemList.Append("'").Append(item).Append("'");
									itemCounter++;
								}
							}
						}

						(includeExcludedAlternativeLink.OnClick).Add(new MVCViewElementCallActionTrigger()
						{
							AreaName = ctrl.AreaName,
							ControllerName = ctrl.ControllerName,
							ActionName = "IncludeExcludedAlternativeItems",
							UseAjax = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument()
						{
							Name = "LineId",
							Value = new StringValueWrapper(lineTag.LineIdentifier.Value)
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONString",
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{
								ViewModelName = new StringValueWrapper("BusinessItemLineValues")
							}
						}
					}),
							BlockForm = true
						});
						menu.Links.Add(includeExcludedAlternativeLink);
					}
				}
			}


			// The menu is returned even when it has no links, and both callers check Links.Count
			// before attaching it.
			return menu;
		}

		/// <summary>
		/// Creates top options menu bar.
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="hideRemovedLines"></param>
		/// <param name="hideExtras"></param>
		/// <param name="hideAlternatives"></param>
		/// <param name="hideEditMap"></param>
		/// <param name="isMapInEdition"></param>
		/// <returns></returns>
		public MVCViewContextMenu CreateTopOptionsMenu(MVCControllerBase ctrl, BooleanValueNode hideRemovedLines, BooleanValueNode hideExtras, BooleanValueNode hideAlternatives, BooleanValueNode hideEditMap, BooleanValueNode isMapInEdition)
		{
			// The header menu gets the same fixed id on every call, unlike row menus, which take
			// the line's client-side identifier.
			MVCViewContextMenu menu = new MVCViewContextMenu();
			menu.CssClass = "MapContextMenu";
			menu.Id = "MapMenuTop";
			menu.Controller = ctrl;
			menu.ButtonTitle = TenderingMessages.FlatTreeRowCreatorsOptionsText;


			// Both editing links require an explicit false here, and a null node, an unset value
			// or true hides them.
			if (hideEditMap != null && hideEditMap.HasValue && hideEditMap.Value.HasValue && !hideEditMap.Value.Value)
			{
				//Edit Map
				if (isMapInEdition != null && isMapInEdition.HasValue && isMapInEdition.Value.HasValue && !isMapInEdition.Value.Value)
				{
					// Entering edit mode uses GET with the view model JSON, while finishing edit
					// mode uses POST. Both block the form during the request.
					MVCViewLink editMapLink = new MVCViewLink();
					editMapLink.Id = "EditMap";
					editMapLink.Controller = ctrl;
					editMapLink.Text = TenderingMessages.FlatTreeRowCreatorsEditMap;
					(editMapLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "MakeMapEditable",
						UseAjax = true,
						Method = HttpVerbs.Get,
						BlockForm = true,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								Name = "viewModelsDataJSONString",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemLineValues")
								}
							}
						})
					});
					menu.Links.Add(editMapLink);
				}


				//Finish editing map
				if (isMapInEdition != null && isMapInEdition.HasValue && isMapInEdition.Value.HasValue && isMapInEdition.Value.Value && ShowOptionsThatSaveInformation)
				{
					// Finishing also requires ShowOptionsThatSaveInformation, so a map in edition
					// without save options shows neither editing link.
					MVCViewLink finishMapEditLink = new MVCViewLink();
					finishMapEditLink.Id = "FinishMapEdition";
					finishMapEditLink.Controller = ctrl;
					finishMapEditLink.Text = TenderingMessages.FlatTreeRowCreatorsFinishMapEdition;
					(finishMapEditLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "FinishMapEdition",
						UseAjax = true,
						Method = HttpVerbs.Post,
						BlockForm = true,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								Name = "viewModelsDataJSONString",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemLineValues")
								}
							}
						})
					});
					menu.Links.Add(finishMapEditLink);
				}
			}

			//Hide Columns
			MVCViewLink hideColumnsLink = new MVCViewLink();
			// Column hiding and showing run only in the browser and are added on every call, so
			// the top menu always has at least these two links.
			hideColumnsLink.Id = "RemoveSelectedColumns";
			hideColumnsLink.Controller = ctrl;
			hideColumnsLink.Text = TenderingMessages.FlatTreeRowCreatorsHideSelectedColumnsText;
			(hideColumnsLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
			{
				Javascript = string.Format("hideSelectColumnsComparativeMap();")
			});
			menu.Links.Add(hideColumnsLink);

			//Show Hidden Columns
			MVCViewLink showHiddenColumnsLink = new MVCViewLink();
			showHiddenColumnsLink.Id = "ShowHiddenColumns";
			showHiddenColumnsLink.Controller = ctrl;
			showHiddenColumnsLink.Text = TenderingMessages.FlatTreeRowCreatorsShowHiddenColumnsText;
			(showHiddenColumnsLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
			{
				Javascript = string.Format("showSelectColumnsComparativeMap();")
			});
			menu.Links.Add(showHiddenColumnsLink);

			// Both instance flags must be true, and neither is passed in as an argument.
			if (this.EditableContent && ShowOptionsThatSaveInformation)
			{
				//Calculate Best Case
				MVCViewLink calculateBestCaseLink = new MVCViewLink();
				calculateBestCaseLink.Id = "CalculateBestCase";
				calculateBestCaseLink.Controller = ctrl;
				calculateBestCaseLink.Text = TenderingMessages.FlatTreeRowCreatorsCalculateBestCaseText;
				(calculateBestCaseLink.OnClick).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = ctrl.AreaName,
					ControllerName = ctrl.ControllerName,
					ActionName = "CalculateBestCase",
					UseAjax = true,
					Method = HttpVerbs.Post,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								Name = "viewModelsDataJSONString",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemLineValues")
								}
							}
					})
				});
				menu.Links.Add(calculateBestCaseLink);
			}

			// A null node or a null value hides this link, and the link posts to
			// CalculateAnalysisInformation with the view model JSON.
			if (this.ShowCalculateAnalysisButton != null && this.ShowCalculateAnalysisButton.Value != null && this.ShowCalculateAnalysisButton.Value.Value)
			{
				//Calculate Analysis Information
				MVCViewLink calculateBestCaseLink = new MVCViewLink();
				calculateBestCaseLink.Id = "CalculateAnalysisInformation";
				calculateBestCaseLink.Controller = ctrl;
				calculateBestCaseLink.Text = TenderingMessages.FlatTreeRowCreatorsCalculateAnalysisInformationText;
				(calculateBestCaseLink.OnClick).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = ctrl.AreaName,
					ControllerName = ctrl.ControllerName,
					ActionName = "CalculateAnalysisInformation",
					UseAjax = true,
					Method = HttpVerbs.Post,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								Name = "viewModelsDataJSONString",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemLineValues")
								}
							}
					})
				});
				menu.Links.Add(calculateBestCaseLink);
			}

			//Include/ Remover canceladas
			if (hideRemovedLines.HasValue)
			{
				// When the node has a value, exactly one of collapse or expand is added, and an
				// unset node adds neither.
				if (!hideRemovedLines.Value.Value)
				{
					//Remover dos Canceladas
					MVCViewLink hideRemovedLinesLink = new MVCViewLink();
					// Each toggle link pairs an Ajax call to the controller, which carries no
					// arguments, with a JavaScript function that changes the rows visible on the
					// page.
					hideRemovedLinesLink.Id = "CollapseRemovedLines";
					hideRemovedLinesLink.Controller = ctrl;
					hideRemovedLinesLink.Text = TenderingMessages.FlatTreeRowCreatorsCollapseRemovedLinesText;
					(hideRemovedLinesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "CollapseRemovedLines",
						UseAjax = true
					});
					(hideRemovedLinesLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("collapseRemovedLinesComparativeMap();")
					});
					menu.Links.Add(hideRemovedLinesLink);
				}
				else if (hideRemovedLines.Value.Value)
				{
					//Mostrar Canceladas
					MVCViewLink showRemovedLinesLink = new MVCViewLink();
					showRemovedLinesLink.Id = "ExpandRemovedLines";
					showRemovedLinesLink.Controller = ctrl;
					showRemovedLinesLink.Text = TenderingMessages.FlatTreeRowCreatorsExpandRemovedLinesText;
					(showRemovedLinesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "ExpandRemovedLines",
						UseAjax = true
					});
					(showRemovedLinesLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("expandRemovedLinesComparativeMap();")
					});
					menu.Links.Add(showRemovedLinesLink);
				}
			}
			// The extra lines get the same collapse-or-expand choice as removed lines.
			if (hideExtras.HasValue)
			{
				if (!hideExtras.Value.Value)
				{
					//Remover dos Extras
					MVCViewLink hideExtraLinesLink = new MVCViewLink();
					hideExtraLinesLink.Id = "CollapseExtraLines";
					hideExtraLinesLink.Controller = ctrl;
					hideExtraLinesLink.Text = TenderingMessages.FlatTreeRowCreatorsCollapseExtraLinesText;
					(hideExtraLinesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "CollapseExtraLines",
						UseAjax = true
					});
					(hideExtraLinesLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("collapseExtraLinesComparativeMap();")
					});
					menu.Links.Add(hideExtraLinesLink);
				}
				else if (hideExtras.Value.Value)
				{
					//Mostrar Extras
					MVCViewLink showExtraLinesLink = new MVCViewLink();
					showExtraLinesLink.Id = "ExpandExtraLines";
					showExtraLinesLink.Controller = ctrl;
					showExtraLinesLink.Text = TenderingMessages.FlatTreeRowCreatorsExpandExtraLinesText;
					(showExtraLinesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "ExpandExtraLines",
						UseAjax = true
					});
					(showExtraLinesLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("expandExtraLinesComparativeMap();")
					});
					menu.Links.Add(showExtraLinesLink);
				}
			}
			// Alternatives are handled in two separate tests, false for collapse here and true for
			// expand below, which gives the same outcome as an if-else.
			if (hideAlternatives.HasValue)
			{
				if (!hideAlternatives.Value.Value)
				{
					//Remover das Alternativas
					MVCViewLink hideAlternativeLinesLink = new MVCViewLink();
					hideAlternativeLinesLink.Id = "CollapseAlternativeLines";
					hideAlternativeLinesLink.Controller = ctrl;
					hideAlternativeLinesLink.Text = TenderingMessages.FlatTreeRowCreatorsCollapseAlternativeLinesText;

					(hideAlternativeLinesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "CollapseAlternativeLines",
						UseAjax = true
					});
					(hideAlternativeLinesLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("collapseAlternativeLinesComparativeMap();")
					});
					menu.Links.Add(hideAlternativeLinesLink);
				}
			}
			if (hideAlternatives.HasValue)
			{
				if (hideAlternatives.Value.Value)
				{
					//Mostrar Alternativas
					MVCViewLink showAlternativeLinesLink = new MVCViewLink();
					showAlternativeLinesLink.Id = "ExpandAlternativeLines";
					showAlternativeLinesLink.Controller = ctrl;
					showAlternativeLinesLink.Text = TenderingMessages.FlatTreeRowCreatorsExpandAlternativeLinesText;
					(showAlternativeLinesLink.OnClick).Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = ctrl.AreaName,
						ControllerName = ctrl.ControllerName,
						ActionName = "ExpandAlternativeLines",
						UseAjax = true
					});
					(showAlternativeLinesLink.OnClick).Add(new MVCViewElementJavascriptTrigger()
					{
						Javascript = string.Format("expandAlternativeLinesComparativeMap();")
					});
					menu.Links.Add(showAlternativeLinesLink);
				}
			}


			// Export uses GET with the view model JSON and blocks the form while the request runs.
			if (this.ShowOptionsThatSaveInformation)
			{
				//Export to Excel
				MVCViewLink exportToExcelLink = new MVCViewLink();
				exportToExcelLink.Id = "ExportToExcel";
				exportToExcelLink.Controller = ctrl;
				exportToExcelLink.Text = TenderingMessages.FlatTreeRowCreatorsExportExcelText;
				(exportToExcelLink.OnClick).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = ctrl.AreaName,
					ControllerName = ctrl.ControllerName,
					ActionName = "ExportToExcel",
					UseAjax = true,
					Method = HttpVerbs.Get,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								Name = "viewModelsDataJSONString",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemLineValues")
								}
							}
					})
				});
				menu.Links.Add(exportToExcelLink);
			}
			// Links in the returned menu follow a fixed order: editing links, column links,
			// calculation links, the three toggles, then export.
			return menu;
		}


		/// <summary>
		/// Create Options div.
		/// </summary>
		/// <param name="elem"></param>
		/// <returns></returns>
		private static MVCViewDiv CreateOptionsDiv(MVCViewElement elem)
        {
            // The wrapper div takes the wrapped element's controller and holds that element as its
            // only child.
            MVCViewDiv outerDiv = new MVCViewDiv();
            outerDiv.Controller = elem.Controller;
            outerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            outerDiv.ChildElements.Add(elem);

            return outerDiv;
        }

		/// <summary>
		/// Create post back arguments.
		/// </summary>
		/// <param name="rowId"></param>
		/// <param name="pimId"></param>
		/// <param name="destinationLineIdentifier"></param>
		/// <returns></returns>
		private static string CreatePostBackArguments(string rowId, string pimId, string destinationLineIdentifier)
        {
            string argsResult = string.Empty;
            argsResult += string.Format("rowId ={0}", rowId);
            argsResult += string.Format("& pimId ={0}", pimId);
            argsResult += string.Format("& destinationLineIdentifier ={0}", destinationLineIdentifier);
            return argsResult;
        }
		#endregion Methods
	}
}
