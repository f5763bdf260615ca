/*
 * Builds part of the amendment financial-settings view tree, covering the "compliance other"
 * description text box, table cells and the percentage row. Each Initialize method creates its
 * element only while the backing field is still null, stores it in that field and registers it
 * under a key through AddViewElementInstance. Children read their parent from a field when they
 * are built, so a container assigns its own field before calling its children's initializers. The
 * text box's value node and the row's visibility are delegates read from the model later, while
 * the text box's enabled state and initial value are fixed when it is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Templates;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BusinessItemLibrary.MVC.ViewElements;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Resources;
    using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


    /// <summary>
    /// Generated controller for procedure document ChangeRequestSettingsForAmendment.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Instantiate the element _txtComplianceOtherDescriptionAmendmentField.
        /// </summary>
        public virtual void InitializeComplianceOtherDescriptionAmendmentFieldElement()
        {
            // The null guard makes repeat calls no-ops, so the first call decides every setting
            // below and later model changes do not rebuild the control.
            if (this._txtComplianceOtherDescriptionAmendmentField == null)
            {
                // One wrapper serves as both help text and title; the resource value is looked up
                // once here, from a key declared on the financial settings model.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated.ComplianceOtherDescriptionResourceKey.RetrieveResourceValue());
                // IsEnabled is worked out once, here: && binds tighter than ?:, so all the &&
                // terms form the condition, and only when it holds is the result the negated
                // expiry flag. For example, ComplianceOther true, FinancialSettingsEditable true
                // and AdvancedContractManagementExpired holding false give true; an expiry flag
                // with no value gives false. Value is taken once from the current description, and
                // input is capped at 300 characters.
                MVCViewTextBox text = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceOtherDescriptionAmendmentField")
                                          {
                                              Controller = this,
                                              Id = "txtComplianceOtherDescriptionAmendmentField",
                                              Name = "txtComplianceOtherDescriptionAmendmentField",
                                              ValueNode = delegate
                                                              {
                                                                  // Unlike Value, this delegate re-reads the
                                                                  // description node from the current model each time
                                                                  // it is invoked, so it follows later replacements of
                                                                  // CurrentAmendment.
                                                                  return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription;
                                                              },
                                              IsEnabled =
                                                  this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue &&
                                                  !ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther, null) &&
                                                  this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value ==
                                                  true && this.Model.FinancialSettingsEditable != null
                                                  && this.Model.FinancialSettingsEditable.Value.HasValue
                                                  && this.Model.FinancialSettingsEditable.Value.Value
                                                  && this.Model.AdvancedContractManagementExpired.Value.HasValue
                                                      ? !this.Model.AdvancedContractManagementExpired.Value.Value
                                                      : false,
                                              ParentElement = this._tdComplianceOtherAmendmentFieldCell,
                                              HelpText = helpTextAndTitle,
                                              Title = helpTextAndTitle,
                                              Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription,
                                              MaxLength = 300
                                          };

                // An identifier is attached only when the amendment and its financial settings
                // have values and the description node exists and is enabled; otherwise the node
                // keeps whatever NodeId it already had.
                if (this.Model.CurrentAmendment.Value.HasValue &&
                    this.Model.CurrentAmendment.Value.FinancialSettings.HasValue &&
                    !ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription, null)
                    && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription.IsEnabled)
                {
                    // The identifier wraps the description node and is named like the text box's
                    // Name, so the node and this control share one name.
                    MVCViewElementNodeIdentifier ident = new MVCViewElementNodeIdentifier(
                        this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription)
                                                             {
                                                                 Name = "txtComplianceOtherDescriptionAmendmentField"
                                                             };
                    // Storing the identifier on the model node is a side effect of building the
                    // view, done once because of the outer null guard.
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription.NodeId = ident;
                }

                // The field is set before registration; the registration key omits the "txt"
                // prefix used in Id and Name, so lookups by key must use the shorter form.
                _txtComplianceOtherDescriptionAmendmentField = text;
                AddViewElementInstance("ComplianceOtherDescriptionAmendmentField", _txtComplianceOtherDescriptionAmendmentField);
            }
        }

        /// <summary>
        /// Instantiate the element _trComplianceOtherAmendmentRowTdCell3.
        /// </summary>
        public virtual void InitializeComplianceOtherAmendmentRowCell3Element()
        {
            // Same lazy pattern: after the first call, this cell and its parent link stay fixed.
            if (this._trComplianceOtherAmendmentRowTdCell3 == null)
            {
                // ParentElement is read from the row field at creation, so it is null if this runs
                // before the row field has been assigned.
                MVCViewTableCell td = new MVCViewTableCell((string)null)
                                          {
                                              Controller = this,
                                              Id = "trComplianceOtherAmendmentRow_tdCell3",
                                              CssClass = "Validation",
                                              ParentElement = this._trComplianceOtherAmendmentRow
                                          };
                _trComplianceOtherAmendmentRowTdCell3 = td;
                AddViewElementInstance("ComplianceOtherAmendmentRowCell3", _trComplianceOtherAmendmentRowTdCell3);
            }
        }

        /// <summary>
        /// Instantiate the element _trComplianceOtherPercentageAmendmentRow.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageAmendmentRowElement()
        {
            // Creates the row and all six of its cells in one pass; once the field is set, none of
            // them is rebuilt.
            if (this._trComplianceOtherPercentageAmendmentRow == null)
            {
                MVCViewTableRow tr = new MVCViewTableRow((string)null)
                                         {
                                             Controller = this,
                                             Id = "trComplianceOtherPercentageAmendmentRow",
                                             IsVisible =
                                                 new DelegateValueWrapper<bool?>(
                                                 delegate
                                                     {
                                                         // Nullable result, but every path below assigns true
                                                         // or false, never null.
                                                         bool? retVal;
                                                         // The row can be visible only when both Warranties
                                                         // and Compliance are set and true; if either is
                                                         // unset or false, it is hidden.
                                                         if ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue &&
                                                              this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null &&
                                                              this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value == true)
                                                             && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue &&
                                                                 this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null &&
                                                                 this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value == true))
                                                         {
                                                             // With both flags true, the by-lots/groups/stages
                                                             // flag decides; if it is unset, the row shows.
                                                             if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages
                                                                     .HasValue)
                                                             {
                                                                 // This parses as (!flag) == true, so the row shows
                                                                 // when the flag is false and hides when it is true.
                                                                 // For example, Warranties true, Compliance true and
                                                                 // the flag true give false.
                                                                 retVal = !this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value ==
                                                                          true;
                                                             }
                                                             else
                                                             {
                                                                 retVal = true;
                                                             }
                                                         }
                                                         else
                                                         {
                                                             // Either Warranties or Compliance not true hides the
                                                             // row, whatever the by-lots flag holds.
                                                             retVal = false;
                                                         }

                                                         // The delegate runs each time visibility is
                                                         // evaluated, so the row follows model changes made
                                                         // after construction.
                                                         return retVal;
                                                     }),
                                             ParentElement = this._tblFinancialSettingsAmendmentTable
                                         };
                // The row field must be set before the cell initializers below run, because each
                // of them reads it as its ParentElement; moved after them, the cells would get a
                // null parent.
                _trComplianceOtherPercentageAmendmentRow = tr;

                // A fresh collection replaces any earlier one, and the order of the Add calls
                // below sets the cell order.
                _trComplianceOtherPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
                // Each initializer fills its field only if it is null, so a cell built earlier is
                // added as it stands, with the parent it got then.
                InitializeComplianceOtherPercentageAmendmentRowAmendmentEmptyCell1Element();
                _trComplianceOtherPercentageAmendmentRow.Cells.Add(_trComplianceOtherPercentageAmendmentRowTdAmendmentEmptyCell1);
                InitializeComplianceOtherPercentageAmendmentLabelCellElement();
                _trComplianceOtherPercentageAmendmentRow.Cells.Add(_tdComplianceOtherPercentageAmendmentLabelCell);
                InitializeComplianceOtherPercentageAmendmentFieldCellElement();
                _trComplianceOtherPercentageAmendmentRow.Cells.Add(_tdComplianceOtherPercentageAmendmentFieldCell);
                // The start-date label and field cells sit in this row after the percentage cells.
                InitializeComplianceOtherStartDateAmendmentLabelCellElement();
                _trComplianceOtherPercentageAmendmentRow.Cells.Add(_tdComplianceOtherStartDateAmendmentLabelCell);
                InitializeComplianceOtherStartDateAmendmentFieldCellElement();
                _trComplianceOtherPercentageAmendmentRow.Cells.Add(_tdComplianceOtherStartDateAmendmentFieldCell);
                InitializeComplianceOtherPercentageAmendmentRowCell3Element();
                // The sixth and last cell closes the row.
                _trComplianceOtherPercentageAmendmentRow.Cells.Add(_trComplianceOtherPercentageAmendmentRowTdCell3);
                // The row is registered only after all its cells have been added.
                AddViewElementInstance("ComplianceOtherPercentageAmendmentRow", _trComplianceOtherPercentageAmendmentRow);
            }
        }

        /// <summary>
        /// Instantiate the element _trComplianceOtherPercentageAmendmentRowTdAmendmentEmptyCell1.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageAmendmentRowAmendmentEmptyCell1Element()
        {
            // Same lazy guard as the other cells; the empty first cell takes up a position in the
            // row.
            if (this._trComplianceOtherPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                // This cell has no children here, yet it carries the "Label" CSS class.
                MVCViewTableCell td = new MVCViewTableCell((string)null)
                                          {
                                              Controller = this,
                                              Id = "trComplianceOtherPercentageAmendmentRow_tdAmendmentEmptyCell1",
                                              CssClass = "Label",
                                              ParentElement = this._trComplianceOtherPercentageAmendmentRow
                                          };
                _trComplianceOtherPercentageAmendmentRowTdAmendmentEmptyCell1 = td;
                AddViewElementInstance("ComplianceOtherPercentageAmendmentRowAmendmentEmptyCell1", _trComplianceOtherPercentageAmendmentRowTdAmendmentEmptyCell1);
            }
        }

        /// <summary>
        /// Instantiate the element _tdComplianceOtherPercentageAmendmentLabelCell.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageAmendmentLabelCellElement()
        {
            if (this._tdComplianceOtherPercentageAmendmentLabelCell == null)
            {
                // No CssClass is set on this cell, unlike the empty and validation cells.
                MVCViewTableCell td = new MVCViewTableCell((string)null)
                                          {
                                              Controller = this,
                                              Id = "tdComplianceOtherPercentageAmendmentLabelCell",
                                              ParentElement = this._trComplianceOtherPercentageAmendmentRow
                                          };
                // The field is assigned first, because the child initializer below may read it as
                // its parent.
                _tdComplianceOtherPercentageAmendmentLabelCell = td;
                // A new child collection replaces any earlier one before the single child div is
                // added.
                _tdComplianceOtherPercentageAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div initializer fills its field only when that field is null, so an existing
                // div is reused rather than rebuilt.
                InitializeComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDivElement();
                _tdComplianceOtherPercentageAmendmentLabelCell.ChildElements.Add(_tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv);
                // The cell is registered after its child div has been attached.
                AddViewElementInstance("ComplianceOtherPercentageAmendmentLabelCell", _tdComplianceOtherPercentageAmendmentLabelCell);
            }
        }
    }
}
