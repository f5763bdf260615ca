/*
 * Builds, once per controller instance, the element tree for the first row of the need-search
 * table: a label cell, a field cell and a validation cell. The field cell holds a nested table
 * with a tag list of the selected categories above a link that adds more. Each Initialize method
 * acts only while its field is still null; it creates the element with Controller, Id and
 * ParentElement set, then calls its children's initializers and adds the resulting fields to its
 * own collection. A parent's field is always assigned before its children are built, because each
 * child reads that field as its ParentElement. The tags route back to DeleteCategoryNeedFilterTag,
 * and the link's modal picker calls back to SelectCategoryNeedFilter.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel> 
	{
		
		/// <summary>
		/// Area segment used only when building the picker's callback URL; the tag items use the
		/// AreaName property instead.
		/// </summary>
		private const string AREA_NAME = "App";
		
		/// <summary>
		/// Each element field stays null until its initializer first runs; that null check is what
		/// keeps repeated Initialize calls from creating duplicate elements or re-adding children.
		/// </summary>
		protected MVCViewTable _tblSearchNeedTable;
        
        protected MVCViewTableRow _tblSearchNeedTableTrRow1;
        
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblCategoryCodesNeedLabel;
        
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell2;
        
        protected MVCViewTable _tblTblCategoryNeedFilterTag;
        
        protected MVCViewTableRow _trtrCategoryNeedFilterTag;
        
        protected MVCViewTableCell _tdtdCategoryNeedFilterTag;
        
        protected MVCViewTag _tagCategoryNeedFilterTag;
        
        protected MVCViewTableRow _trtrCategoryNeedFilterAdd;
        
        protected MVCViewTableCell _tdtdCategoryNeedFilterAdd;
        
        protected MVCViewLink _lnkCategoryCodesNeed;
        
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell3;
		
		
		
        
		
        /// <summary>
        /// Column order comes from the order of the Cells.Add calls: label, then field, then
        /// validation. The row's ParentElement is whatever _tblSearchNeedTable holds at the moment
        /// of the call.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Element()
        {
            if (_tblSearchNeedTableTrRow1 == null)
            {
                _tblSearchNeedTableTrRow1 = new MVCViewTableRow 
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1",
                    ParentElement = _tblSearchNeedTable
                    		
                };
                
				// A new cell collection is created only on the first build, so a second call
				// neither clears nor duplicates the cells.
				_tblSearchNeedTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Runs after the row field is assigned, so the new cell's ParentElement refers to
                // this row rather than null.
                InitializeSearchNeedTableRow1Cell1Element();
                
				// If the cell already existed from an earlier direct call, its initializer does
				// nothing and that existing instance is the one added here.
				_tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell1);
                       
                InitializeSearchNeedTableRow1Cell2Element();
                
				_tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell2);
                       
                InitializeSearchNeedTableRow1Cell3Element();
                
				_tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell3);
                       

            }
        }
        /// <summary>
        /// The label cell uses the Label CSS class and holds just the label element.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell1Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell1 == null)
            {
                _tblSearchNeedTableTrRow1TdCell1 = new MVCViewTableCell 
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSearchNeedTableTrRow1
                    		
                };
                
				// The child collection must exist before the Add call below, or that call would
				// fail on a null collection.
				_tblSearchNeedTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCategoryCodesNeedLabelElement();
                
				_tblSearchNeedTableTrRow1TdCell1.ChildElements.Add(_lblCategoryCodesNeedLabel);
			
			}
        }
        /// <summary>
        /// A single StringValueWrapper instance is shared by the help text, title and text, so all
        /// three show the same string.
        /// </summary>
        public virtual void InitializeCategoryCodesNeedLabelElement()
        {
            if (_lblCategoryCodesNeedLabel == null)
            {
                var labelText = new StringValueWrapper(@"UNSPSC Code: ");
                _lblCategoryCodesNeedLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblCategoryCodesNeedLabel")
                {
                    
                    Controller = this,
                    Id = "lblCategoryCodesNeedLabel",
                    ParentElement = _tblSearchNeedTableTrRow1TdCell1,
                                        
                    HelpText = labelText,
                    
                    Title = labelText,
                    
                    Text = labelText
                };

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // anonymous object with an empty name and either its value or an empty string when
                // HasValue is false. For example, two values, the second without a value, yield
                // two entries, the second carrying an empty value.
                if (_lblCategoryCodesNeedLabel.Text is StringFormatValueWrapper)
	            {
		            var sentenceValuesList = new List<object>();
                    var format = _lblCategoryCodesNeedLabel.Text as StringFormatValueWrapper;

		            foreach (var sentenceValue in format.Values)
		            {
			            sentenceValuesList.Add(new  {
				            name = String.Empty,
                            value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty
                        });
		            }
		
		            // The list goes through JsonHelper.SerializeToHtmlAttribute so it can be
		            // placed in the data-sentencevalues HTML attribute.
		            _lblCategoryCodesNeedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);		
	            }
                
               
			}
        }
        /// <summary>
        /// The field cell, with the Field CSS class, holds the nested tag table instead of an
        /// input.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell2Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell2 == null)
            {
                _tblSearchNeedTableTrRow1TdCell2 = new MVCViewTableCell 
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSearchNeedTableTrRow1
                    		
                };
                
				_tblSearchNeedTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeTblCategoryNeedFilterTagElement();
                    
				_tblSearchNeedTableTrRow1TdCell2.ChildElements.Add(_tblTblCategoryNeedFilterTag);

			}
        }
        /// <summary>
        /// The nested table stores its rows in ChildElements rather than in a Cells-style
        /// collection. The tag row is added first, so the selected categories appear above the add
        /// link.
        /// </summary>
        public virtual void InitializeTblCategoryNeedFilterTagElement()
        {
            if (_tblTblCategoryNeedFilterTag == null)
            {
                _tblTblCategoryNeedFilterTag = new MVCViewTable 
                {
                    Controller = this,
                    Id = "tblTblCategoryNeedFilterTag",
                    CssClass = "Form",
                    ParentElement = _tblSearchNeedTableTrRow1TdCell2
                    		
                };
                
				_tblTblCategoryNeedFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializetrCategoryNeedFilterTagElement();
                    
				_tblTblCategoryNeedFilterTag.ChildElements.Add(_trtrCategoryNeedFilterTag);
                
                
                InitializetrCategoryNeedFilterAddElement();
                    
				_tblTblCategoryNeedFilterTag.ChildElements.Add(_trtrCategoryNeedFilterAdd);

			}
        }
        /// <summary>
        /// Row holding the single cell that contains the category tag list.
        /// </summary>
        public virtual void InitializetrCategoryNeedFilterTagElement()
        {
            if (_trtrCategoryNeedFilterTag == null)
            {
                _trtrCategoryNeedFilterTag = new MVCViewTableRow 
                {
                    Controller = this,
                    Id = "trtrCategoryNeedFilterTag",
                    ParentElement = _tblTblCategoryNeedFilterTag
                    		
                };
                
				_trtrCategoryNeedFilterTag.Cells = new MVCViewTableCellCollection();
                
                InitializetdCategoryNeedFilterTagElement();
                
				_trtrCategoryNeedFilterTag.Cells.Add(_tdtdCategoryNeedFilterTag);
                       

            }
        }
        /// <summary>
        /// Cell whose only child is the tag element; it sets no CSS class.
        /// </summary>
        public virtual void InitializetdCategoryNeedFilterTagElement()
        {
            if (_tdtdCategoryNeedFilterTag == null)
            {
                _tdtdCategoryNeedFilterTag = new MVCViewTableCell 
                {
                    Controller = this,
                    Id = "tdtdCategoryNeedFilterTag",
                    ParentElement = _trtrCategoryNeedFilterTag
                    		
                };
                
				_tdtdCategoryNeedFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCategoryNeedFilterTagElement();
                    
				_tdtdCategoryNeedFilterTag.ChildElements.Add(_tagCategoryNeedFilterTag);

			}
        }
        public virtual void InitializeCategoryNeedFilterTagElement()
        {
            if (_tagCategoryNeedFilterTag == null)
            {
                // The empty wrapper serves as both help text and title for the tag list.
                var tagText = new StringValueWrapper(@"");
                _tagCategoryNeedFilterTag = new MVCViewTag("Community.App.AnnualPurchasingPlanEditPublic.tagCategoryNeedFilterTag")
                {
                    Controller = this,
                    Id = "tagCategoryNeedFilterTag",
                    ValueNode = delegate { return Model.SelectedCategoriesNeedDelete; },
                    ParentElement = _tdtdCategoryNeedFilterTag,
                    
                    HelpText = tagText,
                    
                    Title = tagText,    
                    
                    ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(Model.CategoriesNeedFilterList, new MVCViewTagItemValueNodeCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(item => new MVCViewTagItem(null)
                    {
                        Span = item.Value.Description,
                        Value = item.Value.Code,
                        AreaName = new StringValueWrapper(this.AreaName),
                        Controller = new StringValueWrapper(this.ControllerName),
                        Action = new StringValueWrapper("DeleteCategoryNeedFilterTag"),
                        ContextUrl = CurrentContextUrl,
                        ModelKey = new StringValueWrapper(ModelKey.Value)    
														}))
            
                };

				// ReferenceEquals does a plain null test that bypasses any overloaded == operator.
				// A NodeId is assigned only to a node that exists and is enabled; a null or
				// disabled node is left unchanged.
				if (!ReferenceEquals(Model.SelectedCategoriesNeedDelete, null) && Model.SelectedCategoriesNeedDelete.IsEnabled)
                {
                    // The identifier's Name matches the tag element's Id, which ties the model
                    // node to this tag list.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedCategoriesNeedDelete) { Name = "tagCategoryNeedFilterTag" };
                    Model.SelectedCategoriesNeedDelete.NodeId = nodeId;    
                }
            }
        }
        /// <summary>
        /// Second row of the nested table, holding the add-categories link.
        /// </summary>
        public virtual void InitializetrCategoryNeedFilterAddElement()
        {
            if (_trtrCategoryNeedFilterAdd == null)
            {
                _trtrCategoryNeedFilterAdd = new MVCViewTableRow 
                {
                    Controller = this,
                    Id = "trtrCategoryNeedFilterAdd",
                    ParentElement = _tblTblCategoryNeedFilterTag
                    		
                };
                
				_trtrCategoryNeedFilterAdd.Cells = new MVCViewTableCellCollection();
                
                InitializetdCategoryNeedFilterAddElement();
                
				_trtrCategoryNeedFilterAdd.Cells.Add(_tdtdCategoryNeedFilterAdd);
                       

            }
        }
        /// <summary>
        /// Cell holding only the link; like the tag cell, it has no CSS class.
        /// </summary>
        public virtual void InitializetdCategoryNeedFilterAddElement()
        {
            if (_tdtdCategoryNeedFilterAdd == null)
            {
                _tdtdCategoryNeedFilterAdd = new MVCViewTableCell 
                {
                    Controller = this,
                    Id = "tdtdCategoryNeedFilterAdd",
                    ParentElement = _trtrCategoryNeedFilterAdd
                    		
                };
                
				_tdtdCategoryNeedFilterAdd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds the link before adding it, so the collection receives the new instance
                // rather than null.
                InitializeCategoryCodesNeedElement();
                    
				_tdtdCategoryNeedFilterAdd.ChildElements.Add(_lnkCategoryCodesNeed);

			}
        }
        public virtual void InitializeCategoryCodesNeedElement()
        {
            if (_lnkCategoryCodesNeed == null)
            {
                // Each text below is passed to Translate with its own resource key and the same
                // default string, so help text, title and text can be translated separately.
                _lnkCategoryCodesNeed = new MVCViewLink("Community.App.AnnualPurchasingPlanEditPublic.lnkCategoryCodesNeed")
                {
                    
                    Controller = this,
                    Id = "lnkCategoryCodesNeed",
                    CssClass = "VortalBlueButton ActionLink",
                    ParentElement = _tdtdCategoryNeedFilterAdd,
                    
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                    HelpText = new StringValueWrapper(Translate("Community.App.AnnualPurchasingPlanEditPublic.lnkCategoryCodesNeed.HelpText", @"Add Categories")),
                    
                    Title = new StringValueWrapper(Translate("Community.App.AnnualPurchasingPlanEditPublic.lnkCategoryCodesNeed.Title", @"Add Categories")),
                    
                    Text = new StringValueWrapper(Translate("Community.App.AnnualPurchasingPlanEditPublic.lnkCategoryCodesNeed.Text", @"Add Categories")),
                    
                    Dynamic = false
                };

                // Same sentence-value handling as the label; it applies only if Text is a
                // StringFormatValueWrapper, which it is not as constructed above.
                if (_lnkCategoryCodesNeed.Text is StringFormatValueWrapper)
	            {
		            var sentenceValuesList = new List<object>();
                    var format = _lnkCategoryCodesNeed.Text as StringFormatValueWrapper;

		            foreach (var sentenceValue in format.Values)
		            {
			            sentenceValuesList.Add(new  {
				            name = String.Empty,
                            value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty
                        });
		            }
		
		            _lnkCategoryCodesNeed.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);		
	            }
                
                // Clicking opens Categories/CategoryTreeView/Index in a 747-wide modal with an
                // iframe scrollbar and a title. Escape does not close it, while ModalClose is set
                // to true.
                var OpenPageInModalDialogTriggerLnkCategoryCodesNeed = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "CategoryCodesNeedModal",
                    DialogWidth = 747,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle=true,
                    IframeScrollBar = true,
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection {
			
			new MVCViewArgument { 
				// Arguments passed to the picker: category type UNSPSC, selection rule "1", UNSPSC
				// again as the extra callback argument, and multi-selection switched on.
				Name = "categTypeCode",
				Value =  new StringValueWrapper(@"UNSPSC")
				},
			new MVCViewArgument { 
				Name = "categSelectionRule",
				Value =  new StringValueWrapper(@"1")
				},
			new MVCViewArgument { 
				Name = "extraCallBackArgument",
				Value =  new StringValueWrapper(@"UNSPSC")
				},
			new MVCViewArgument { 
				Name = "hasMultiSelection",
				Value =  new StringValueWrapper(@"true")
				}
			}
				};
                // Set after the initializer because it needs Model.ModelKey.Value. The URL targets
                // SelectCategoryNeedFilter on this controller in the App area, which is where the
                // picker's selection is sent.
                OpenPageInModalDialogTriggerLnkCategoryCodesNeed.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanEditPublic", "SelectCategoryNeedFilter");
                // Appended to the link's OnClick collection, so any click handlers already present
                // stay in place.
                _lnkCategoryCodesNeed.OnClick.Add(OpenPageInModalDialogTriggerLnkCategoryCodesNeed);
                // Called with the picker's "CategoryTreeView.Index" name, which matches the
                // trigger's target, and with the link itself.
                GetServiceActionConfiguration(new[] {"CategoryTreeView.Index"}, _lnkCategoryCodesNeed);
                
            }      
        }
        /// <summary>
        /// The validation cell gets the Validation CSS class, but no child collection or children
        /// are created for it here.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell3Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell3 == null)
            {
                _tblSearchNeedTableTrRow1TdCell3 = new MVCViewTableCell 
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSearchNeedTableTrRow1
                    		
                };
                
            }
        }
        
		}
}
