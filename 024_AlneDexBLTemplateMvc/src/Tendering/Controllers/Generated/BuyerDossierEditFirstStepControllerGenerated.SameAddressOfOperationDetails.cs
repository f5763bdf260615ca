/*
 * Lazily builds one branch of the view-element tree for the buyer dossier edit first step: a div
 * wrapping a form table whose rows hold label and field cells, such as a location label and a
 * dossier location lookup. Each Initialize method creates its element only while its backing field
 * is null, sets Controller, Id and ParentElement, and fills its child collection by calling the
 * children's Initialize methods. It then registers the element by name through
 * AddViewElementInstance. A parent's field is assigned before its children are initialized, so
 * each child's ParentElement picks up the already-built parent.
 */
using System;
using System.Collections.Generic;
using System.Web;

using System.Web.Mvc;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;


using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;


using Fenlalio.CommonLibrary.Common;



using Fenlalio.CommonLibrary.Services.Contracts;




using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;


using Fenlalio.BI.MvcLib.ViewElements;


using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.ReferenceData.Mvc.Client.Models;

using AlneDex.Mvc.Marketplace.Models;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
		    {
        
        #region SameAddressOfOperationDetails
		                
		public virtual void InitializeSameAddressOfOperationDetailsElement()
        {
            // The null check makes repeated calls no-ops, so the div and its subtree are built and
            // registered once per controller instance.
            if (_divSameAddressOfOperationDetails == null)
            {
                _divSameAddressOfOperationDetails = new MVCViewDiv(null)
                                                {   
                                                    Controller = this, 								                        							
							Id = "divSameAddressOfOperationDetails",
							IsVisible = new DelegateValueWrapper<bool?>(() =>  { return !(Model.CurrentDossier.Value.SameAddressOfOperation.Value ?? false) || Model.ViewAddressDetails.Value.Value;  } ) ,
							ParentElement = _fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1
						                                                    
                                                };
                                          

                // The collection must exist before the child table is added below.
                _divSameAddressOfOperationDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
#region Child Elements
								                
				// Runs after _divSameAddressOfOperationDetails is assigned, which lets the table's
				// initializer set the div as its ParentElement.
				InitializeSameAddressOfOperationDetailsTableElement();
				_divSameAddressOfOperationDetails.ChildElements.Add(_tblSameAddressOfOperationDetailsTable);
				

				
                // Registration happens after the child table is attached, so the registered div
                // already carries its full subtree.
                AddViewElementInstance("SameAddressOfOperationDetails", _divSameAddressOfOperationDetails);

#endregion
            }
        }
		        
		public virtual void InitializeSameAddressOfOperationDetailsTableElement()
        {
            // The guard keeps the table and its rows from being rebuilt if this is called directly
            // and then again from the div initializer.
            if (_tblSameAddressOfOperationDetailsTable == null)
            {
                _tblSameAddressOfOperationDetailsTable = new MVCViewTable(null)
                {
                    Controller = this, 								                        
        							Id = "tblSameAddressOfOperationDetailsTable",
        							CssClass = "Form",
        							ParentElement = _divSameAddressOfOperationDetails
						                    
                };
                          

                _tblSameAddressOfOperationDetailsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
#region Child Elements
				// Rows are created and appended in the order row 2, row 3, row 5; their ids and
				// keys keep those numbers.
				InitializeSameAddressOfOperationDetailsTableRow2Element();
				_tblSameAddressOfOperationDetailsTable.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow2);
				
				InitializeSameAddressOfOperationDetailsTableRow3Element();
				_tblSameAddressOfOperationDetailsTable.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow3);
				
				InitializeSameAddressOfOperationDetailsTableRow5Element();
				_tblSameAddressOfOperationDetailsTable.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow5);
				

				
                AddViewElementInstance("SameAddressOfOperationDetailsTable", _tblSameAddressOfOperationDetailsTable);

