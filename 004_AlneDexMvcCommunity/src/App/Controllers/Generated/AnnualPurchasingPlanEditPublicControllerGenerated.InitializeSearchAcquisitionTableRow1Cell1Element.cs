/*
 * Builds the search-by-category part of a view as a tree of elements. The tree holds table cells,
 * a nested filter table, a label, a tag list bound to model data and a link that opens a category
 * picker in a modal dialog. Each Initialize method creates its element only when its backing field
 * is null and sets ParentElement from a field that should already hold the parent. It then calls
 * the child initializers and adds their fields to its ChildElements or Cells collection. A method
 * assigns its own field before calling any child, so children can read that field as their parent;
 * calling a method again does nothing.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel> 
	{
		
		#region Category codes acquisition
		
		public virtual void InitializeSearchAcquisitionTableRow1Cell1Element()
		{
			
			// The null guard makes the method idempotent: a second call keeps the existing cell
			// and adds no second label.
			if(_tblSearchAcquisitionTableTrRow1TdCell1 == null)
			{
				// ParentElement takes whatever the row field holds right now, so the row should be
				// created before this cell or the parent link stays null.
				_tblSearchAcquisitionTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _tblSearchAcquisitionTableTrRow1
				};
				// The collection must exist before the Add below, and the cell field is already
				// assigned, so the label initializer can use it as its parent.
				_tblSearchAcquisitionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryCodesAcquisitionLabelElement();
				_tblSearchAcquisitionTableTrRow1TdCell1.ChildElements.Add(_lblCategoryCodesAcquisitionLabel);
			}
		}
		
		public virtual void InitializeCategoryCodesAcquisitionLabelElement()
		{
			if(_lblCategoryCodesAcquisitionLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var helpTextText = new StringValueWrapper("UNSPSC Code: ");
				_lblCategoryCodesAcquisitionLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblCategoryCodesAcquisitionLabel")
				{
					Controller = this,
					Id = "lblCategoryCodesAcquisitionLabel",
					ParentElement = _tblSearchAcquisitionTableTrRow1TdCell1,
					HelpText = helpTextText,
					Title = helpTextText,
					Text = helpTextText
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty Language and its Value, or an empty string when it has no
				// value.
				if(_lblCategoryCodesAcquisitionLabel.Text is StringFormatValueWrapper)
				{
					var valuesString = new List<object>();
					var stringFormatWrapper = _lblCategoryCodesAcquisitionLabel.Text as StringFormatValueWrapper;
					foreach(var formatText in stringFormatWrapper.Values)
					{
						valuesString.Add(new  
						{
							Language = String.Empty,
							Value = formatText.HasValue ? formatText.Value: String.Empty
						});					
					}
					
					// The list is stored as JSON in a data-sentencevalues HTML attribute, in the
					// form JsonHelper produces for attributes.
					_lblCategoryCodesAcquisitionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesString);
				}
			}
		}
		
		public virtual void InitializeSearchAcquisitionTableRow1Cell2Element()
		{
			
			if(_tblSearchAcquisitionTableTrRow1TdCell2 == null)
			{
				// This Field cell holds the nested filter table instead of a plain input.
				_tblSearchAcquisitionTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _tblSearchAcquisitionTableTrRow1
				};
				_tblSearchAcquisitionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTblCategoryAcqFilterTagElement();
				_tblSearchAcquisitionTableTrRow1TdCell2.ChildElements.Add(_tblTblCategoryAcqFilterTag);
			}
		}
		
		public virtual void InitializeTblCategoryAcqFilterTagElement()
		{
			if(_tblTblCategoryAcqFilterTag == null)
			{
				// The nested table gets two rows, the tag row and then the add-link row. The order
				// of the Add calls sets the order in which the rows appear.
				_tblTblCategoryAcqFilterTag = new MVCViewTable(null)
				{
					Controller= this,
					Id = "tblTblCategoryAcqFilterTag",
					CssClass = "Form",
					ParentElement = _tblSearchAcquisitionTableTrRow1TdCell2,				
				};
				_tblTblCategoryAcqFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetrCategoryAcqFilterTagElement();		
				_tblTblCategoryAcqFilterTag.ChildElements.Add(_trtrCategoryAcqFilterTag);
				InitializetrCategoryAcqFilterAddElement();		
				_tblTblCategoryAcqFilterTag.ChildElements.Add(_trtrCategoryAcqFilterAdd);
			}
		}
		
		public virtual void InitializetrCategoryAcqFilterTagElement()
		{
			if(_trtrCategoryAcqFilterTag == null)
			{
				// The row is parented to the nested table field, which its caller assigns before
				// calling this method.
				_trtrCategoryAcqFilterTag = new MVCViewTableRow(null)
				{
					Controller= this,
					Id = "trtrCategoryAcqFilterTag",
					ParentElement = _tblTblCategoryAcqFilterTag,
				};
				_trtrCategoryAcqFilterTag.Cells = new MVCViewTableCellCollection();
				InitializetdCategoryAcqFilterTagElement();
				_trtrCategoryAcqFilterTag.Cells.Add(_tdtdCategoryAcqFilterTag);
			}
		}
		
		public virtual void InitializetdCategoryAcqFilterTagElement()
		{
			if(_tdtdCategoryAcqFilterTag == null)
			{
				// This cell holds only the tag list, and it has no CssClass.
				_tdtdCategoryAcqFilterTag = new MVCViewTableCell(null)
				{
					Controller= this,
					Id = "tdtdCategoryAcqFilterTag",
					ParentElement = _trtrCategoryAcqFilterTag,				
				};
				_tdtdCategoryAcqFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryAcqFilterTagElement();	
				_tdtdCategoryAcqFilterTag.ChildElements.Add(_tagCategoryAcqFilterTag);
			}
		}
		
		public virtual void InitializeCategoryAcqFilterTagElement()
		{			
			if(_tagCategoryAcqFilterTag == null)
			{
				// The help text and title are empty strings, and the tag sets no Text.
				var helpTextText = new StringValueWrapper("");
				// ValueNode is a lambda, so SelectedCategoriesAcquisitionDelete is read when the
				// element evaluates it. CategoriesAcquisitionFilterList, by contrast, is read now
				// and passed to the item creator. The creator builds one tag item per category
				// node, showing Description and carrying Code as the value. Each item targets this
				// controller's DeleteCategoryAcqFilterTag action with the current context URL and
				// model key.
				_tagCategoryAcqFilterTag = new MVCViewTag("Community.App.AnnualPurchasingPlanEditPublic.tagCategoryAcqFilterTag")
				{
					Controller = this,
					Id = "tagCategoryAcqFilterTag",
					ValueNode = ()=> Model.SelectedCategoriesAcquisitionDelete,
					ParentElement = _tdtdCategoryAcqFilterTag,
					HelpText = helpTextText,
					Title = helpTextText,
					ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(
							valueNodeCollection: Model.CategoriesAcquisitionFilterList
							, elementSelectorRoutine: (MVCViewElementValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel, MVCViewTagItem>) new MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>
							(
								item => new MVCViewTagItem()
								{
									Span = item.Value.Description,
									Value = item.Value.Code,
									AreaName = new StringValueWrapper(this.AreaName),
									Controller = new StringValueWrapper(this.ControllerName),
									Action = new StringValueWrapper("DeleteCategoryAcqFilterTag"),
									ContextUrl = CurrentContextUrl,
									ModelKey = new StringValueWrapper(this.ModelKey.Value)
								}
							 )
						)
				};	
				
				// ReferenceEquals avoids any overloaded equality on the node type. Only a
				// non-null, enabled node gets a NodeId, and the NodeId is named after the tag's
				// Id.
				if (!object.ReferenceEquals(Model.SelectedCategoriesAcquisitionDelete, null) && Model.SelectedCategoriesAcquisitionDelete.IsEnabled)
				{
					var modelIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedCategoriesAcquisitionDelete);
					modelIdentifier.Name = "tagCategoryAcqFilterTag";
					Model.SelectedCategoriesAcquisitionDelete.NodeId = modelIdentifier;
				}									
			}
		}
		
		public virtual void InitializetrCategoryAcqFilterAddElement()
		{
			if(_trtrCategoryAcqFilterAdd == null)
			{
				_trtrCategoryAcqFilterAdd = new MVCViewTableRow(null)
				{
					Controller= this,
					Id = "trtrCategoryAcqFilterAdd",
					ParentElement = _tblTblCategoryAcqFilterTag,
				};
				_trtrCategoryAcqFilterAdd.Cells = new MVCViewTableCellCollection();
				InitializetdCategoryAcqFilterAddElement();
				_trtrCategoryAcqFilterAdd.Cells.Add(_tdtdCategoryAcqFilterAdd);
			}
		}
		
		public virtual void InitializetdCategoryAcqFilterAddElement()
		{
			if(_tdtdCategoryAcqFilterAdd == null)
			{
				_tdtdCategoryAcqFilterAdd = new MVCViewTableCell(null)
				{
					Controller= this,
					Id = "tdtdCategoryAcqFilterAdd",
					ParentElement = _trtrCategoryAcqFilterAdd,				
				};
				_tdtdCategoryAcqFilterAdd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryCodesAcquisitionElement();	
				_tdtdCategoryAcqFilterAdd.ChildElements.Add(_lnkCategoryCodesAcquisition);
			}
		}

		public virtual void InitializeCategoryCodesAcquisitionElement()
		{			
			if(_lnkCategoryCodesAcquisition == null)
			{
				var helpTextText = new StringValueWrapper("Add Categories");
				// The trigger opens Categories/CategoryTreeView/Index in a dialog 747 pixels wide.
				// Esc does not close it, but clicking the modal backdrop can. When the picker
				// finishes, it calls back to SelectCategoryAcqFilter on this page, addressed
				// through the current model key.
				var lnkCategoryCodesAcquisitionModalTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "CategoryCodesAcqModal",
					DialogWidth = 747,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Categories",
					ControllerName = "CategoryTreeView",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// Every argument is sent as a string, so the single-selection flag
								// travels as the text "false" rather than as a bool.
								Name = "categTypeCode",
								Value = new StringValueWrapper("UNSPSC")
							}
							, new MVCViewArgument()
							{
								Name = "categSelectionRule",
								Value = new StringValueWrapper("1")
							}
							, new MVCViewArgument()
							{
								Name = "extraCallBackArgument",
								Value = new StringValueWrapper("UNSPSC")
							}
							, new MVCViewArgument()
							{
								Name = "hasMultiSelection",
								Value = new StringValueWrapper("false")
							}
						}
					),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanEditPublic", "SelectCategoryAcqFilter")
				};
				// OpenInNewWindow is a delegate that always yields false, so the link never opens
				// a new window on its own and the click goes to the modal trigger.
				_lnkCategoryCodesAcquisition = new MVCViewLink("Community.App.AnnualPurchasingPlanEditPublic.lnkCategoryCodesAcquisition")
				{
					Controller = this,
					Id = "lnkCategoryCodesAcquisition",
					CssClass = "FenlalioBlueButton ActionLink",
					ParentElement = _tdtdCategoryAcqFilterAdd,
					HelpText = helpTextText,
					Title = helpTextText,
					Text = helpTextText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(new Func<bool>(() => false))
				};
				// Same serialization as for the label: it applies only when the link's Text is a
				// StringFormatValueWrapper.
				if(_lnkCategoryCodesAcquisition.Text is StringFormatValueWrapper)
				{
					var valuesString = new List<object>();
					var stringFormatWrapper = _lnkCategoryCodesAcquisition.Text as StringFormatValueWrapper;
					foreach(var formatText in stringFormatWrapper.Values)
					{
						valuesString.Add(new  
						{
							Language = String.Empty,
							Value = formatText.HasValue ? formatText.Value: String.Empty
						});					
					}
					
					_lnkCategoryCodesAcquisition.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesString);
				}
				//bind the modal dialog trigger...
				_lnkCategoryCodesAcquisition.OnClick.Add(lnkCategoryCodesAcquisitionModalTrigger);
				// The link and the key of the dialog's target action, CategoryTreeView.Index, go
				// to GetServiceActionConfiguration after the trigger is bound, so any
				// configuration it applies sees the finished link.
				GetServiceActionConfiguration
				(
					new string[]
					{
						"CategoryTreeView.Index"
					},
					_lnkCategoryCodesAcquisition
				);
			}
		}
		#endregion
		
		public virtual void InitializeSearchAcquisitionTableRow1Cell3Element()
		{
			
			// The Validation cell is created empty. Its ChildElements collection is never created
			// here, so code that adds to it must create the collection first.
			if(_tblSearchAcquisitionTableTrRow1TdCell3 == null)
			{
				_tblSearchAcquisitionTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblSearchAcquisitionTableTrRow1
				};
			}
		}
		
		public virtual void InitializeSearchAcquisitionTableRow2Element()
		{
			
			if(_tblSearchAcquisitionTableTrRow2 == null)
			{
				// Row 2 is parented to the outer search table field, not to row 1, so it is a
				// sibling of row 1.
				_tblSearchAcquisitionTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow2",
					ParentElement = _tblSearchAcquisitionTable
				};
				// Cells are added in column order 1, 2, 3. Each initializer runs before its Add,
				// so the field being added has already been assigned.
				_tblSearchAcquisitionTableTrRow2.Cells = new MVCViewTableCellCollection();
					InitializeSearchAcquisitionTableRow2Cell1Element();
					_tblSearchAcquisitionTableTrRow2.Cells.Add(_tblSearchAcquisitionTableTrRow2TdCell1);
					InitializeSearchAcquisitionTableRow2Cell2Element();
					_tblSearchAcquisitionTableTrRow2.Cells.Add(_tblSearchAcquisitionTableTrRow2TdCell2);
					InitializeSearchAcquisitionTableRow2Cell3Element();
					_tblSearchAcquisitionTableTrRow2.Cells.Add(_tblSearchAcquisitionTableTrRow2TdCell3);
			}
		}
	}
}
