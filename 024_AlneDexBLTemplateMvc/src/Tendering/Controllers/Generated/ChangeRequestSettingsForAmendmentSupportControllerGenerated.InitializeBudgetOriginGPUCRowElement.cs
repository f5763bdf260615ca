/*
 * Lazily builds one table row of a procedure view, its cells and the label in its first cell,
 * creating each element only once and registering it by name through AddViewElementInstance. The
 * row initializer creates the row and then calls each cell initializer in turn, and each cell
 * initializer builds its own child before the row adds that cell. Every child points back to its
 * parent field through ParentElement, so a parent must exist before its child initializer runs.
 * The row's visibility is computed from the model's current amendment and budget-settings data
 * each time it is read.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Services;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;

	/// <summary>
	/// Controller class that handles views of <see cref="ProcedureEditModel" /> instances.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region VIEW ELEMENTS

        
        /// <summary>
        /// Does nothing when the row field is already set, so repeated calls reuse the same row,
        /// cells and label instead of building or registering them twice.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowElement()
        {
            // Set the row visibility
            if (_trBudgetOriginGPUCRow == null)
            {
                _trBudgetOriginGPUCRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBudgetOriginGPUCRow",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => {
                            // This delegate runs each time IsVisible is read, so visibility
                            // follows later model changes. The short-circuiting && checks every
                            // HasValue before reading the matching Value. The row shows only when
                            // the expense type is set, the budget-settings flag and the
                            // participation check both hold true, and the categories field is
                            // visible. A false or null inner value fails object.Equals(..., true)
                            // and hides the row.
                            return base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue
                                && base.Model.HasBudgetSettingsDetails.HasValue
                                && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, true)
                                && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsVisible
                                && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue
                                && object.Equals(base.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value, true);
                        }),
                    ParentElement = _tblBudgetOriginTable
                };

                // Set the row cells
                _trBudgetOriginGPUCRow.Cells = new MVCViewTableCellCollection();

                // Each initializer assigns its cell field before the following Add, so the order
                // matters: adding first would put a null entry into Cells. The cells take the row
                // as ParentElement, and the row field is already assigned at this point.
                InitializeBudgetOriginGPUCRowCell1Element();
                _trBudgetOriginGPUCRow.Cells.Add(_trBudgetOriginGPUCRowTdCell1);
                InitializeBudgetOriginGPUCRowCell2Element();
                _trBudgetOriginGPUCRow.Cells.Add(_trBudgetOriginGPUCRowTdCell2);
                InitializeBudgetOriginGPUCRowCell3Element();
                _trBudgetOriginGPUCRow.Cells.Add(_trBudgetOriginGPUCRowTdCell3);

                // Registration happens after all three cells are attached, so the instance stored
                // under this key is complete.
                AddViewElementInstance("BudgetOriginGPUCRow", _trBudgetOriginGPUCRow);
            }

        }
        /// <summary>
        /// Builds the label cell, indented 40px and spanning the full width. If this runs before
        /// the row initializer, the row field is still null and so is the cell's ParentElement.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowCell1Element()
        {
            if (_trBudgetOriginGPUCRowTdCell1 == null)
            {
                _trBudgetOriginGPUCRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginGPUCRow_tdCell1",
                    CssClass = "Label",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    PaddingLeft = new System.Web.UI.WebControls.Unit("40px"),
                    ParentElement = this._trBudgetOriginGPUCRow
                };

                // Sets the cell span container
                _trBudgetOriginGPUCRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must be created here before it is added, or the child collection would
                // receive null.
                InitializeBudgetOriginGPUCLabelElement();
                _trBudgetOriginGPUCRowTdCell1.ChildElements.Add(_lblBudgetOriginGPUCLabel);

                AddViewElementInstance("BudgetOriginGPUCRowCell1", _trBudgetOriginGPUCRowTdCell1);
            }
        }
        public virtual void InitializeBudgetOriginGPUCLabelElement()
        {
            if (_lblBudgetOriginGPUCLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text. The resource
                // key is passed separately to the label constructor.
                StringValueWrapper _lblBudgetOriginGPUCLabelLabelTextStringValue = new StringValueWrapper("General purpose unrestricted municipalities categories 4, 5 and 6 - GPUC");
                _lblBudgetOriginGPUCLabel = new MVCViewLabel(resourceKey:"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginGPUCLabel")
                {
                    Controller = this,
                    Id = "lblBudgetOriginGPUCLabel",
                    ParentElement = _trBudgetOriginGPUCRowTdCell1,
                    HelpText = _lblBudgetOriginGPUCLabelLabelTextStringValue,
                    Title = _lblBudgetOriginGPUCLabelLabelTextStringValue,
                    Text = _lblBudgetOriginGPUCLabelLabelTextStringValue,
                };
                // Runs only when the label text is a format wrapper. Each format value becomes a
                // pair with an empty Key, and a value without HasValue becomes an empty string.
                // For example, values "x" and an unset one serialize to
                // [{Key:"",Value:"x"},{Key:"",Value:""}] in the data-sentencevalues attribute.
                if (_lblBudgetOriginGPUCLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValueWrapper = _lblBudgetOriginGPUCLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
                    {
                        _sentenceValues.Add(new { Key = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
                    }
                    _lblBudgetOriginGPUCLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // An inline style left-aligns the label and stretches it to the cell's full width.
                _lblBudgetOriginGPUCLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginGPUCLabel", _lblBudgetOriginGPUCLabel);
            }
        }
        /// <summary>
        /// Builds the field cell next to the label. Its child is whatever element
        /// InitializeBudgetOriginGPUCCheckValueP2GenElement stores in its field.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowCell2Element()
        {
            if (_trBudgetOriginGPUCRowTdCell2 == null)
            {
                _trBudgetOriginGPUCRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginGPUCRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trBudgetOriginGPUCRow
                };
                //Indentado visual para que no quede tan pegado a la etiqueta
                _trBudgetOriginGPUCRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");

                // Sets the cell span container
                _trBudgetOriginGPUCRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // That initializer must set _rdbgBudgetOriginGPUCCheckValueP2Gen before the Add
                // below, or a null child is added.
                InitializeBudgetOriginGPUCCheckValueP2GenElement();
                _trBudgetOriginGPUCRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGPUCCheckValueP2Gen);

                // Registered under its own key, separate from the row, so this cell can be looked
                // up on its own.
                AddViewElementInstance("BudgetOriginGPUCRowCell2", _trBudgetOriginGPUCRowTdCell2);
            }
        }

		#endregion //VIEW ELEMENTS
    }

}