#endregion
            }
        }
		        
		public virtual void InitializeSameAddressOfOperationDetailsTableRow2Element()
        {
            if (_tblSameAddressOfOperationDetailsTableTrRow2 == null)
            {
                _tblSameAddressOfOperationDetailsTableTrRow2 = new MVCViewTableRow(null)
		            {
			          Controller = this,
				      Id = "tblSameAddressOfOperationDetailsTable_trRow2",						
					  ParentElement = _tblSameAddressOfOperationDetailsTable
						                    };
                    
                // Rows hold their cells in a Cells collection rather than ChildElements, and each
                // cell is added right after it is initialized.
                _tblSameAddressOfOperationDetailsTableTrRow2.Cells = new MVCViewTableCellCollection();
				                InitializeSameAddressOfOperationDetailsTableRow2Cell1Element();
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow2TdCell1);
				
				InitializeSameAddressOfOperationDetailsTableRow2Cell2Element();
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow2TdCell2);
				
				InitializeSameAddressOfOperationDetailsTableRow2Cell3Element();
				_tblSameAddressOfOperationDetailsTableTrRow2.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow2TdCell3);
				
                // The row is registered only after all three of its cells are attached.
                AddViewElementInstance("SameAddressOfOperationDetailsTableRow2", _tblSameAddressOfOperationDetailsTableTrRow2);
            }
        }
		        
		public virtual void InitializeSameAddressOfOperationDetailsTableRow2Cell1Element()
        {
            // This cell carries the "Label" CSS class and holds the caption for the field cell
            // beside it.
            if (_tblSameAddressOfOperationDetailsTableTrRow2TdCell1 == null)
            {
                _tblSameAddressOfOperationDetailsTableTrRow2TdCell1 = new MVCViewTableCell(null)
					                {                        
					                    Controller = this, 
					                    Id = "tblSameAddressOfOperationDetailsTable_trRow2_tdCell1",
					                    CssClass = "Label",
					                    ParentElement = _tblSameAddressOfOperationDetailsTableTrRow2
                                                                                    
                                                };
                                                
                _tblSameAddressOfOperationDetailsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				             
				   // The label initializer reads
				   // _tblSameAddressOfOperationDetailsTableTrRow2TdCell1 as its parent, so the
				   // cell field must be assigned first, as it is above.
				   InitializeMainSiteOrLocationOfWorksPlaceGenElement();
				   _tblSameAddressOfOperationDetailsTableTrRow2TdCell1.ChildElements.Add(_lblMainSiteOrLocationOfWorksPlaceGen); 
				   
                AddViewElementInstance("SameAddressOfOperationDetailsTableRow2Cell1", _tblSameAddressOfOperationDetailsTableTrRow2TdCell1);
            }
        }
		        
		public virtual void InitializeMainSiteOrLocationOfWorksPlaceGenElement()
        {
            if (_lblMainSiteOrLocationOfWorksPlaceGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal sentence.
                var lblMainSiteOrLocationOfWorksPlaceGenLabelStringValueWrapper = new StringValueWrapper(@"Main site or location of works, place of delivery or performance:");
                // Besides the wrapper properties, the constructor receives a dotted identifier
                // string.
                _lblMainSiteOrLocationOfWorksPlaceGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblMainSiteOrLocationOfWorksPlaceGen")
		        {
			        Controller = this,
		        	Id = "lblMainSiteOrLocationOfWorksPlaceGen",
		        	ParentElement = _tblSameAddressOfOperationDetailsTableTrRow2TdCell1,
                	HelpText = lblMainSiteOrLocationOfWorksPlaceGenLabelStringValueWrapper,
		            Title = lblMainSiteOrLocationOfWorksPlaceGenLabelStringValueWrapper,
					Text = lblMainSiteOrLocationOfWorksPlaceGenLabelStringValueWrapper};
				
				// This branch applies only when Text is a StringFormatValueWrapper; the
				// placeholder values are then exposed to the page as an HTML attribute.
				if(_lblMainSiteOrLocationOfWorksPlaceGen.Text is StringFormatValueWrapper)
                    {
                        var lblMainSiteOrLocationOfWorksPlaceGenCustomAttributeLabelList = new List<Object>();
                        var lblMainSiteOrLocationOfWorksPlaceGenLabelStringFormatValueWrapper = _lblMainSiteOrLocationOfWorksPlaceGen.Text as StringFormatValueWrapper;
                        // Each format value becomes a pair of an empty string and its text, with
                        // unset values turned into empty strings. Example: values "A" and one
                        // without a value give [("", "A"), ("", "")].
                        foreach (IValueWrapper<string> value in lblMainSiteOrLocationOfWorksPlaceGenLabelStringFormatValueWrapper.Values)
                        {
                            lblMainSiteOrLocationOfWorksPlaceGenCustomAttributeLabelList.Add(new Fenlalio.CommonLibrary.Collections.Generic.Pair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                        }
                        // JsonHelper.SerializeToHtmlAttribute turns the pair list into the
                        // data-sentencevalues attribute value.
                        _lblMainSiteOrLocationOfWorksPlaceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(lblMainSiteOrLocationOfWorksPlaceGenCustomAttributeLabelList);                        
                    }
				
                // The label is registered under "MainSiteOrLocationOfWorksPlaceGen", the name used
                // to look it up among the view elements.
                AddViewElementInstance("MainSiteOrLocationOfWorksPlaceGen", _lblMainSiteOrLocationOfWorksPlaceGen);
            }
        }
		        
		public virtual void InitializeSameAddressOfOperationDetailsTableRow2Cell2Element()
        {
            // This cell carries the "Field" CSS class and holds the input control that pairs with
            // the label in cell 1.
            if (_tblSameAddressOfOperationDetailsTableTrRow2TdCell2 == null)
            {
                _tblSameAddressOfOperationDetailsTableTrRow2TdCell2 = new MVCViewTableCell(null)
					                {                        
					                    Controller = this, 
					                    Id = "tblSameAddressOfOperationDetailsTable_trRow2_tdCell2",
					                    CssClass = "Field",
					                    ParentElement = _tblSameAddressOfOperationDetailsTableTrRow2
                                                                                    
                                                };
                                                
                _tblSameAddressOfOperationDetailsTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				             
				   // The cell field is already assigned here, so the lookup initializer can set it
				   // as the lookup's ParentElement.
				   InitializeDossierLocationElement();
				   _tblSameAddressOfOperationDetailsTableTrRow2TdCell2.ChildElements.Add(_lkpDossierLocation); 
				   
                // Registration follows the lookup being added, so the registered cell already
                // contains the dossier location lookup.
                AddViewElementInstance("SameAddressOfOperationDetailsTableRow2Cell2", _tblSameAddressOfOperationDetailsTableTrRow2TdCell2);
            }
        }
		#endregion

	}
}
