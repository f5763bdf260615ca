/*
 * Builds part of the view-element tree for the price boundaries table of an amendment settings
 * screen, creating each element only the first time it is requested. The parts are a yes/no radio
 * group for defining a minimum price, the third cell of row 3, and row 4 with its label cell, its
 * field cell and a nested price table. Each initializer creates its element while the backing
 * field is null, sets Controller and ParentElement, registers it with AddViewElementInstance, and
 * runs its children's initializers before adding those children to its Cells or ChildElements.
 * ParentElement reads the parent field when the element is created, so a parent that is not yet
 * built leaves the child with a null parent. Row 4 is shown only while the request's minimum price
 * is visible and the amendment's DefineMinimumPrice is true.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Enums.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {      
        public virtual void InitializeDefineMinimumPriceP2GenElement()
        {
			#region Element initializer          
            	
	        // The null check makes repeat calls do nothing, so the click trigger and item creator
	        // are attached only once per controller instance.
	        if (_rdbgDefineMinimumPriceP2Gen == null) 
	        {							
				#region All(.*){1}
            	// One empty wrapper serves as both HelpText and Title, so the group gets empty
            	// text for both.
            	var defineMinimumPriceP2GenTextValueWrapper = new StringValueWrapper("");

            	const string uniqueGenKey = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineMinimumPriceP2GenFalseText";

				#endregion

		        // ValueNode is a lambda, so the amendment's DefineMinimumPrice node is read each
		        // time the value is needed, not when the group is built.
		        _rdbgDefineMinimumPriceP2Gen = new MVCViewRadioButtonGroup(uniqueGenKey)
		        {						
                       Controller = this,
                       Id = "rdbgDefineMinimumPriceP2Gen",
                       Name = "rdbgDefineMinimumPriceP2Gen",                    
                       ValueNode = () => Model.CurrentAmendment.Value.DefineMinimumPrice,									
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2,
                       HelpText = defineMinimumPriceP2GenTextValueWrapper,
                       Title = defineMinimumPriceP2GenTextValueWrapper		          
                 };   

				// A click posts the form by Ajax to RefreshDefineMinimumPrice on this controller's
				// area and controller, blocking the form until it returns; row 4's visibility
				// depends on the value this group sets.
				_rdbgDefineMinimumPriceP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
		        {
					AreaName =  AreaName,
					ControllerName =  ControllerName,
					BypassFormSubmit = false,
		            ActionName = "RefreshDefineMinimumPrice",
					UseAjax = true,
					BlockForm =  true
	            });			
                
                // Unlike ValueNode, this reads DefineMinimumPrice at once and builds a true item
                // labelled "Yes" and a false item labelled "No", each with its own resource key.
                _rdbgDefineMinimumPriceP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefineMinimumPriceP2Gen, Model.CurrentAmendment.Value.DefineMinimumPrice, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineMinimumPriceP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineMinimumPriceP2GenFalseText");                                               
                
				// A node id is attached only when an amendment is present, its DefineMinimumPrice
				// node exists and that node is enabled; otherwise the node keeps whatever NodeId
				// it had.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.DefineMinimumPrice != null && Model.CurrentAmendment.Value.DefineMinimumPrice.IsEnabled)
                {
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DefineMinimumPrice);
					// The identifier's name matches the group's Id and Name, tying the model node
					// to this element.
					nodeIdentifier.Name = "rdbgDefineMinimumPriceP2Gen";
					Model.CurrentAmendment.Value.DefineMinimumPrice.NodeId = nodeIdentifier;
                }
                
      			// The qualified name of the refresh action is passed together with the group it
      			// belongs to.
      			GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.RefreshDefineMinimumPrice" }, 
      			       _rdbgDefineMinimumPriceP2Gen);
				// The registry key drops the "rdbg" prefix that Id and Name carry.
				AddViewElementInstance("DefineMinimumPriceP2Gen", _rdbgDefineMinimumPriceP2Gen);
	        }
			#endregion
		}            							

        public virtual void InitializePriceBoundariesPriceBoundariesRow3Cell3Element()
        {
			#region Element initializer          
            	
	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3 == null) 
	        {							
		        // The cell has the "Validation" class and no child elements of its own.
		        _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3 = new MVCViewTableCell()
		        {						
                       Controller = this,
                       Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell3",								
                       CssClass = "Validation",
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3		          
                 };

				AddViewElementInstance("PriceBoundariesPriceBoundariesRow3Cell3", _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3);
	        }
			#endregion
		}            							

        public virtual void InitializePriceBoundariesPriceBoundariesRow4Element()
        {
			#region Element initializer          
            	
	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow4 == null) 
	        {							
		        // IsVisible is a delegate, so it is re-evaluated on each read. Equals against
		        // boxed true hides the row when the stored value is false or null. Example:
		        // MinPrice visible and DefineMinimumPrice holding false gives false, so the row is
		        // hidden.
		        _fdsPriceBoundariesTblPriceBoundariesTrRow4 = new MVCViewTableRow()
		        {						
                       Controller = this,
                       Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4",                    
       			   IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.MinPrice.IsVisible && Model.CurrentAmendment.Value.DefineMinimumPrice.HasValue && Equals(Model.CurrentAmendment.Value.DefineMinimumPrice.Value.Value, true)),                                            
                       ParentElement = _fdsPriceBoundariesTblPriceBoundaries
                 };                
				
			    // Cells are added in column order, label, field, then cell 3, and that order is
			    // the order in the collection.
			    _fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells = new MVCViewTableCellCollection();			    
			    
				// Each child initializer must run before its field is added; otherwise a null
				// would be put into Cells. The row field is already assigned at this point, so
				// each cell's ParentElement gets the row.
				InitializePriceBoundariesPriceBoundariesRow4Cell1Element();
				_fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1);
				
				InitializePriceBoundariesPriceBoundariesRow4Cell2Element();
				_fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2);
				
				InitializePriceBoundariesPriceBoundariesRow4Cell3Element();
				_fdsPriceBoundariesTblPriceBoundariesTrRow4.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3);

				AddViewElementInstance("PriceBoundariesPriceBoundariesRow4", _fdsPriceBoundariesTblPriceBoundariesTrRow4);
	        }
			#endregion
		}            							

        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell1Element()
        {
			#region Element initializer          
            	
	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1 == null) 
	        {							
		        // The label column of row 4, marked with the "Label" class.
		        _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1 = new MVCViewTableCell()
		        {						
                       Controller = this,
                       Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell1",								
                       CssClass = "Label",
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4		          
                 };                
				               
				// The collection is created before the label initializer runs, so the Add below
				// always has a target.
				_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						InitializeMinimumPriceGenElement();
						_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1.ChildElements.Add(_lblMinimumPriceGen);
				
				AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell1", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1);
	        }
			#endregion
		}			

        public virtual void InitializeMinimumPriceGenElement()
        {
			#region Element initializer          
            	
	        if (_lblMinimumPriceGen == null) 
	        {							
				#region All(.*){1}
            	// "Minimum Price" is the default text for the label's help, title and visible
            	// text, which share one wrapper.
            	var minimumPriceGenTextValueWrapper = new StringValueWrapper("Minimum Price");

            	const string uniqueGenKey = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblMinimumPriceGen";

				#endregion

		        // The unique key is passed to the constructor together with the default text
		        // wrapper.
		        _lblMinimumPriceGen = new MVCViewLabel(uniqueGenKey)
		        {						
                       Controller = this,
                       Id = "lblMinimumPriceGen",									
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1,
                       HelpText = minimumPriceGenTextValueWrapper, 
                       Title = minimumPriceGenTextValueWrapper, 
                       
                       Text = minimumPriceGenTextValueWrapper
                 };                
					
					// This branch runs only when Text is a format wrapper. Its placeholder values
					// are then copied into the data-sentencevalues attribute.
					if (_lblMinimumPriceGen.Text as StringFormatValueWrapper != null)
					{
						var sentenceValues = new List<object>();
						var sentence = _lblMinimumPriceGen.Text as StringFormatValueWrapper;
						foreach (var value in sentence.Values)
						{
							// A value without HasValue becomes an empty string. Example: values
							// "10" and an empty one give
							// [{AttributeName:"",AttributeValue:"10"},{AttributeName:"",AttributeValue:""}].
							sentenceValues.Add(new { AttributeName = string.Empty, AttributeValue = value.HasValue ? value.Value : string.Empty });
						}
						// The list is serialized as JSON through the HTML-attribute helper and
						// stored under data-sentencevalues.
						_lblMinimumPriceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				AddViewElementInstance("MinimumPriceGen", _lblMinimumPriceGen);
	        }
			#endregion
		}            							

        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2Element()
        {
			#region Element initializer          
            	
	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2 == null) 
	        {							
		        // The input column of row 4, marked "Field". It holds a nested table rather than a
		        // control directly.
		        _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2 = new MVCViewTableCell()
		        {						
                       Controller = this,
                       Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2",								
                       CssClass = "Field",
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4		          
                 };                
				               
				// The nested table goes into ChildElements, because this element is a cell rather
				// than a row.
				_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						InitializePriceBoundariesPriceBoundariesRow4Cell2PriceElement();
						_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2.ChildElements.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice);
				
				AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2);
	        }
			#endregion
		}			

        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2PriceElement()
        {
			#region Element initializer          
            	
	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice == null) 
	        {							
		        // The nested table has no CSS class. It gets its one row through ChildElements.
		        _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice = new MVCViewTable()
		        {						
                       Controller = this,
                       Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice",								
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2		          
                 };                
				               
				_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						// The row is built by its own initializer, and its parent is this table's
						// field, which is assigned just above.
						InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Element();
						_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice.ChildElements.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1);
				
				AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2Price", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice);
	        }
			#endregion
		}			

        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Element()
        {
			#region Element initializer          
            	
	        if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1 == null) 
	        {							
		        // This row belongs to the nested price table, not to the outer price boundaries
		        // table.
		        _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1 = new MVCViewTableRow()
		        {						
                       Controller = this,
                       Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1",								
                       ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice		          
                 };                
				
			    // Like row 4, it keeps its cells in a Cells collection, filled in order with cell
			    // 1, then cell 2.
			    _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1.Cells = new MVCViewTableCellCollection();			    
			    
				// Each cell initializer runs before its field is added. Both cells get this row as
				// their parent, since the row field is already set.
				InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell1Element();
				_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1);
				
				InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell2Element();
				_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2);

				// Registration comes last, after the row's cells are in place.
				AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2PriceRow1", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1);
	        }
			#endregion
		}            							
    }
}
