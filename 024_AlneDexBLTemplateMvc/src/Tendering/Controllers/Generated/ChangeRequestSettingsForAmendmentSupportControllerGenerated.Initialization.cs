/*
 * Builds the view-element tree for the seriousness-value row of the financial settings amendment
 * table: a row of four cells, one of which holds a radio button that posts back over AJAX. Each
 * Initialize method does nothing if its backing field is already set. Otherwise it creates the
 * element, copies its parent from another field, stores the new element, builds and attaches its
 * children, and registers it with AddViewElementInstance. Parents come only from fields, so the
 * table field must be set before the row is built, and the row field before its cells are.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
    using Fenlalio.CommonLibrary.Attributes;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.BLTemplate.Mvc;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using System.Dynamic;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Client;


    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Initialization

        /// <summary>
        /// Builds the row with its cells in a fixed order; visibility is supplied as a delegate
        /// rather than a fixed value.
        /// </summary>
        public virtual void InitializeSeriousnessValueAmendmentRowElement()
        {
            if (_trSeriousnessValueAmendmentRow == null)
            {
                var newInstance = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trSeriousnessValueAmendmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Every check is joined by &&, so a flag's inner Value is never read
                            // when HasValue is false. For example, with Warranties true and
                            // Seriousness false the row is hidden, whatever
                            // WarrantiesByLotsGroupsStages holds.
                            return Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.HasValue
                                && Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue;
                        })
                };
                newInstance.ParentElement = _tblFinancialSettingsAmendmentTable;
                // The row is stored before its cells are built, because each cell initializer
                // reads _trSeriousnessValueAmendmentRow as its parent and would otherwise get
                // null.
                _trSeriousnessValueAmendmentRow = newInstance;

                // The collection must exist before the Add calls below. The order of those calls
                // sets the left-to-right order of the cells.
                this._trSeriousnessValueAmendmentRow.Cells = new MVCViewTableCellCollection();

                InitializeSeriousnessValueAmendmentRowAmendmentEmptyCell1Element();
                this._trSeriousnessValueAmendmentRow.Cells.Add(this._trSeriousnessValueAmendmentRowTdAmendmentEmptyCell1);

                InitializeSeriousnessValueAmendmentRBCellElement();
                this._trSeriousnessValueAmendmentRow.Cells.Add(this._tdSeriousnessValueAmendmentRBCell);

                InitializeSeriousnessValueAmendmentFieldCellElement();
                this._trSeriousnessValueAmendmentRow.Cells.Add(this._tdSeriousnessValueAmendmentFieldCell);

                InitializeSeriousnessValueAmendmentRowCell3Element();
                this._trSeriousnessValueAmendmentRow.Cells.Add(this._trSeriousnessValueAmendmentRowTdCell3);


                // Registration comes last, so the row is registered only after all four cells are
                // attached; the key drops the "tr" prefix used in Id.
                this.AddViewElementInstance(@"SeriousnessValueAmendmentRow", _trSeriousnessValueAmendmentRow);
            }
        }

        public virtual void InitializeSeriousnessValueAmendmentRowAmendmentEmptyCell1Element()
        {
            if (_trSeriousnessValueAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                var newInstance = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trSeriousnessValueAmendmentRow_tdAmendmentEmptyCell1",
                    CssClass = @"Label",
                };
                // If this method is called directly before the row initializer, the parent stays
                // null, because it is copied from the row field at this moment.
                newInstance.ParentElement = _trSeriousnessValueAmendmentRow;
                _trSeriousnessValueAmendmentRowTdAmendmentEmptyCell1 = newInstance;


                this.AddViewElementInstance(@"SeriousnessValueAmendmentRowAmendmentEmptyCell1", _trSeriousnessValueAmendmentRowTdAmendmentEmptyCell1);
            }
        }

        public virtual void InitializeSeriousnessValueAmendmentRBCellElement()
        {
            if (_tdSeriousnessValueAmendmentRBCell == null)
            {
                var newInstance = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdSeriousnessValueAmendmentRBCell",
                };
                newInstance.ParentElement = _trSeriousnessValueAmendmentRow;
                _tdSeriousnessValueAmendmentRBCell = newInstance;

                // The child collection is created before the radio button initializer runs, so the
                // Add below has a target.
                this._tdSeriousnessValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSeriousnessValueAmendmentRBCellSeriousnessValueAmendmentRBElement();
                this._tdSeriousnessValueAmendmentRBCell.ChildElements.Add(this._tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB);


                this.AddViewElementInstance(@"SeriousnessValueAmendmentRBCell", _tdSeriousnessValueAmendmentRBCell);
            }
        }

        public virtual void InitializeSeriousnessValueAmendmentRBCellSeriousnessValueAmendmentRBElement()
        {
            if (_tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB == null)
            {
                var boundInstance = new StringValueWrapper(@"Value");
                // ValueNode is a delegate re-read on each use, but IsEnabled is computed once
                // here. The button is enabled only if SeriousnessValueCheck is enabled and
                // AdvancedContractManagementExpired has a value that is false. A missing expired
                // value disables it, as does true.
                var newInstance = new MVCViewRadioButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSeriousnessValueAmendmentRBCell_rdbSeriousnessValueAmendmentRB")
                {
                    Controller = this,
                    Id = @"tdSeriousnessValueAmendmentRBCell_rdbSeriousnessValueAmendmentRB",
                    Name = @"SeriousnessValueAmendmentRB",
                    ValueNode = () => { return Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck; },
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.IsEnabled &&
                     ( Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false ),
                };
                newInstance.ParentElement = _tdSeriousnessValueAmendmentRBCell;
                // The same wrapper object from above is shared by HelpText, Title and Text.
                newInstance.HelpText = boundInstance;
                newInstance.Title = boundInstance;
                newInstance.Text = boundInstance;
                // The radio button's submitted value is the literal string "true".
                newInstance.Value = new  StringValueWrapper(@"true");
                _tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB = newInstance;



				
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty Translation and the value, or an empty string if it has
				// none. For example, values "5" and a missing one give
				// [{Translation:"",Value:"5"},{Translation:"",Value:""}], serialized into the
				// data-sentencevalues attribute.
				if (this._tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    var sentencedVal = _tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB.Text as StringFormatValueWrapper;
                    sentencedVal.Values.ForEach(itm =>
                    {
                        formatValues.Add(new
                        {
                            Translation = string.Empty,
                            Value = itm.HasValue ? itm.Value : string.Empty
                        });
                    });

                    _tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
// A click posts to the SeriousnessValueAmendmentChanged action on this area and controller over
// AJAX. The form is submitted and blocked while the request runs.
var eventTrigger = new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"SeriousnessValueAmendmentChanged",
                    UseAjax = true,
                    BlockForm = true
                };
                this._tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB.OnClick.Add(eventTrigger);
                // The NodeId is written only when CurrentAmendment and FinancialSettings have
                // values and SeriousnessValueCheck is non-null and enabled. The identifier is
                // named with the radio button's Id, tying the model node to this element.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck, null) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck);
                    nodeId.Name = @"tdSeriousnessValueAmendmentRBCell_rdbSeriousnessValueAmendmentRB";
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.NodeId = nodeId;
                }

                // Passes the service action key for the change handler together with the radio
                // button, so the configuration is looked up for this element.
                GetServiceActionConfiguration(new string[]{ @"ChangeRequestSettingsForAmendmentSupport.SeriousnessValueAmendmentChanged" }, _tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB);

                // Registered after the trigger and node link are in place, under a key combining
                // the cell and button names.
                this.AddViewElementInstance(@"SeriousnessValueAmendmentRBCellSeriousnessValueAmendmentRB", _tdSeriousnessValueAmendmentRBCellRdbSeriousnessValueAmendmentRB);
            }
        }

        public virtual void InitializeSeriousnessValueAmendmentFieldCellElement()
        {
            if (_tdSeriousnessValueAmendmentFieldCell == null)
            {
                // The cell spans three columns; the span is set again just before registration.
                var newInstance = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdSeriousnessValueAmendmentFieldCell",
                    ColumnSpan = 3,
                };
                newInstance.ParentElement = _trSeriousnessValueAmendmentRow;
                _tdSeriousnessValueAmendmentFieldCell = newInstance;

                this._tdSeriousnessValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The nested table is built and attached before the cell registers itself,
                // matching the order used by the row and the radio button cell.
                InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableElement();
                this._tdSeriousnessValueAmendmentFieldCell.ChildElements.Add(this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable);

                _tdSeriousnessValueAmendmentFieldCell.ColumnSpan = 3;

                this.AddViewElementInstance(@"SeriousnessValueAmendmentFieldCell", _tdSeriousnessValueAmendmentFieldCell);
            }
        }


        #endregion Initialization

    } // ChangeRequestSettingsForAmendmentSupportControllerGenerated

} // AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
