/*
 * Lazily builds one row of the view-element tree for editing a system variable's default value.
 * The row holds three cells. The first holds a checkbox bound to the variable's DefineDefaultValue
 * node. The second holds number, text and date inputs and is shown only while that node's value is
 * true. The third comes from InitializeDefineDefaultCurrencyCellElement. Each initializer returns
 * early once its backing field is set, so repeated calls build nothing twice, and each parent is
 * assigned before its children are built, so children can point back to it as ParentElement.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{	
	// CodeGen_RegionStart Controller Generated
	public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
	{
		// CodeGen_RegionStart Elements Initialization Generated

		public virtual void InitializeMainRegionP2GenContentRow5Cell2ValTableRow1Element()
		{
			// ParentElement is read from the enclosing table's field at this moment, so that table
			// should be initialized before this method runs.
			if(_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1 == null)
			{
				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "fdsMainRegionP2Gen_tblContent_trRow5_tdCell2_tblValTable_trRow1",
					ParentElement = _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable,
				};

				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1.Cells = new MVCViewTableCellCollection();

				// The order of the Add calls sets the cells' sequence in the row: checkbox cell,
				// default-value cell, then currency cell.
				InitializeMainRegionP2GenContentRow5Cell2ValTableRow1Cell0Element();
				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1.Cells.Add(_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0);
				InitializeDefineDefaultCellElement();
				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1.Cells.Add(_tdDefineDefaultCell);
				InitializeDefineDefaultCurrencyCellElement();
				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1.Cells.Add(_tdDefineDefaultCurrencyCell);
			}
		}
    	
		
		public virtual void InitializeMainRegionP2GenContentRow5Cell2ValTableRow1Cell0Element()
		{
			if(_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0 == null)
			{
				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "fdsMainRegionP2Gen_tblContent_trRow5_tdCell2_tblValTable_trRow1_tdCell0",
					ParentElement = _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1,
				};

				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The checkbox is created only after this cell's field is assigned, so its
				// ParentElement refers to a real cell.
				InitializeDefineDefaultValueElement();
				_fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0.ChildElements.Add(_chkDefineDefaultValue);
			}
		}
    	
		
		public virtual void InitializeDefineDefaultValueElement()
		{
			if(_chkDefineDefaultValue == null)
			{
				// A single empty wrapper serves as both HelpText and Title.
				var MVCViewElementHelpText = new StringValueWrapper("");
				_chkDefineDefaultValue = new MVCViewCheckBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.chkDefineDefaultValue")
				{
					Controller = (MVCControllerBase)this,
					Id = "chkDefineDefaultValue",
					Name = "chkDefineDefaultValue",
					ValueNode = () => base.Model.VariableInEdition.Value.DefineDefaultValue, 
					ParentElement = _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0,
					HelpText = MVCViewElementHelpText,
					Title = MVCViewElementHelpText,
				};
				_chkDefineDefaultValue.AssociatedLabel = _lblDefineDefaultValueLabel;
				// Clicking posts to DefineDefaultValueChanged over Ajax and blocks the form while
				// the request runs. The checkbox's form value is sent, URI-encoded, as the "value"
				// argument.
				_chkDefineDefaultValue.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "DefineDefaultValueChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { 
							Name = "value", 
							Value = new MVCViewFormElementArgumentValue { 
								Element = () => _chkDefineDefaultValue, 
								AddEncodeUri = true, 
							}, 
						}
					), 
				});
				// An identifier is attached only when a variable is being edited, its
				// DefineDefaultValue node exists and IsEnabled is exactly true. A null or false
				// IsEnabled leaves NodeId untouched.
				if(this.Model.VariableInEdition.HasValue && this.Model.VariableInEdition.Value.DefineDefaultValue != null && this.Model.VariableInEdition.Value.DefineDefaultValue.IsEnabled == true)
				{
					var identifier = new MVCViewElementNodeIdentifier(this.Model.VariableInEdition.Value.DefineDefaultValue);
					identifier.Name = "chkDefineDefaultValue";
					identifier.Label = new StringValueWrapper("Define Default Value?");
					identifier.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblDefineDefaultValueLabel");
					this.Model.VariableInEdition.Value.DefineDefaultValue.NodeId = identifier;
				}

				// Hands the checkbox and the DefineDefaultValueChanged service-action key to the
				// base class for configuration.
				base.GetServiceActionConfiguration(new string[]{ "EditEvaluationSystemVariableSupport.DefineDefaultValueChanged" }, _chkDefineDefaultValue);
			}
		}
    	
		
		public virtual void InitializeDefineDefaultCellElement()
		{
			if(_tdDefineDefaultCell == null)
			{
				_tdDefineDefaultCell = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tdDefineDefaultCell",
					CssClass = "NoBorder",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
												{
													// The delegate is re-evaluated whenever visibility
													// is read, so the cell follows the checkbox.
													// Comparing with true means a false or null value
													// hides it.
													return
														(this.Model.VariableInEdition.Value.DefineDefaultValue.Value == true);
												}),
					ParentElement = _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1,
				};
				_tdDefineDefaultCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The number, text and date inputs are all added to this one cell, in that order,
				// under a single visibility rule.
				InitializeDefaultValueGenElement();
				_tdDefineDefaultCell.ChildElements.Add(_nbxDefaultValueGen);
				InitializeDefaultValueTextGenElement();
				_tdDefineDefaultCell.ChildElements.Add(_txtDefaultValueTextGen);
				InitializeDefaultValueDateGenElement();
				_tdDefineDefaultCell.ChildElements.Add(_dtmbDefaultValueDateGen);
			}
		}
    	
		// CodeGen_RegionEnd
	}
	// CodeGen_RegionEnd
}
