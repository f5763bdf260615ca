/*
 * Lazily builds part of the edit view's element tree for searching needs: a search button that
 * posts back to the SearchNeeds action, an empty cell in row 0 of the search table, and row 1 of
 * that table, which holds a label cell and a field cell with a nested table around a category tag
 * element bound to the model. Each Initialize method creates its element only while its backing
 * field is null, sets the parent to an already assigned field, and then builds its children. Each
 * child Initialize call comes before the child is added, so the collections never receive a null
 * field. Each element is registered once by name through AddViewElementInstance, so repeated calls
 * reuse the existing instances.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;	
    using Fenlalio.CommonLibrary.MvcLib.Controllers;	
    using Fenlalio.CommonLibrary.MvcLib.Expressions;	
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;	
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;	
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;    
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


	/// <summary>
	/// Generated controller for mvc view {@@AnnualPurchasingPlanEdit}
	/// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {    
        public virtual void InitializeSearchNeedsButtonElement()
        {
            // The null guard makes the method idempotent: a second call leaves the button, its
            // triggers and its registration untouched, so the OnClick trigger is never added
            // twice.
            if (_btnSearchNeedsButton == null)
            {            
                // ParentElement takes whatever _divSearchNeedDiv holds at this moment, so the div
                // should be initialized before this method runs if the button is to be linked to
                // it.
                this._btnSearchNeedsButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton
            {
                Controller = this,
                Id = "btnSearchNeedsButton",
                CssClass = "VortalSearchInsideButton",
                ParentElement = this._divSearchNeedDiv
            }

    
			;				
				// Initialize _btnSearchNeedsButton
				
				_btnSearchNeedsButton.Text = new StringValueWrapper(@""); 
								        
			    // This block only does work when the text is a format wrapper. It turns each
			    // format value into an object with an empty Value and the value's text, or an
			    // empty string when the value has none, and stores the list as JSON in the
			    // data-sentencevalues attribute.
			    if(_btnSearchNeedsButton.Text is StringFormatValueWrapper)
		        {
		            List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _btnSearchNeedsButton.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        // For example, a format wrapper with one value "5" and one value without a
                        // value yields [{Value:"",Text:"5"},{Value:"",Text:""}].
                        values.Add(new
                        {
                            Value = string.Empty,
                            Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _btnSearchNeedsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				
    
				               
				// Clicking sends an Ajax postback to the SearchNeeds action of this controller's
				// area and controller. The form is submitted rather than bypassed, and it is
				// blocked while the request runs.
				_btnSearchNeedsButton.OnClick.Add(new MVCViewElementPostBackTrigger{ 
				    AreaName = AreaName, 
				    ControllerName = ControllerName, 
				    BypassFormSubmit = false, 
				    ActionName = "SearchNeeds", 
				    UseAjax = true,
				    BlockForm = true
				});
				
				// Runs after the click trigger is attached, passing the button together with the
				// "AnnualPurchasingPlanEdit.SearchNeeds" key, so any configuration applied here
				// sees the finished trigger list.
				GetServiceActionConfiguration(new [] { "AnnualPurchasingPlanEdit.SearchNeeds" }, _btnSearchNeedsButton);
				
    				 
             
				// The name used here is the element's lookup name and differs from its HTML Id
				// "btnSearchNeedsButton".
				AddViewElementInstance("SearchNeedsButton", _btnSearchNeedsButton);				
			}	    
	    }
    
    
        public virtual void InitializeSearchNeedTableRow0Cell3Element()
        {
            if (_tblSearchNeedTableTrRow0TdCell3 == null)
            {      
                // This cell gets no children and no CSS class, so it renders as an empty cell of
                // row 0, which must already exist for ParentElement to be set.
                this._tblSearchNeedTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = "tblSearchNeedTable_trRow0_tdCell3",
                ParentElement = this._tblSearchNeedTableTrRow0
            }
			;				
                				// Registration happens only inside the null guard, so each cell is
                				// registered exactly once.
                				AddViewElementInstance("SearchNeedTableRow0Cell3", _tblSearchNeedTableTrRow0TdCell3);
            }	    
	    }

        public virtual void InitializeSearchNeedTableRow1Element()
        {
            if (_tblSearchNeedTableTrRow1 == null)
            {      
                // The row field is assigned before its cells are built, because each cell's
                // initializer reads _tblSearchNeedTableTrRow1 as its ParentElement.
                this._tblSearchNeedTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = "tblSearchNeedTable_trRow1",
                ParentElement = this._tblSearchNeedTable
            }
			;				
                				// Cells are added in call order 1, 2, 3, which sets their
                				// left-to-right order in the row.
                				_tblSearchNeedTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeSearchNeedTableRow1Cell1Element();
				_tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell1);
				InitializeSearchNeedTableRow1Cell2Element();
				_tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell2);
				InitializeSearchNeedTableRow1Cell3Element();
				_tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell3);
				

                				AddViewElementInstance("SearchNeedTableRow1", _tblSearchNeedTableTrRow1);
            }	    
	    }

        public virtual void InitializeSearchNeedTableRow1Cell1Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell1 == null)
            {      
                // Styled as "Label", this is the caption column paired with the "Field" cell built
                // by InitializeSearchNeedTableRow1Cell2Element.
                this._tblSearchNeedTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = "tblSearchNeedTable_trRow1_tdCell1",
                CssClass = "Label",
                ParentElement = this._tblSearchNeedTableTrRow1
            }
			;				
                				// The child collection is created before the label is built, and
                				// the label is added only after its initializer has assigned
                				// _lblCategoryCodesNeedLabel.
                				this._tblSearchNeedTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryCodesNeedLabelElement();
				_tblSearchNeedTableTrRow1TdCell1.ChildElements.Add(_lblCategoryCodesNeedLabel);
				

                				AddViewElementInstance("SearchNeedTableRow1Cell1", _tblSearchNeedTableTrRow1TdCell1);
            }	    
	    }
    
    
        public virtual void InitializeCategoryCodesNeedLabelElement()
        {
            if (_lblCategoryCodesNeedLabel == null)
            {            
                // A single wrapper instance is shared by HelpText, Title and Text, so the label's
                // caption, tooltip and help all show the same string.
                StringValueWrapper _lblCategoryCodesNeedLabel_Text = new StringValueWrapper("UNSPSC Code: "); 
                
                // The constructor argument is a resource-style key for this label. The literal
                // wrapper text is what the shown code assigns directly.
                this._lblCategoryCodesNeedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblCategoryCodesNeedLabel")
            {
                Controller = this,
                Id = "lblCategoryCodesNeedLabel",
                ParentElement = this._tblSearchNeedTableTrRow1TdCell1,
                HelpText = _lblCategoryCodesNeedLabel_Text,
                Title = _lblCategoryCodesNeedLabel_Text,
                Text = _lblCategoryCodesNeedLabel_Text
            }


			;				
								  
			    // Same sentence-values serialization as for the search button: each format value
			    // becomes {Value:"", Text:value-or-empty} in data-sentencevalues.
			    if(_lblCategoryCodesNeedLabel.Text is StringFormatValueWrapper)
		        {
		            List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _lblCategoryCodesNeedLabel.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        values.Add(new
                        {
                            Value = string.Empty,
                            Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _lblCategoryCodesNeedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				
 
				
                				AddViewElementInstance("CategoryCodesNeedLabel", _lblCategoryCodesNeedLabel);				
			}	    
	    }

        public virtual void InitializeSearchNeedTableRow1Cell2Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell2 == null)
            {      
                // Styled as "Field", this cell holds the input side of row 1, the nested tag
                // table.
                this._tblSearchNeedTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = "tblSearchNeedTable_trRow1_tdCell2",
                CssClass = "Field",
                ParentElement = this._tblSearchNeedTableTrRow1
            }
			;				
                				this._tblSearchNeedTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeTblCategoryNeedFilterTagElement();
				_tblSearchNeedTableTrRow1TdCell2.ChildElements.Add(_tblTblCategoryNeedFilterTag);
				

                				AddViewElementInstance("SearchNeedTableRow1Cell2", _tblSearchNeedTableTrRow1TdCell2);
            }	    
	    }
    
    
        public virtual void InitializeTblCategoryNeedFilterTagElement()
        {
            if (_tblTblCategoryNeedFilterTag == null)
            {      
                // The nested table's field is set before its rows are built, because each row
                // reads _tblTblCategoryNeedFilterTag as its parent.
                this._tblTblCategoryNeedFilterTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
            {
                Controller = this,
                Id = "tblTblCategoryNeedFilterTag",
                CssClass = "Form",
                ParentElement = this._tblSearchNeedTableTrRow1TdCell2
            }
			;				
                				this._tblTblCategoryNeedFilterTag.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The tag row is added before the add row, so the existing tags appear above the
				// add control.
				InitializetrCategoryNeedFilterTagElement();
				_tblTblCategoryNeedFilterTag.ChildElements.Add(_trtrCategoryNeedFilterTag);
				InitializetrCategoryNeedFilterAddElement();
				_tblTblCategoryNeedFilterTag.ChildElements.Add(_trtrCategoryNeedFilterAdd);
				

                				AddViewElementInstance("TblCategoryNeedFilterTag", _tblTblCategoryNeedFilterTag);
            }	    
	    }
    
    
        public virtual void InitializetrCategoryNeedFilterTagElement()
        {
            if (_trtrCategoryNeedFilterTag == null)
            {      
                // This row has a single cell, created by InitializetdCategoryNeedFilterTagElement,
                // which holds the tag element.
                this._trtrCategoryNeedFilterTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = "trtrCategoryNeedFilterTag",
                ParentElement = this._tblTblCategoryNeedFilterTag
            }
			;				
                				_trtrCategoryNeedFilterTag.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializetdCategoryNeedFilterTagElement();
				_trtrCategoryNeedFilterTag.Cells.Add(_tdtdCategoryNeedFilterTag);
				

                				AddViewElementInstance("trCategoryNeedFilterTag", _trtrCategoryNeedFilterTag);
            }	    
	    }
    
    
        public virtual void InitializetdCategoryNeedFilterTagElement()
        {
            if (_tdtdCategoryNeedFilterTag == null)
            {      
                // The cell is assigned before the tag is built, because the tag reads
                // _tdtdCategoryNeedFilterTag as its parent.
                this._tdtdCategoryNeedFilterTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = "tdtdCategoryNeedFilterTag",
                ParentElement = this._trtrCategoryNeedFilterTag
            }
			;				
                				this._tdtdCategoryNeedFilterTag.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryNeedFilterTagElement();
				_tdtdCategoryNeedFilterTag.ChildElements.Add(_tagCategoryNeedFilterTag);
				

                				AddViewElementInstance("tdCategoryNeedFilterTag", _tdtdCategoryNeedFilterTag);
            }	    
	    }
    
    
        public virtual void InitializeCategoryNeedFilterTagElement()
        {
            if (_tagCategoryNeedFilterTag == null)
            {            
                // The empty wrapper is shared by HelpText and Title. Unlike the label, no Text is
                // set here, so what the tag shows comes from its value node and item creator.
                StringValueWrapper _tagCategoryNeedFilterTag_HelpText = new StringValueWrapper("");
                
                // ValueNode is a lambda, so Model.SelectedCategoriesNeedDelete is read each time
                // the lambda runs rather than captured once at construction.
                this._tagCategoryNeedFilterTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag("BusinessLine.App.AnnualPurchasingPlanEdit.tagCategoryNeedFilterTag")
            {
                Controller = this,
                Id = "tagCategoryNeedFilterTag",
                ValueNode = () => Model.SelectedCategoriesNeedDelete,
                ParentElement = this._tdtdCategoryNeedFilterTag,
                HelpText = _tagCategoryNeedFilterTag_HelpText,
                Title = _tagCategoryNeedFilterTag_HelpText
            }


			;				
				// Items come from Model.CategoriesNeedFilterList, read once when the creator is
				// built. Each item displays the category Description and carries its Code as the
				// value.
				_tagCategoryNeedFilterTag.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(
			    this.Model.CategoriesNeedFilterList,
			    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(
			    item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem() { 
	    		    Span = item.Value.Description,
                    Value = item.Value.Code,
                    AreaName = new StringValueWrapper(AreaName),
                    Controller = new StringValueWrapper(ControllerName),
                    Action = new StringValueWrapper("DeleteCategoryNeedFilterTag"),
                    ContextUrl = CurrentContextUrl,
                    ModelKey = new StringValueWrapper(ModelKey.Value)
    		    })
	        );

            // The null check comes first, so a missing node is skipped instead of being
            // dereferenced. A disabled node also keeps its current NodeId.
            if (this.Model.SelectedCategoriesNeedDelete != null && this.Model.SelectedCategoriesNeedDelete.IsEnabled)
            {
                // The new identifier is built from the node itself and named after the tag's Id
                // "tagCategoryNeedFilterTag", which ties the model node to this view element.
                var newNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedCategoriesNeedDelete);
                newNodeId.Name = "tagCategoryNeedFilterTag";
                this.Model.SelectedCategoriesNeedDelete.NodeId = newNodeId;
            }
            

                				// Registered last, after the item creator and node identifier are
                				// in place, so the instance looked up by "CategoryNeedFilterTag"
                				// is fully configured.
                				AddViewElementInstance("CategoryNeedFilterTag", _tagCategoryNeedFilterTag);				
			}	    
	    }

    }
    
}
