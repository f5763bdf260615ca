/*
 * Builds, on first request, the view elements for the warranties part of an amendment's financial
 * settings: a yes/no radio button group and a table row for warranties by lots, groups or stages,
 * with its label and field cells. Each initializer returns at once if its backing field is already
 * set; otherwise it creates the element, links it to its parent field and registers it under a key
 * with AddViewElementInstance. Row and cell initializers call the initializers of their children
 * and then add the results, so calling the row method builds its whole subtree in column order.
 * The elements read their state from base.Model.CurrentAmendment's FinancialSettings, either once
 * at construction or later through delegates.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
      public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
      {

           #region Element Initializers
           
                  /// <summary>
                  /// Creates the warranties radio group once, wires its label, click postback,
                  /// yes/no items and node identifier, and registers it under the key
                  /// WarrantiesAmendmentField.
                  /// </summary>
                  public virtual void InitializeWarrantiesAmendmentFieldElement()
          {
            // The null check makes repeated calls harmless: a second call keeps the element built
            // by the first and does not add another click trigger.
            if (_rdbgWarrantiesAmendmentField == null)
            {
                var tmpEmptyString = new StringValueWrapper("");
                // IsEnabled is computed once here, not through a delegate, and parses as
                // (Warranties.IsEnabled && expired has a value) ? !expired : false; so with
                // Warranties enabled and AdvancedContractManagementExpired null the group is
                // disabled, and it is enabled only when that value is present and false.
                this._rdbgWarrantiesAmendmentField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgWarrantiesAmendmentFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgWarrantiesAmendmentField",
                    Name = "rdbgWarrantiesAmendmentField",
                    ValueNode = () => base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties,
                    IsEnabled = base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.IsEnabled && base.Model.AdvancedContractManagementExpired.Value.HasValue ? !base.Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = this._tdWarrantiesAmendmentFieldCell,
                    HelpText = tmpEmptyString,
                    Title = tmpEmptyString,
                };

                // The label field is read as it stands now, so if the label has not been
                // initialized yet the group's AssociatedLabel is null.
                _rdbgWarrantiesAmendmentField.AssociatedLabel = this._lblWarrantiesAmendmentLabel;
                
                // A click posts the form by Ajax to the WarrantiesChanged action of this
                // controller and area, submitting the form (BypassFormSubmit is false) and
                // blocking it until the response arrives.
                _rdbgWarrantiesAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = base.AreaName,
                    ControllerName = base.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "WarrantiesChanged",
                    UseAjax = true,
                    BlockForm = true
                }); 

                // The creator builds the two radio items from the Warranties node, with "Yes" and
                // "No" as default texts and the two sentence codes for localized text.
                _rdbgWarrantiesAmendmentField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgWarrantiesAmendmentField,
                    base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties,
                    trueText: new StringValueWrapper("Yes"),
                    falseText: new StringValueWrapper("No"), 
                    trueSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgWarrantiesAmendmentFieldTrueText",
                    falseSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgWarrantiesAmendmentFieldFalseText");
                
                    // The conditions short-circuit left to right, so FinancialSettings and
                    // Warranties are only checked after the amendment is known to have a value; a
                    // disabled or null Warranties node gets no identifier.
                    if(base.Model.CurrentAmendment.Value.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.IsEnabled)
                    {
                        // The identifier names the node after the radio group and labels it with
                        // the question text and its sentence code.
                        var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties);
                        tmpNodeIdentifier.Name = "rdbgWarrantiesAmendmentField";
                        tmpNodeIdentifier.Label = new StringValueWrapper("Define Warranties?");
                        tmpNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWarrantiesAmendmentLabel");

                        base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.NodeId = tmpNodeIdentifier;
                    }


                    // The service action key matches the ActionName of the click trigger above,
                    // prefixed with the controller's short name.
                    base.GetServiceActionConfiguration(
                        new List<String>()
                        {"ChangeRequestSettingsForAmendmentSupport.WarrantiesChanged"},
                        _rdbgWarrantiesAmendmentField);
                    // The registration key drops the rdbg prefix that the element's Id and Name
                    // carry.
                    this.AddViewElementInstance("WarrantiesAmendmentField", _rdbgWarrantiesAmendmentField);
                    }
            }
                  /// <summary>
                  /// Builds the third, validation-styled cell of the warranties row; it has no
                  /// child elements.
                  /// </summary>
                  public virtual void InitializeWarrantiesAmendmentRowCell3Element()
          {
            if (_trWarrantiesAmendmentRowTdCell3 == null)
            {
                // ParentElement is read from the row field at this moment, so it is null unless
                // the row was created before this call.
                this._trWarrantiesAmendmentRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trWarrantiesAmendmentRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trWarrantiesAmendmentRow,
                };


                this.AddViewElementInstance("WarrantiesAmendmentRowCell3", _trWarrantiesAmendmentRowTdCell3);
            }
        }
                  /// <summary>
                  /// Builds the by-lots row and its three cells; the row is created and assigned
                  /// before any cell initializer runs so that each cell picks it up as its
                  /// ParentElement.
                  /// </summary>
                  public virtual void InitializeWarrantiesByLotsGroupsStagesAmendmentRowElement()
          {
            if (_trWarrantiesByLotsGroupsStagesAmendmentRow == null)
            {
                // IsVisible is a delegate, evaluated each time visibility is asked for: when
                // Warranties has a value and it is true, the row follows
                // WarrantiesByLotsGroupsStages.IsVisible; when it is false the row is hidden.
                this._trWarrantiesByLotsGroupsStagesAmendmentRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trWarrantiesByLotsGroupsStagesAmendmentRow",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>  base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value? base.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.IsVisible : false),
                    ParentElement = this._tblFinancialSettingsAmendmentTable,
                };


                // Cells are added in the order label, field, validation, which fixes their column
                // order in the row.
                _trWarrantiesByLotsGroupsStagesAmendmentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeWarrantiesByLotsGroupsStagesAmendmentLabelCellElement();
                this._trWarrantiesByLotsGroupsStagesAmendmentRow.Cells.Add(_tdWarrantiesByLotsGroupsStagesAmendmentLabelCell);
                this.InitializeWarrantiesByLotsGroupsStagesAmendmentFieldCellElement();
                this._trWarrantiesByLotsGroupsStagesAmendmentRow.Cells.Add(_tdWarrantiesByLotsGroupsStagesAmendmentFieldCell);
                this.InitializeWarrantiesByLotsGroupsStagesAmendmentRowCell3Element();
                this._trWarrantiesByLotsGroupsStagesAmendmentRow.Cells.Add(_trWarrantiesByLotsGroupsStagesAmendmentRowTdCell3);


                this.AddViewElementInstance("WarrantiesByLotsGroupsStagesAmendmentRow", _trWarrantiesByLotsGroupsStagesAmendmentRow);
            }
        }
                  /// <summary>
                  /// Builds the label cell and fills it with the by-lots label.
                  /// </summary>
                  public virtual void InitializeWarrantiesByLotsGroupsStagesAmendmentLabelCellElement()
          {
            if (_tdWarrantiesByLotsGroupsStagesAmendmentLabelCell == null)
            {
                this._tdWarrantiesByLotsGroupsStagesAmendmentLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdWarrantiesByLotsGroupsStagesAmendmentLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trWarrantiesByLotsGroupsStagesAmendmentRow,
                };


                // The child collection is created before the label initializer runs, and the label
                // is added only after that call has assigned it.
                _tdWarrantiesByLotsGroupsStagesAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarrantiesByLotsGroupsStagesAmendmentLabelElement();
                this._tdWarrantiesByLotsGroupsStagesAmendmentLabelCell.ChildElements.Add(_lblWarrantiesByLotsGroupsStagesAmendmentLabel);

                this.AddViewElementInstance("WarrantiesByLotsGroupsStagesAmendmentLabelCell", _tdWarrantiesByLotsGroupsStagesAmendmentLabelCell);
            }
        }
                  public virtual void InitializeWarrantiesByLotsGroupsStagesAmendmentLabelElement()
          {
            if (_lblWarrantiesByLotsGroupsStagesAmendmentLabel == null)
            {
                // Despite its name, this wrapper holds the label's display text and is shared by
                // HelpText, Title and Text.
                var tmpEmptyString = new  StringValueWrapper( "Warranties by lots, groups or stages");
                // AssociatedElementId links the label to the radio group by its Id string, so the
                // group does not need to exist yet.
                this._lblWarrantiesByLotsGroupsStagesAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWarrantiesByLotsGroupsStagesAmendmentLabel")
                {
                    Controller = this,
                    Id = "lblWarrantiesByLotsGroupsStagesAmendmentLabel",
                    ParentElement = this._tdWarrantiesByLotsGroupsStagesAmendmentLabelCell,
                    HelpText = tmpEmptyString,
                    Title = tmpEmptyString,
                    Text = tmpEmptyString,
                    AssociatedElementId = "rdbgWarrantiesByLotsGroupsStagesAmendmentField",
                };


                // When the label text is a format wrapper, each of its values becomes an entry
                // with an empty Replacement and its sentence code; a value with none gets an empty
                // code. For two values where the second is unset, the attribute holds two entries
                // and the second has an empty SentenceCode.
                if (this._lblWarrantiesByLotsGroupsStagesAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    var tmpStringValueFormat = new List<object>();
                    var tmpStringFormatCast = this._lblWarrantiesByLotsGroupsStagesAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (var tmpValue in tmpStringFormatCast.Values)
                    {
                        tmpStringValueFormat.Add(new
                        {
                            Replacement = string.Empty,
                            SentenceCode = tmpValue.HasValue ? tmpValue.Value : string.Empty
                        });
                    }

                    // The list is serialized for use as an HTML attribute and stored in
                    // data-sentencevalues on the label.
                    this._lblWarrantiesByLotsGroupsStagesAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpStringValueFormat);
                }
                

                // Registered under a key without the lbl prefix.
                this.AddViewElementInstance("WarrantiesByLotsGroupsStagesAmendmentLabel", _lblWarrantiesByLotsGroupsStagesAmendmentLabel);
            }
        }
                  /// <summary>
                  /// Builds the field cell holding the by-lots radio group; the cell spans four
                  /// columns.
                  /// </summary>
                  public virtual void InitializeWarrantiesByLotsGroupsStagesAmendmentFieldCellElement()
          {
            if (_tdWarrantiesByLotsGroupsStagesAmendmentFieldCell == null)
            {
                this._tdWarrantiesByLotsGroupsStagesAmendmentFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdWarrantiesByLotsGroupsStagesAmendmentFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trWarrantiesByLotsGroupsStagesAmendmentRow,
                    ColumnSpan = new IntValueWrapper( 4),
                };


                // The child collection must exist before the field is added to it.
                _tdWarrantiesByLotsGroupsStagesAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarrantiesByLotsGroupsStagesAmendmentFieldElement();
                this._tdWarrantiesByLotsGroupsStagesAmendmentFieldCell.ChildElements.Add(_rdbgWarrantiesByLotsGroupsStagesAmendmentField);
                // ColumnSpan is set again to the same value of four after the child is added, so
                // the span stays four whatever the child initializer did.
                _tdWarrantiesByLotsGroupsStagesAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);

                // Registered after the child is added, so the registered cell already holds its
                // field.
                this.AddViewElementInstance("WarrantiesByLotsGroupsStagesAmendmentFieldCell", _tdWarrantiesByLotsGroupsStagesAmendmentFieldCell);
            }
        }

           #endregion
      }
}
