/*
 * Lazily builds the view-element tree for the general-info table inside the acquisitions fieldset:
 * the table holds rows, each row holds cells, and the cells hold a label, a category tag and a
 * span. Every Initialize method checks its own backing field, creates the element only when that
 * field is null, sets Controller to this controller and ParentElement to the parent's backing
 * field, then calls its children's initializers and adds the fields they filled. A parent is
 * always created before its children, so a child's ParentElement reads an already-assigned field.
 * A second call finds the fields set and changes nothing, so the tree is built once per controller
 * instance.
 */
using System;
using System.Web.Mvc;
using System.Web;
using System.Collections.Generic;
using System.Xml.Serialization;

//Framework's Namespace
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using AlneDex.BLTemplate.Mvc.App.Controllers;

//Present project's dependencies
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
	public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel> 
	{
		/// <summary>
		/// Each row is added right after its initializer runs, so the order of these calls is the
		/// order of the table's children, and the row field is read only once its initializer has
		/// filled it.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableElement()
		{
			// A non-null field means the table and its whole subtree already exist, so the call
			// returns without rebuilding or adding rows twice.
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable == null)
			{
				// ParentElement takes the fieldset field as it stands at this moment, so that
				// element must be set up before this call if the table is to have a parent.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable = new MVCViewTable()
				{
			        Controller = this,
			        Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable",
					CssClass = "Form",
			    		ParentElement = _fdsAcquisitionsGeneralInfoFieldSet
				};

				// The collection has to exist before any row is added below.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5);
				// The sub-procedure-type row sits between Row5 and Row6, so it is the seventh
				// child, and Row6 is the eighth: fourteen rows in all, Row0 to Row12 plus this
				// one.
				InitializeSubProcedureTypeRowElement();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._trSubProcedureTypeRow);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Element();			
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12);
			}		
		}
		
		/// <summary>
		/// Builds the first row with three cells in order; its ParentElement is the table field,
		/// which the table initializer has already assigned when it calls this.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Element()
		{
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0 == null)
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0 = new MVCViewTableRow()
				{
			        Controller = this,
			        Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0",
			    		ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
				};
      						
				// Cells go into a separate cell collection rather than ChildElements, and it must
				// be created before the three adds.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell1Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1);
				
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell2Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2);
				
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell3Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3);
			}					
		}
		
		/// <summary>
		/// The label cell is 35% wide and the field cell beside it 50%, so these two take 85% of
		/// the row.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell1Element()
		{
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 == null)
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 = new MVCViewTableCell()
				{
			        Controller = this,
			        Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell1",
					CssClass = "Label",				
					Width = new Unit("35%"),
			    		ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0
				};
      						
				// The cell's child list is created before the label is added to it.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryLabelElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ChildElements.Add(this._lblCategoryLabel);
			}					
		}
		
		/// <summary>
		/// The label's HelpText, Title and Text all share one wrapper, so the tooltip, help and
		/// visible text show the same string.
		/// </summary>
		public virtual void InitializeCategoryLabelElement()
		{
			if (this._lblCategoryLabel == null)
			{
				 var compositeValueWrapper = new StringValueWrapper("UNSPSC Code:");
				this._lblCategoryLabel = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblCategoryLabel")
				{
			        Controller = this,
			        Id = "lblCategoryLabel",
			    	ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1,
					HelpText = compositeValueWrapper, 
					Title = compositeValueWrapper,
					Text = compositeValueWrapper
				};
				
				// This branch runs only when Text reads back as a StringFormatValueWrapper; it
				// then turns each format value into a pair with an empty Key, and a value with
				// none becomes an empty string, e.g. values "a" and none give
				// [{Key:"",Value:"a"},{Key:"",Value:""}].
				if (this._lblCategoryLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper compositeValueWrapperSentence = this._lblCategoryLabel.Text as StringFormatValueWrapper;
					foreach (var item in compositeValueWrapperSentence.Values)
					{
					    sentenceValues.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
					}

					// The pairs are serialized into the data-sentencevalues HTML attribute for use
					// on the client side.
					this._lblCategoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
			}		
		}
		
		/// <summary>
		/// The field cell holds the category tag and then the span, so the span follows the tag in
		/// child order.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell2Element()
		{
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 == null)
			{
				// This cell's CSS classes add HideRemoveButton next to Field.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 = new MVCViewTableCell()
				{
			        Controller = this,
			        Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell2",
					CssClass = "Field HideRemoveButton",				
					Width = new Unit("50%"),
			    		ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0
				};
      						
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryTagElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements.Add(this._tagCategoryTag);
				
				InitializeCategoryNullElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2.ChildElements.Add(this._spnCategoryNull);
			}					
		}
		
		/// <summary>
		/// Builds the tag that lists the acquisition's categories, each entry carrying a delete
		/// action.
		/// </summary>
		public virtual void InitializeCategoryTagElement()
		{
			if (this._tagCategoryTag == null)
			{
				 var compositeValueWrapper = new StringValueWrapper("");
				// HelpText and Title share one empty wrapper, so both start blank.
				this._tagCategoryTag = new MVCViewTag("BusinessLine.App.ViewPlannedAcquisition.tagCategoryTag")
				{
			        Controller = this,
			        Id = "tagCategoryTag",
					ValueNode = delegate() {return this.Model.SelectedCategoryDelete;},
					IsVisible = new DelegateValueWrapper<bool?>(()=>{return this.Model.AcquisitionCategoryList.HasValue ;}),
			    	ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2,
					HelpText = compositeValueWrapper, 
					Title = compositeValueWrapper, 
					ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(this.Model.AcquisitionCategoryList, new MVCViewTagItemValueNodeCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(item => new MVCViewTagItem(){
						 Span = (item.Value as CategoryRefDataModel).Description,
						 Value = (item.Value as CategoryRefDataModel).Code,
                        AreaName = new StringValueWrapper(AreaName),
                        Controller = new StringValueWrapper(ControllerName),
                        Action = new StringValueWrapper("DeleteCategoryTag"),
						ContextUrl = this.CurrentContextUrl,
						ModelKey = new StringValueWrapper(ModelKey.Value),
					}))
				};
				
				// object.ReferenceEquals tests for null without calling any overloaded ==
				// operator; a null or disabled node keeps its existing NodeId.
				if (!object.ReferenceEquals(this.Model.SelectedCategoryDelete, null) && this.Model.SelectedCategoryDelete.IsEnabled)
				{
					 // The identifier wraps the selected node and is named after the tag's Id, so
					 // the node is tied to the element "tagCategoryTag".
					 var identifier = new MVCViewElementNodeIdentifier(this.Model.SelectedCategoryDelete);
					identifier.Name = "tagCategoryTag";
					
					this.Model.SelectedCategoryDelete.NodeId = identifier;
				}
}
		}
	}
}
