/*
 * Builds, on first use, part of the view element tree for the seriousness percentage table row: a
 * radio button cell (cell, then a fixed-width div, then the radio button) and a field cell
 * spanning three columns that holds a numeric box. Each Initialize method creates its element only
 * while the backing field is null, so repeated calls reuse the same instance. Parents call their
 * child's initializer before adding the child, and every element is registered by name through
 * AddViewElementInstance. _trSeriousnessPercentageRow is read as the cells' parent but is not
 * assigned in this code, so it has to be set before the cell initializers run or the cells get a
 * null parent.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc
    .ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region SeriousnessPercentageRBCell Element

        /// <summary>
        /// Each field caches one built element; a null value means "not built yet", which is the
        /// test every initializer below uses to stay idempotent.
        /// </summary>
        protected MVCViewTableRow _trSeriousnessPercentageRow;
        protected MVCViewTableCell _tdSeriousnessPercentageRBCell;
        protected MVCViewDiv _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv;
        protected MVCViewRadioButton _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB;
        protected MVCViewTableCell _tdSeriousnessPercentageFieldCell;
        protected MvcViewNumericBox _nbxSeriousnessPercentageField;

        public virtual void InitializeSeriousnessPercentageRBCellElement()
        {
            // Only the first call builds the cell; later calls leave the existing instance and its
            // registration untouched.
            if (_tdSeriousnessPercentageRBCell == null)
            {
                _tdSeriousnessPercentageRBCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdSeriousnessPercentageRBCell",
                    ParentElement = _trSeriousnessPercentageRow,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell is assigned to its field before this call because the div reads
                // _tdSeriousnessPercentageRBCell as its ParentElement; building the child first
                // would give it a null parent.
                InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivElement();
                _tdSeriousnessPercentageRBCell.ChildElements.Add(_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv);

                // Registers the cell under the key "SeriousnessPercentageRBCell"; the radio button
                // and div are registered under longer keys built from the same path of names.
                AddViewElementInstance("SeriousnessPercentageRBCell", _tdSeriousnessPercentageRBCell);
            }
        }


        public virtual void InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivElement()
        {
            if (_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv == null)
            {
                // The div fixes the radio button's area to 160px wide and links back to the cell
                // as its parent.
                _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdSeriousnessPercentageRBCell,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivSeriousnessPercentageRBElement();
                _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv.ChildElements.Add(_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB);

                AddViewElementInstance("SeriousnessPercentageRBCellSeriousnessPercentageRBDiv", _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv);
            }
        }

        public virtual void InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivSeriousnessPercentageRBElement()
        {
            // Same null guard: the radio button, its trigger and the model node tagging below are
            // set up once per controller instance.
            if (_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB == null)
            {
                // One wrapper instance supplies HelpText, Title and Text, so all three show the
                // same caption.
                var helpText_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB = new StringValueWrapper("% Value of the Contract");
                // ValueNode is a lambda and reads the model when invoked, while IsEnabled is
                // computed once here; it parses as (check enabled && expiry known) ? !expired :
                // false, so an enabled check with expiry false gives true, and a null or true
                // expiry gives false.
                _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv_rdbSeriousnessPercentageRB")
                {
                    Controller = this,
                    Id = "tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv_rdbSeriousnessPercentageRB",
                    Name = "SeriousnessPercentageRB",
                    ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck,
                    IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv,
                    HelpText = helpText_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB,
                    Title = helpText_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB,
                    Text = helpText_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB,
                    Value = new StringValueWrapper("true")
                };

                // When the text is a format wrapper, its values are serialized into the
                // data-sentencevalues attribute as a list of objects with an empty Name and the
                // value, using an empty string for any value without one.
                if (_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> list_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB = new System.Collections.Generic.List<object>();
                    var strObj_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB = _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var strValue_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB in strObj_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Values)
                        list_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Add(new { Name = string.Empty, Value = strValue_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.HasValue ? strValue_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Value : string.Empty });
                    _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB);
                }

                // Clicking posts back through Ajax to SeriousnessPercentageChanged on this
                // controller's area and controller, submitting the form (BypassFormSubmit is
                // false) and blocking it while the request runs.
                _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SeriousnessPercentageChanged",
                    UseAjax = true,
                    BlockForm = true
                });

                // Each level of the model path is checked for presence before use, and only an
                // enabled check gets a node identifier; a disabled or missing check keeps whatever
                // NodeId it had.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.IsEnabled)
                {
                    // The identifier is built from the model node and named with the radio
                    // button's Id, which ties the model value to this view element.
                    var identifier_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck);
                    identifier_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Name = "tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv_rdbSeriousnessPercentageRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.NodeId = identifier_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB;
                }

                // Passes the service action key "ProcedureEdit.SeriousnessPercentageChanged",
                // which matches the action named in the click trigger above, together with the
                // radio button.
                GetServiceActionConfiguration(new string[]
                {
                    "ProcedureEdit.SeriousnessPercentageChanged"
                }, _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB);

                // Registration happens last, after the trigger, node tagging and action
                // configuration are applied to the instance.
                AddViewElementInstance("SeriousnessPercentageRBCellSeriousnessPercentageRBDivSeriousnessPercentageRB", _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB);
            }
        }


        #endregion
        #region  Seriousness Percentage Field Cell Element


        public virtual void InitializeSeriousnessPercentageFieldCellElement()
        {
            if (_tdSeriousnessPercentageFieldCell == null)
            {
                // The field cell hangs off the same row as the radio button cell and spans three
                // columns.
                _tdSeriousnessPercentageFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdSeriousnessPercentageFieldCell",
                    ParentElement = _trSeriousnessPercentageRow,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // InitializeSeriousnessPercentageFieldElement is expected to fill
                // _nbxSeriousnessPercentageField, since whatever that field holds next is added as
                // the cell's only child.
                InitializeSeriousnessPercentageFieldElement();
                _tdSeriousnessPercentageFieldCell.ChildElements.Add(_nbxSeriousnessPercentageField);

                _tdSeriousnessPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
                // Registers the field cell under "SeriousnessPercentageFieldCell" once its child
                // has been added.
                AddViewElementInstance("SeriousnessPercentageFieldCell", _tdSeriousnessPercentageFieldCell);
            }
        }

        #endregion
    }
}
