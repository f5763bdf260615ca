/*
 * Lazily builds part of a procedure document's view tree: a select bound to the future budget
 * state value, and row 11 of a general info table with its label and field cells. Each Initialize
 * method creates its element only while its backing field is null, sets Controller and
 * ParentElement, and registers the element through AddViewElementInstance under a string key. A
 * row initializer calls its cell initializers, and a cell initializer calls its content
 * initializer, so one call builds a whole subtree. ParentElement reads the parent field at
 * creation time, so a parent that has not been built yet is stored as null.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MetaModels.Common;



using AlneDex.BLTemplate.Mvc.App.Models;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BusinessItemLibrary.MVC;

#region Controllers generated

#endregion





namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Controllers generated


    #endregion





	#pragma warning restore 1591
	#pragma warning restore 3003
	#pragma warning restore 1573
	#pragma warning restore 1572
	#pragma warning restore 1570
	
	#region Controllers generated


	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{		
		
		public virtual void InitializeFutureBudgetStateComboElement()
		{			
			// The null check makes the method idempotent: a second call leaves the existing select
			// and its registration untouched.
			if (_selFutureBudgetStateCombo == null)
			{				
				// One wrapper around an empty string serves as both help text and title.
				StringValueWrapper _commonLibraryCommonFutureBudgetStateLOVhelpTextConst = new StringValueWrapper("");
		        AddAcquisitionSupportControllerGenerated __self__ = this;
				// ValueNode is a lambda, so the bound node is read from the model each time it is
				// evaluated rather than once here.
				_selFutureBudgetStateCombo = new MVCViewSelect("BusinessLine.App.AddAcquisition.selFutureBudgetStateCombo") {
		        	Controller = this,
		        	Id = "selFutureBudgetStateCombo",
		        	Name = "selFutureBudgetStateCombo",
	                ValueNode = () =>
	                    Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState, 
		        	ParentElement = ( _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 ),
		        	HelpText = _commonLibraryCommonFutureBudgetStateLOVhelpTextConst,
		        	Title = _commonLibraryCommonFutureBudgetStateLOVhelpTextConst,
		        	LoadMSDropdownScript = false,
		        	DropDownOrientation = MVCViewEnumDropDownOrientation.OnBottom,
		        	ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<FutureBudgetStateLOVValueNode, FutureBudgetStateLOVDataContract?>(Model.FutureBudgetState,  ( itemFutureBudgetStateCombo)  =>
		        			{
		        				// Builds one option per item in Model.FutureBudgetState. The
		        				// option key is the prefix plus the item's ToString, Text is that
		        				// same string, and Value is the number from the int cast. An item
		        				// whose cast gives 3 yields Value "3". Selected is true only when
		        				// the current plan's state has a value equal to this item.
		        				return new MVCViewOption("CommonLibrary.Common.FutureBudgetStateLOV." + itemFutureBudgetStateCombo.Value.ToString())
		        				{
		        					Text = new StringValueWrapper(itemFutureBudgetStateCombo.Value.ToString()),
		        					Value = new StringValueWrapper(((int)itemFutureBudgetStateCombo.Value.Value).ToString()),
		        					Selected = Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.Value.Equals(itemFutureBudgetStateCombo.Value)
		        				};
		        			}), 
		        };
				// AddIfNew keeps the list of included screen codes free of duplicates when several
				// elements share this list of values.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.FutureBudgetStateLOV");
				
		        // The node gets a NodeId only when the plan is present, the node is not null and
		        // it is enabled. Otherwise the node's NodeId is not touched here.
		        if (Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState != null &&
					Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.IsEnabled)
		        {
		            // The identifier ties the model node to the element name
		            // "selFutureBudgetStateCombo", which matches the select's Id and Name.
		            var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState) { Name = "selFutureBudgetStateCombo" };
		            Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.NodeId = nodeId;
				}
				AddViewElementInstance("FutureBudgetStateCombo", _selFutureBudgetStateCombo);
	        }
		}
        
		
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell3Element()
		{			
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3 == null)
			{				
				AddAcquisitionSupportControllerGenerated __self__ = this;
				// A validation cell with no child elements. Its parent is read from the row 10
				// field as it stands at this moment.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3 = new MVCViewTableCell(null) {
		        	Controller = this,
		        	Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10_tdCell3"
,
		        	CssClass = "Validation"
,
		        	ParentElement = ( _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 ), 
		        };
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell3", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3);
	        }
		}
        
		
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Element()
		{			
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 == null)
			{				
				AddAcquisitionSupportControllerGenerated __self__ = this;
                // The row is created before its cells so that each cell's ParentElement captures a
                // non-null row.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 = new MVCViewTableRow(null) {
		        	Controller = this,
		        	Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11"
,
		        	IsVisible = new DelegateValueWrapper<bool?>(()=>
			        			 Model.CurrentAnnualPurchasingPlanA.Value.OperationId.IsVisible),
		        	ParentElement = ( _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable ), 
				};

				// The collection must exist before the Add calls below.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells = new MVCViewTableCellCollection();

				// Each cell initializer runs before its field is added. Reversing the two steps
				// would add a null, or an earlier value, into Cells. The call order fixes the
				// cells as label, field, validation.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1);

				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2);

				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3);

				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow11", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11);
	        }
		}
        
		
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell1Element()
		{			
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 == null)
			{				
				AddAcquisitionSupportControllerGenerated __self__ = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 = new MVCViewTableCell(null) {
		        	Controller = this,
		        	Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11_tdCell1"
,
		        	CssClass = "Label"
,
		        	ParentElement = ( _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 ), 
		        };

				// ChildElements is created before the label is built and added to it.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label reads this cell's field as its parent, which is already set by this
				// point.
				InitializeBusinessOperationLabelElement();

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1.ChildElements.Add(_lblBusinessOperationLabel);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1);
	        }
		}
        
		
		public virtual void InitializeBusinessOperationLabelElement()
		{			
			if (_lblBusinessOperationLabel == null)
			{				
				// The same text is used as the label's visible text, help text and title.
				StringValueWrapper _commonLibraryBLTLOVBusinessOperationhelpTextConst = new StringValueWrapper("Business operation: ");
		        AddAcquisitionSupportControllerGenerated __self__ = this;
				_lblBusinessOperationLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblBusinessOperationLabel") {
		        	Controller = this,
		        	Id = "lblBusinessOperationLabel"
,
		        	ParentElement = ( _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 ),
		        	HelpText = _commonLibraryBLTLOVBusinessOperationhelpTextConst,
		        	Title = _commonLibraryBLTLOVBusinessOperationhelpTextConst,
		        	Text = _commonLibraryBLTLOVBusinessOperationhelpTextConst,
		        };
				// The attribute below is written only when Text is a StringFormatValueWrapper; any
				// other wrapper leaves the label without data-sentencevalues.
				if (_lblBusinessOperationLabel.Text as StringFormatValueWrapper != null)
				{
					var _sentenceValuesGenerated = new List<object>();
			        var _lblBusinessOperationLabelTextGenerated = _lblBusinessOperationLabel.Text as StringFormatValueWrapper;
	        		foreach(var _lblBusinessOperationLabelTextValueGenerated in _lblBusinessOperationLabelTextGenerated.Values)
		        	{
		        		// Each format value becomes an entry with an empty "__" and "_" set to the
		        		// value, or to an empty string when it has none. Values ["a", none] give
		        		// [{__:"",_:"a"},{__:"",_:""}].
		        		_sentenceValuesGenerated.Add(new { __ = string.Empty, _ = _lblBusinessOperationLabelTextValueGenerated.HasValue? _lblBusinessOperationLabelTextValueGenerated.Value: string.Empty });
		        	}
			        // The list is serialized into the data-sentencevalues HTML attribute for use
			        // on the client side.
			        _lblBusinessOperationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesGenerated);
				}
				// Registration happens after the attribute is set, so the registered label already
				// carries it.
				AddViewElementInstance("BusinessOperationLabel", _lblBusinessOperationLabel);
	        }
		}
        
		
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell2Element()
		{			
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2 == null)
			{				
				AddAcquisitionSupportControllerGenerated __self__ = this;
				// The middle "Field" cell holds the business operation lookup.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2 = new MVCViewTableCell(null) {
		        	Controller = this,
		        	Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11_tdCell2"
,
		        	CssClass = "Field"
,
		        	ParentElement = ( _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 ), 
		        };

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The lookup field is read only after this call, so the call must come first for a
				// non-null child to be added.
				InitializeBusinessOperationElement();

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2.ChildElements.Add(_lkpBusinessOperation);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2);
	        }
		}
        
}
	#endregion
}
