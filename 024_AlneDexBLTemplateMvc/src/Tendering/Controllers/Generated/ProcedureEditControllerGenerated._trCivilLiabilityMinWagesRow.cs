/*
 * Builds, once per controller instance, the financial-settings table row for the civil liability
 * minimum-wages option. The row holds an empty label cell, a cell with a radio button, a field
 * cell and a third cell. InitializeCivilLiabilityMinWagesRowElement creates the row first, then
 * calls each cell initializer and appends that cell. Because every cell reads the row field as its
 * ParentElement, the row must exist before those calls. The radio button is bound to the
 * CivilLiabilityMinWagesCheck node of the current request, posts back over Ajax to
 * CivilLiabilityMinWagesChanged when clicked, and every element built here is registered by key
 * through AddViewElementInstance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExecutionContext;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Service;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureEdit controller generated class
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// <see cref="MVCViewTableRow"/> "CivilLiabilityMinWagesRow" row element instance field
        /// </summary>
        protected MVCViewTableRow _trCivilLiabilityMinWagesRow;

        /// <summary>
        /// <see cref="MVCViewTableRow"/> - "CivilLiabilityMinWagesRow" empty cell element instance field
        /// </summary>
        protected MVCViewTableCell _trCivilLiabilityMinWagesRowTdEmptyCell1;
        /// <summary>
        /// <see cref="MVCViewTableCell"/> - "CivilLiabilityMinWagesRow" cell element instance field
        /// </summary>
        protected MVCViewTableCell _tdCivilLiabilityMinWagesRBCell;
        /// <summary>
        /// <see cref="MVCViewRadioButton"/> - "CivilLiabilityMinWagesRow" "tdCivilLiabilityMinWagesRBCell" "rdbCivilLiabilityMinWagesRB" element instance field
        /// </summary>
        protected MVCViewRadioButton _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB;
        /// <summary>
        /// <see cref="MVCViewTableCell"/> - "CivilLiabilityMinWagesRow" cell element instance field
        /// </summary>
        protected MVCViewTableCell _tdCivilLiabilityMinWagesFieldCell;

        /// <summary>
        /// <see cref="MVCViewTableRow"/> - "CivilLiabilityMinWagesRow" cell element instance field
        /// </summary>
        protected MVCViewTableCell _trCivilLiabilityMinWagesRowTdCell3;


        /// <summary>
        /// Initialize and fill <see cref="MVCViewTableRow"/> "CivilLiabilityMinWagesRow" row instance with all available cells
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowElement()
        {
            // The null guard makes repeated calls harmless: the first row is kept, and its cells
            // are neither re-added nor registered again.
            if (_trCivilLiabilityMinWagesRow == null)
            {
                // ParentElement takes whatever _tblFinancialSettingsTable holds at this moment,
                // and later changes to that field do not reach the row.
                _trCivilLiabilityMinWagesRow = new MVCViewTableRow(null)
                {
					Controller = this,
					Id = "trCivilLiabilityMinWagesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The delegate runs each time visibility is read. The row shows only if
						// Warranties and CivilLiability are both true and the check node is
						// visible. It must also be outside ViewProcedure, or the check must be
						// true, because && binds tighter than ||. So in ViewProcedure a false or
						// unset check hides the row, while in an edit perspective the row shows
						// whatever the check's value.
						if ( (Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true) &&
(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.Value == true) &&
(Model.CurrentPerspective != ProcedureEditPerspectiveEnum.ViewProcedure || Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value == true)  && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.IsVisible)
						{
							return true;
						}
						return false;
					}),ParentElement = _tblFinancialSettingsTable,
					Cells = new MVCViewTableCellCollection()

                };

    // The call order fixes the column order: empty cell, radio cell, field cell, then cell 3. Each
    // cell is created before it is added, so no null cell is appended on the first call.
    InitializeCivilLiabilityMinWagesRowEmptyCell1Element();

    _trCivilLiabilityMinWagesRow.Cells.Add(_trCivilLiabilityMinWagesRowTdEmptyCell1);

    InitializeCivilLiabilityMinWagesRBCellElement();

    _trCivilLiabilityMinWagesRow.Cells.Add(_tdCivilLiabilityMinWagesRBCell);

    InitializeCivilLiabilityMinWagesFieldCellElement();

    _trCivilLiabilityMinWagesRow.Cells.Add(_tdCivilLiabilityMinWagesFieldCell);

    InitializeCivilLiabilityMinWagesRowCell3Element();

    _trCivilLiabilityMinWagesRow.Cells.Add(_trCivilLiabilityMinWagesRowTdCell3);

                // The key registered here drops the "tr" prefix used in the element Id.
                AddViewElementInstance("CivilLiabilityMinWagesRow",_trCivilLiabilityMinWagesRow);
            }
        }



		/// <summary>
        /// Initialize <see cref="MVCViewTableCell"/> "CivilLiabilityMinWagesRow" - "EmptyCell1" cell instance
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowEmptyCell1Element()
        {
            // The guard keeps the first cell and stops it from being registered twice.
            if(_trCivilLiabilityMinWagesRowTdEmptyCell1 == null)
            {
                _trCivilLiabilityMinWagesRowTdEmptyCell1 = new MVCViewTableCell(null)
                { 
					Controller = this,
					Id = "trCivilLiabilityMinWagesRow_tdEmptyCell1",
					CssClass = "Label",ParentElement = _trCivilLiabilityMinWagesRow
                };

                AddViewElementInstance("CivilLiabilityMinWagesRowEmptyCell1", _trCivilLiabilityMinWagesRowTdEmptyCell1);
            }
        }

		/// <summary>
        /// Initialize <see cref="MVCViewTableCell"/> "CivilLiabilityMinWagesRow" - "tdCivilLiabilityMinWagesRBCell" cell instance
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRBCellElement()
        {
            if (_tdCivilLiabilityMinWagesRBCell == null)
            {
                // ChildElements starts empty. The radio initializer is called after this
                // assignment, because the radio reads this field as its parent and would get null
                // if called earlier.
                _tdCivilLiabilityMinWagesRBCell = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = "tdCivilLiabilityMinWagesRBCell",ParentElement = _trCivilLiabilityMinWagesRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
    
                };InitializeCivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRBElement();

    // The radio is the cell's only child.
    _tdCivilLiabilityMinWagesRBCell.ChildElements.Add(_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB);

                AddViewElementInstance("CivilLiabilityMinWagesRBCell",_tdCivilLiabilityMinWagesRBCell);
            }
        }



		/// <summary>
        /// Initialize <see cref="MVCViewRadioButton"/> <see cref="rdbCivilLiabilityMinWagesRB"/> element instance
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRBElement()
        {
            if (_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB == null)
            {
				// The same wrapper instance supplies the help text, title and visible label, so
				// all three always show the same text.
				StringValueWrapper helpTextText = new StringValueWrapper("Number of minimum wages");
                
                // ValueNode is a delegate and looks up the node on each read. IsEnabled is
                // computed once, here: the radio is enabled only when the node is enabled and
                // AdvancedContractManagementExpired has a value that is false. An unset expiry
                // value disables it. Value "true" is the value the radio carries.
                _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB")
				{
					Controller = this,
					Id = "tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB",
					Name = "CivilLiabilityMinWagesRB",
					ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck,
					IsEnabled = (Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.IsEnabled) && Model.AdvancedContractManagementExpired.Value.HasValue && Model.AdvancedContractManagementExpired.Value.Value == false,
					ParentElement =  _tdCivilLiabilityMinWagesRBCell,HelpText = helpTextText,
					Title = helpTextText,
					Text = helpTextText,
					Value = new StringValueWrapper("true")
				};
                // This runs only when the label is a format wrapper. Its values are then written
                // to the data-sentencevalues attribute.
                if (_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text is StringFormatValueWrapper formatValue)
                {
                    List<object> sentenceData = new List<object>();
                    StringFormatValueWrapper valuesHolder = (StringFormatValueWrapper)_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text;
                    // Each format value becomes an object with an empty Name, and a value without
                    // a value becomes an empty string. For example, two values "5" and unset
                    // serialize as two entries with Values "5" and "".
                    foreach (IValueWrapper<string> value in valuesHolder.Values)
                    {
                        sentenceData.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
                }
                // A click submits the form, because BypassFormSubmit is false, through Ajax to
                // CivilLiabilityMinWagesChanged on this controller's area and controller. The form
                // is blocked while the request runs.
                _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CivilLiabilityMinWagesChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // Each link in the chain is checked before NodeId is assigned. A disabled or
                // missing check node gets no identifier.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck, null) && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck);
                    // The identifier's name equals the radio's Id, which ties the model node to
                    // this element.
                    nodeId.Name = "tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.NodeId = nodeId;
                }
                // The key pairs the controller name with the same action name the click trigger
                // posts to, and it is passed with the radio button.
                GetServiceActionConfiguration(new[] {"ProcedureEdit.CivilLiabilityMinWagesChanged"}, _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB);

                // The radio is registered only after its trigger, attribute and node identifier
                // are in place.
                AddViewElementInstance("CivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRB", _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB);
            }
        }
    }
}
