#region NameSpaceRegion
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Entities;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Helper = Fenlalio.CommonLibrary.Common.Helper;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
	{
        #region View Elements Declaration
	  	/// <summary>
		/// generated code for tblGeneralSettings row element - see html representation below
   		/// </summary>
		/// <remarks>
		/// Html representation: 
		/// <tr id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot" >
		///     <td id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell1" class="Label" >
		///       <span id="lblAwardWillBeMadeByLotLabel" title="Evaluation will be by lot, and consequently the award will be made by lot?" >Evaluation will be by lot, and consequently the award will be made by lot?</span>
		///     </td>
		///     <td id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell2" class="Field" >
		///       <div><label>
		///       <input type="radio" name="rdbgAwardWillBeMadeByLot" value="true" data-action="EvaluationConfigEdit.AwardWillBeMadeByLotChanged"/> Yes</label></div>
		///       <div><label>
		///       <input type="radio" name="rdbgAwardWillBeMadeByLot" value="false" data-action="EvaluationConfigEdit.AwardWillBeMadeByLotChanged"/> No</label></div>
		///     </td>
		///     <td id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell3" class="Validation" >
		///     </td>
		/// </tr>
		/// </remarks>
		public virtual void InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotElement()
		{
			// The row is built only once per controller instance. Later calls return without
			// rebuilding, so it is registered under its name only once. The cell initializers
			// below read this field as their ParentElement, so it must be assigned before they
			// run.
			if (this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot == null)
			{
			//Variable declaration and creation 
		    //**********************************
 			this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot = new MVCViewTableRow(null) 
				{ 
					//bug38228: Table's Rows/Cells are standalones (with null ids) that wasnt assigned to controller or the just element is not a list of MVCViewElements 
					Controller = this, 
					Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot"
					, ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.AwardWillBeMadeByLot.IsVisible
					&& Model.CurrentEval.Value.DefineEvaluation.HasValue
					&& Model.CurrentEval.Value.DefineEvaluation.Value.Value == true
					&& Model.Lots.HasValue
					&& Model.Lots.Value.Count() >= 1),
				};

			// The Cells collection must exist before the Add calls below. Without it the first Add
			// would fail on a null collection.
			this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot.Cells = new MVCViewTableCellCollection();

			// Cells are built and added in display order: label, then field, then validation.
			// Changing the order of these pairs changes the column order of the row.
			InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotCell1Element();
			this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot.Cells.Add(this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1);

			InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotCell2Element();
			this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot.Cells.Add(this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2);

			InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotCell3Element();
			this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot.Cells.Add(this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell3);
				//**********************************
				
				//Add element instance
				AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowAwardByLot", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot);
			}
		}
		  
		/// <summary>
		/// Cell 1 element - see html representation below
		/// </summary>
		/// <remarks>
		/// Html representation: 
		///     <td id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell1" class="Label" >
		///       <span id="lblAwardWillBeMadeByLotLabel" title="Evaluation will be by lot, and consequently the award will be made by lot?" >Evaluation will be by lot, and consequently the award will be made by lot?</span>
		///     </td>
		/// </remarks>
		public virtual void  InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotCell1Element()
		{		
		  // The label cell is created only once. Its child label is initialized inside this block,
		  // so the label's ParentElement points at this cell.
		  if (this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1 == null)
		  {
		      //Variable declaration and creation 
		      //**********************************
		    	this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1 = new MVCViewTableCell(null)
				{ 
					//bug38228: Table's Rows/Cells are standalones (with null ids) that wasnt assigned to controller or the just element is not a list of MVCViewElements 
					Controller = this, 
					Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell1", 
					CssClass = "Label"
					, ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot
				};

		    //**********************************
		      
		      //add child elements 
   			  this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  // The label must be created before it is added. Otherwise a null child would be
			  // added to the cell.
			  InitializeAwardWillBeMadeByLotLabelElement();
    		  this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1.ChildElements.Add(_lblAwardWillBeMadeByLotLabel);		      
		      
		  //**********************************
		      
		  //Add element instance
		  AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowAwardByLotCell1", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1);		      
		  }
		}
		/// <summary>
		/// The label with id: lblAwardWillBeMadeByLotLabel 
		/// </summary>
		/// <remarks>
		/// Html representation: 
		///       <span id="lblAwardWillBeMadeByLotLabel" title="Evaluation will be by lot, and consequently the award will be made by lot?" >Evaluation will be by lot, and consequently the award will be made by lot?</span>
		/// </remarks>
		public virtual void InitializeAwardWillBeMadeByLotLabelElement()
		{
			// The label is built only once per controller instance, so later calls keep the first
			// text and attributes.
			if (this._lblAwardWillBeMadeByLotLabel == null)
			{	 
				// One wrapper instance is shared as help text, title and visible text, so all
				// three always show the same string.
				StringValueWrapper LabelHelpExpression = new StringValueWrapper("Evaluation will be by lot, and consequently the award will be made by lot?");
  				//Variable declaration and creation 
 				this._lblAwardWillBeMadeByLotLabel = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblAwardWillBeMadeByLotLabel")
				{  
					//bug38228: Table's Rows/Cells are standalones (with null ids) that wasnt assigned to controller or the just element is not a list of MVCViewElements 
					Controller = this, Id = "lblAwardWillBeMadeByLotLabel", ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1
					, HelpText = LabelHelpExpression, Title = LabelHelpExpression 
				};
				//block of setting html attributes
				this._lblAwardWillBeMadeByLotLabel.Text = LabelHelpExpression; 
				// This block runs only when the label text is a format wrapper. A plain string
				// wrapper skips it, and the label then gets no data-sentencevalues attribute.
				if (this._lblAwardWillBeMadeByLotLabel.Text is StringFormatValueWrapper) {
					var valueList = new List<object>(); 
					var attValueText = this._lblAwardWillBeMadeByLotLabel.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> valItem in attValueText.Values) 
					{ 
						// Every entry gets an empty key. A value that has no content becomes an
						// empty string instead of being dropped, so the serialized list keeps one
						// entry per format value, in the same order.
						valueList.Add(new { key = string.Empty, value = valItem.HasValue? valItem.Value : string.Empty }); 
					} //Serializing the value list as a json object representation
					// The list is stored as JSON in an HTML attribute, for example
					// [{key:"",value:"x"}].
					this._lblAwardWillBeMadeByLotLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList); 
				}
				//Add element to controller class repository collection
				AddViewElementInstance("AwardWillBeMadeByLotLabel", _lblAwardWillBeMadeByLotLabel);							
			}
		}		  
		/// <summary>
		/// Cell 2 element - see html representation below
		/// </summary>
		/// <remarks>
		/// Html representation: 
		///     <td id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell2" class="Field" >
		///       <div><label>
		///       <input type="radio" name="rdbgAwardWillBeMadeByLot" value="true" data-action="EvaluationConfigEdit.AwardWillBeMadeByLotChanged"/> Yes</label></div>
		///       <div><label>
		///       <input type="radio" name="rdbgAwardWillBeMadeByLot" value="false" data-action="EvaluationConfigEdit.AwardWillBeMadeByLotChanged"/> No</label></div>
		///     </td>
		/// </remarks>
		public virtual void  InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotCell2Element()
		{		
		  // The field cell is built only once. The radio group's ParentElement reads this field,
		  // so the cell must be assigned before the group is initialized below.
		  if (this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2 == null)
		  {
		      //Variable declaration and creation 
		      //**********************************
		    	this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2 = new MVCViewTableCell(null)
				{ 
					//bug38228: Table's Rows/Cells are standalones (with null ids) that wasnt assigned to controller or the just element is not a list of MVCViewElements 
					Controller = this, 
					Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell2", 
					CssClass = "Field"
					, ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot
				};

		    //**********************************
		      
		      //add child elements 
   			  this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  // The radio group is created before it is added, so the cell never receives a null
			  // child.
			  InitializeAwardWillBeMadeByLotElement();
    		  this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2.ChildElements.Add(_rdbgAwardWillBeMadeByLot);		      
		      
		  //**********************************
		      
		  //Add element instance
		  AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowAwardByLotCell2", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2);		      
		  }
		}
		/// <summary>
		/// The radiogroup with id: rdbgAwardWillBeMadeByLot 
		/// </summary>
		/// <remarks>
		/// Html representation: 
		///       <div><label>
		///       <input type="radio" name="rdbgAwardWillBeMadeByLot" value="true" data-action="EvaluationConfigEdit.AwardWillBeMadeByLotChanged"/> Yes</label></div>
		///       <div><label>
		///       <input type="radio" name="rdbgAwardWillBeMadeByLot" value="false" data-action="EvaluationConfigEdit.AwardWillBeMadeByLotChanged"/> No</label></div>
		/// </remarks>
		public virtual void InitializeAwardWillBeMadeByLotElement()
		{
			// The radio group and its click trigger are created only once, so repeated
			// initialization cannot add a second trigger to OnClick.
			if (this._rdbgAwardWillBeMadeByLot == null)
			{	 StringValueWrapper RadioButtonHelpExpression = new StringValueWrapper("");
     			//Variable declaration and creation 
     			this._rdbgAwardWillBeMadeByLot = new MVCViewRadioButtonGroup("BusinessLine.Tendering.EvaluationConfigEdit.rdbgAwardWillBeMadeByLotFalseText")
				{
					//bug38228: Table's Rows/Cells are standalones (with null ids) that wasnt assigned to controller or the just element is not a list of MVCViewElements 
					Controller = this, Id = "rdbgAwardWillBeMadeByLot", Name = "rdbgAwardWillBeMadeByLot", ValueNode = new Func<INode>(() => Model.CurrentEval.Value.AwardWillBeMadeByLot ), ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2 , HelpText = RadioButtonHelpExpression, Title = RadioButtonHelpExpression 
				}; 
				//Variable declaration and creation 
 				this._rdbgAwardWillBeMadeByLot.OnClick.Add(new MVCViewElementCallActionTrigger 
				{ 
					AreaName = AREA_NAME, ControllerName = "EvaluationConfigEdit", ActionName = "AwardWillBeMadeByLotChanged", 
					UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, 
					Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "value" , Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgAwardWillBeMadeByLot, AddEncodeUri = true} } }
				});

				// The boolean creator builds the two radio items from the same node the group is
				// bound to. "Yes" maps to true and "No" maps to false, each with its own resource
				// key.
				this._rdbgAwardWillBeMadeByLot.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgAwardWillBeMadeByLot 
					, Model.CurrentEval.Value.AwardWillBeMadeByLot, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.EvaluationConfigEdit.rdbgAwardWillBeMadeByLotTrueText", "BusinessLine.Tendering.EvaluationConfigEdit.rdbgAwardWillBeMadeByLotFalseText");

				// The node gets a NodeId named like the radio group only when the current
				// evaluation exists, the node is not null, and the node is enabled. A disabled or
				// absent node keeps whatever NodeId it already had.
				if(Model.CurrentEval.HasValue && !ReferenceEquals(Model.CurrentEval.Value.AwardWillBeMadeByLot, null) && Model.CurrentEval.Value.AwardWillBeMadeByLot.IsEnabled)
				{ 
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentEval.Value.AwardWillBeMadeByLot); 
					nodeId.Name = "rdbgAwardWillBeMadeByLot"; 
					Model.CurrentEval.Value.AwardWillBeMadeByLot.NodeId = nodeId; 
				}
				
				// This links the group to the service action configuration for the
				// AwardWillBeMadeByLotChanged action. It is the same action the click trigger
				// above posts to.
				GetServiceActionConfiguration(new string[] { "EvaluationConfigEdit.AwardWillBeMadeByLotChanged" },_rdbgAwardWillBeMadeByLot); //service action configuration setting 
				//Add element to controller class repository collection
				AddViewElementInstance("AwardWillBeMadeByLot", _rdbgAwardWillBeMadeByLot);							
			}
		}		  
		/// <summary>
		/// Cell 3 element - see html representation below
		/// </summary>
		/// <remarks>
		/// Html representation: 
		///     <td id="fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell3" class="Validation" >
		///     </td>
		/// </remarks>
		public virtual void  InitializeGeneralSettingsRegionGeneralSettingsRowAwardByLotCell3Element()
		{		
		  // The validation cell is built only once and gets no child elements. It exists so the
		  // row always has three cells in the same order as the other rows.
		  if (this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell3 == null)
		  {
		      //Variable declaration and creation 
		      //**********************************
		    	this._fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell3 = new MVCViewTableCell(null)
				{ 
					//bug38228: Table's Rows/Cells are standalones (with null ids) that wasnt assigned to controller or the just element is not a list of MVCViewElements 
					Controller = this, 
					Id = "fdsGeneralSettingsRegion_tblGeneralSettings_trRowAwardByLot_tdCell3", 
					CssClass = "Validation"
					, ParentElement = _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot
				};

		  //**********************************
		      
		  //Add element instance
		  AddViewElementInstance("GeneralSettingsRegionGeneralSettingsRowAwardByLotCell3", _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell3);		      
		  }
		}
		
		#endregion  //End of ViewElements Area 
	}
}
