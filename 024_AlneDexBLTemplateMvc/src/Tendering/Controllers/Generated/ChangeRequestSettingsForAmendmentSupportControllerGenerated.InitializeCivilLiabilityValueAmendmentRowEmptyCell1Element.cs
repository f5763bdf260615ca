/*
 * Builds, on first use, the table cells and the radio button of one row of a procedure edit form's
 * view-element tree, keeping each in a field and creating it only while that field is null. A cell
 * initializer creates its cell with the row field as parent and gives it an empty child
 * collection. It then calls the child's initializer, adds the child that initializer stored and
 * registers the cell by name. The radio-button initializer binds the button to the current
 * amendment's civil-liability check, decides whether it is enabled and attaches an AJAX postback
 * on click. It then tags the model node with the button's name and registers the button.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Fields; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Converters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;

using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.BLTemplate.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate;
using AlneDex.BLTemplate.Entities;
using AlneDex.BLTemplate.Mvc.Controllers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;


using AlneDex.BLTemplate.MetaModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Change Request Settings - Amendment
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Methods

		/// <summary>
		/// Initializes the CivilLiabilityValueAmendmentRowEmptyCell1 element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueAmendmentRowEmptyCell1Element(){
			// The null check makes repeated calls harmless: the cell is built and registered once,
			// and later calls leave the existing instance in place.
			if (_trCivilLiabilityValueAmendmentRowTdEmptyCell1 == null)
			{
				// ParentElement takes whatever _trCivilLiabilityValueAmendmentRow holds at this
				// moment, so the row field must be set before this runs or the cell keeps a null
				// parent.
				_trCivilLiabilityValueAmendmentRowTdEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trCivilLiabilityValueAmendmentRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trCivilLiabilityValueAmendmentRow,
				};
				// The registration key is a logical name without the tr/td prefixes, so it differs
				// from the HTML Id set above.
				AddViewElementInstance("CivilLiabilityValueAmendmentRowEmptyCell1", _trCivilLiabilityValueAmendmentRowTdEmptyCell1);
			}
		}	
		

		/// <summary>
		/// Initializes the CivilLiabilityValueAmendmentRBCell element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueAmendmentRBCellElement(){
			if (_tdCivilLiabilityValueAmendmentRBCell == null)
			{
				_tdCivilLiabilityValueAmendmentRBCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCivilLiabilityValueAmendmentRBCell",
					ParentElement = _trCivilLiabilityValueAmendmentRow,
				};
				// The collection has to exist before the Add below, since the cell is created
				// without one.
				_tdCivilLiabilityValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer fills the radio-button field that the next line reads, so
				// it must run first or Add receives null.
				InitializeCivilLiabilityValueAmendmentRBCellCivilLiabilityValueAmendmentRBElement();
				_tdCivilLiabilityValueAmendmentRBCell.ChildElements.Add(_tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB);
				AddViewElementInstance("CivilLiabilityValueAmendmentRBCell", _tdCivilLiabilityValueAmendmentRBCell);
			}
		}
		
		/// <summary>
		/// Initializes the CivilLiabilityValueAmendmentRBCellCivilLiabilityValueAmendmentRB element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueAmendmentRBCellCivilLiabilityValueAmendmentRBElement(){
		    if (_tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB == null)
			{
				// One wrapper instance serves as the help text, title and visible text of the
				// button.
				var value = new StringValueWrapper("Warranty Value");


				// ValueNode is a lambda, so the model's check node is read when the lambda is
				// evaluated, not now. IsEnabled yields true only when
				// AdvancedContractManagementExpired is false: true gives false, and a null flag
				// gives null from the negation and then false from the fallback. The button
				// submits the string "true".
				_tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdCivilLiabilityValueAmendmentRBCell_rdbCivilLiabilityValueAmendmentRB")
				{
					Controller = this,
					Id = "tdCivilLiabilityValueAmendmentRBCell_rdbCivilLiabilityValueAmendmentRB",
					Name = @"CivilLiabilityValueAmendmentRB",
					ValueNode = () => { return Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck; },
					IsEnabled = !Model.AdvancedContractManagementExpired.Value ?? false,
				
					ParentElement = _tdCivilLiabilityValueAmendmentRBCell,


     				HelpText = value,
     				Title = value,
	     			Text = value,
	     			Value = new StringValueWrapper(@"true"),
				};
			    //Rules: Render sentence values
			    if (_tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB.Text is StringFormatValueWrapper)
			    {
			        // This branch runs only when the text is a format wrapper; it gathers one
			        // entry per format argument for the client.
			        var stringFormatValueWrapper3 = new List<dynamic>();
			        var stringFormatValueWrapper = ((StringFormatValueWrapper)_tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB.Text);
			        foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
			        {
			            // Each entry has an empty table and the argument's text, or an empty
			            // string when that argument has no value. Two arguments "a" and a missing
			            // one give [{table:"",text:"a"},{table:"",text:""}].
			            stringFormatValueWrapper3.Add(new { table = string.Empty, text = item.HasValue ? item.Value : string.Empty });
			        }
			        // The list is serialized into the data-sentencevalues HTML attribute on the
			        // button.
			        _tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB.Attributes["data-sentencevalues"] = stringFormatValueWrapper3.SerializeToHtmlAttribute();
			    }



				// A click posts through AJAX to the CivilLiabilityValueAmendmentChanged action of
				// this controller and area, sending the form rather than bypassing it, with
				// BlockForm set.
				_tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
	                    AreaName = AreaName, 
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"CivilLiabilityValueAmendmentChanged",
                        UseAjax = true,
                        BlockForm = true
                    });


				// Each link of the chain is checked before use, so a missing amendment, missing
				// financial settings, a null check or a disabled check skips the tagging instead
				// of throwing. The node identifier's name equals the button's Id.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck.IsEnabled){
					Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck)
					{
						Name = "tdCivilLiabilityValueAmendmentRBCell_rdbCivilLiabilityValueAmendmentRB"
					};

				}

			
			    // This passes the qualified name of the same action the click trigger posts to,
			    // together with the button.
			    this.GetServiceActionConfiguration(
			        new[] {@"ChangeRequestSettingsForAmendmentSupport.CivilLiabilityValueAmendmentChanged"},
			        _tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB);
				// Registration comes last, so the registered button already carries its trigger
				// and sentence-value attribute.
				AddViewElementInstance("CivilLiabilityValueAmendmentRBCellCivilLiabilityValueAmendmentRB", _tdCivilLiabilityValueAmendmentRBCellRdbCivilLiabilityValueAmendmentRB);
			}

		}

	
		
		/// <summary>
		/// Initializes the CivilLiabilityValueAmendmentFieldCell element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueAmendmentFieldCellElement(){
			// This follows the same pattern as the radio-button cell; the null guard keeps the
			// cell and its registration single.
			if (_tdCivilLiabilityValueAmendmentFieldCell == null)
			{
				_tdCivilLiabilityValueAmendmentFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCivilLiabilityValueAmendmentFieldCell",
					ParentElement = _trCivilLiabilityValueAmendmentRow,
				};
				_tdCivilLiabilityValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field initializer must run before the Add, because the Add reads
				// _cbxCivilLiabilityValueAmendmentField, which that initializer fills.
				InitializeCivilLiabilityValueAmendmentFieldElement();
				_tdCivilLiabilityValueAmendmentFieldCell.ChildElements.Add(_cbxCivilLiabilityValueAmendmentField);
				AddViewElementInstance("CivilLiabilityValueAmendmentFieldCell", _tdCivilLiabilityValueAmendmentFieldCell);
			}
		}
	
        #endregion
    }
}
#pragma warning restore 1591
