/*
 * Lazily builds part of the amendment form's view tree: a compliance repayment checkbox, its field
 * cell and label, a validation cell, and a repayment percentage row with six cells. Each
 * Initialize method creates its element only when the backing field is still null, then registers
 * it with AddViewElementInstance, so a repeated call reuses the same instance. Each element is
 * stored in its field before its children are initialized, because children read that field as
 * their ParentElement when they are constructed. A parent field that was not initialized earlier
 * is read as null. Visibility and value bindings read the model's
 * CurrentAmendment.FinancialSettings when they are evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Defines the composition of the view of type AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel  and all its sub-elements
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeComplianceRepaymentAmendmentCBElement()
        {
          // The null check makes this method idempotent, so the checkbox can be requested from
          // several parent initializers without being built or registered twice.
          if (_chkComplianceRepaymentAmendmentCB == null)
          {
            // One shared wrapper with an empty string serves as both help text and title, so the
            // checkbox has no tooltip text of its own.
            var titleAndHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            var viewElement = this;
            // ParentElement is read from _tdComplianceRepaymentAmendmentLabelCell now, so that
            // cell must already be initialized for the link to be set.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceRepaymentAmendmentCB")
            {
              Controller = viewElement,
              Id = @"chkComplianceRepaymentAmendmentCB",
              Name = @"chkComplianceRepaymentAmendmentCB",
              ValueNode = () => ((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment,
              IsEnabled = this.Model.AdvancedContractManagementExpired.Value.HasValue && !this.Model.AdvancedContractManagementExpired.Value.Value,
              ParentElement = _tdComplianceRepaymentAmendmentLabelCell,
              HelpText = titleAndHelp,
              Title = titleAndHelp
            };
            // The field is set before the trigger and node setup below, which reach the element
            // through the field.
            viewElement._chkComplianceRepaymentAmendmentCB = element;
            // Clicking posts back by AJAX to ComplianceRepaymentChanged in the same area and
            // controller, submits the form and blocks it during the request.
            _chkComplianceRepaymentAmendmentCB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
            {
              AreaName = AreaName,
              ControllerName = ControllerName,
              BypassFormSubmit = bool.Parse(@"False"),
              ActionName = @"ComplianceRepaymentChanged",
              UseAjax = bool.Parse(@"True"),
              BlockForm = bool.Parse(@"True")
            });
            // Each link in the chain is checked before use, so a missing amendment, missing
            // settings or null node skips node naming instead of throwing; a disabled node is also
            // skipped.
            if (base.Model.CurrentAmendment.HasValue 
            && base.Model.CurrentAmendment.Value.FinancialSettings.HasValue 
            && !object.ReferenceEquals(base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment, null) 
            && base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.IsEnabled)
            {
              // Gives the model node an identifier named after the checkbox id, tying the node to
              // this element.
              var currentMVCView_Node_Identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment);
              currentMVCView_Node_Identifier.Name = "chkComplianceRepaymentAmendmentCB";
              ((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.NodeId = currentMVCView_Node_Identifier;
            }
            // The service action name matches the action used by the click trigger.
            base.GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { @"ChangeRequestSettingsForAmendmentSupport.ComplianceRepaymentChanged" }, _chkComplianceRepaymentAmendmentCB);
            // Registered under the name without the "chk" prefix; other code looking the element
            // up must use this key.
            base.AddViewElementInstance(@"ComplianceRepaymentAmendmentCB", _chkComplianceRepaymentAmendmentCB);
          }
        }

        public virtual void InitializeComplianceRepaymentAmendmentFieldCellElement()
        {
          // Same lazy pattern: the cell and its label are built and registered only once.
          if (_tdComplianceRepaymentAmendmentFieldCell == null)
          {
            var viewElement = this;
            // This cell reads _trComplianceRepaymentAmendmentRow as its parent, so the row field
            // must be set before this runs.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
              Controller = viewElement,
              Id = @"tdComplianceRepaymentAmendmentFieldCell",
              CssClass = @"Field",
              ParentElement = _trComplianceRepaymentAmendmentRow,
              ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4)
            };
            // Stored before the label is initialized, because the label's ParentElement reads this
            // field.
            viewElement._tdComplianceRepaymentAmendmentFieldCell = element;
            // The child collection must exist before the label is added to it on the next lines.
            _tdComplianceRepaymentAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeComplianceRepaymentAmendmentLabelElement();
            _tdComplianceRepaymentAmendmentFieldCell.ChildElements.Add(_lblComplianceRepaymentAmendmentLabel);
            _tdComplianceRepaymentAmendmentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            base.AddViewElementInstance(@"ComplianceRepaymentAmendmentFieldCell", _tdComplianceRepaymentAmendmentFieldCell);
          }
        }

        /// <summary>
        /// The fixed English caption serves as title, help text and visible text through one
        /// wrapper.
        /// </summary>
        public virtual void InitializeComplianceRepaymentAmendmentLabelElement()
        {
          if (_lblComplianceRepaymentAmendmentLabel == null)
          {
            var titleAndHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Repayment of advance payment");
            var viewElement = this;
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceRepaymentAmendmentLabel")
            {
              Controller = viewElement,
              Id = @"lblComplianceRepaymentAmendmentLabel",
              ParentElement = _tdComplianceRepaymentAmendmentFieldCell,
              HelpText = titleAndHelp,
              Title = titleAndHelp,
              Text = titleAndHelp
            };
            viewElement._lblComplianceRepaymentAmendmentLabel = element;
                // Only a format-style text wrapper carries placeholder values; for any other text
                // this block is skipped and no attribute is written.
                if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblComplianceRepaymentAmendmentLabel)).Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                  var sentenceValues = new System.Collections.Generic.List<object>();

                  var iterator_sentenceValues = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblComplianceRepaymentAmendmentLabel)).Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                  // Each placeholder becomes a Name/Value pair with an empty name; a value without
                  // HasValue becomes an empty string. Two values, one missing, give two entries,
                  // the second with Value "".
                  foreach (var currentsentenceValue in iterator_sentenceValues.Values)
                  {
                      sentenceValues.Add(new { Name = "", Value = currentsentenceValue.HasValue ? currentsentenceValue.Value : "" });
                  }
                  // The list is serialized into the data-sentencevalues HTML attribute.
                  _lblComplianceRepaymentAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            // Registered under the label name without the "lbl" prefix.
            base.AddViewElementInstance(@"ComplianceRepaymentAmendmentLabel", _lblComplianceRepaymentAmendmentLabel);
          }
        }

        public virtual void InitializeComplianceRepaymentAmendmentRowCell3Element()
        {
          if (_trComplianceRepaymentAmendmentRowTdCell3 == null)
          {
            var viewElement = this;
            // A validation cell with no children, attached to the compliance repayment row through
            // the row field.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
              Controller = viewElement,
              Id = @"trComplianceRepaymentAmendmentRow_tdCell3",
              CssClass = @"Validation",
              ParentElement = _trComplianceRepaymentAmendmentRow
            };
            viewElement._trComplianceRepaymentAmendmentRowTdCell3 = element;
            base.AddViewElementInstance(@"ComplianceRepaymentAmendmentRowCell3", _trComplianceRepaymentAmendmentRowTdCell3);
          }
        }

        public virtual void InitializeComplianceRepayPercentageAmendmentRowElement()
        {
          if (_trComplianceRepayPercentageAmendmentRow == null)
          {
            var viewElement = this;
            // The row's parent is the financial settings table, read from its field at this point.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
              Controller = viewElement,
              Id = @"trComplianceRepayPercentageAmendmentRow",
              IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue 
                  && !object.ReferenceEquals(((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.Warranties, null) 
                  && ((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value 
                  && ((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue 
                  && !object.ReferenceEquals(((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.Compliance, null) 
                  && ((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value 
                  && (((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !((Models.Generated.ProcedureEditModelGenerated)(base.Model)).CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)),
              ParentElement = _tblFinancialSettingsAmendmentTable
            };
            // Stored before the cells are initialized, because each cell reads this field as its
            // parent.
            viewElement._trComplianceRepayPercentageAmendmentRow = element;
            // Six cells are built and appended in sequence: empty label cell, percentage label,
            // percentage field, start date label, start date field, validation cell.
            _trComplianceRepayPercentageAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeComplianceRepayPercentageAmendmentRowAmendmentEmptyCell1Element();
            _trComplianceRepayPercentageAmendmentRow.Cells.Add(_trComplianceRepayPercentageAmendmentRowTdAmendmentEmptyCell1);
            InitializeComplianceRepayPercentageAmendmentLabelCellElement();
            _trComplianceRepayPercentageAmendmentRow.Cells.Add(_tdComplianceRepayPercentageAmendmentLabelCell);
            InitializeComplianceRepayPercentageAmendmentFieldCellElement();
            _trComplianceRepayPercentageAmendmentRow.Cells.Add(_tdComplianceRepayPercentageAmendmentFieldCell);
            InitializeComplianceRepayStartDateAmendmentLabelCellElement();
            _trComplianceRepayPercentageAmendmentRow.Cells.Add(_tdComplianceRepayStartDateAmendmentLabelCell);
            InitializeComplianceRepayStartDateAmendmentFieldCellElement();
            _trComplianceRepayPercentageAmendmentRow.Cells.Add(_tdComplianceRepayStartDateAmendmentFieldCell);
            InitializeComplianceRepayPercentageAmendmentRowCell3Element();
            _trComplianceRepayPercentageAmendmentRow.Cells.Add(_trComplianceRepayPercentageAmendmentRowTdCell3);
            base.AddViewElementInstance(@"ComplianceRepayPercentageAmendmentRow", _trComplianceRepayPercentageAmendmentRow);
          }
        }

        public virtual void InitializeComplianceRepayPercentageAmendmentRowAmendmentEmptyCell1Element()
        {
          // A placeholder with the Label style and no content, keeping columns aligned with rows
          // that have a label in this position.
          if (_trComplianceRepayPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
          {
            var viewElement = this;
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
              Controller = viewElement,
              Id = @"trComplianceRepayPercentageAmendmentRow_tdAmendmentEmptyCell1",
              CssClass = @"Label",
              ParentElement = _trComplianceRepayPercentageAmendmentRow
            };
            viewElement._trComplianceRepayPercentageAmendmentRowTdAmendmentEmptyCell1 = element;
            base.AddViewElementInstance(@"ComplianceRepayPercentageAmendmentRowAmendmentEmptyCell1", _trComplianceRepayPercentageAmendmentRowTdAmendmentEmptyCell1);
          }
        }
    }
}
