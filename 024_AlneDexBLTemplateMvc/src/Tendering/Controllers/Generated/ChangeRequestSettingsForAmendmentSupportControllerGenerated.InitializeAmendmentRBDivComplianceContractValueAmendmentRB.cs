/*
 * Builds, on demand, part of the amendment screen's view-element tree for the compliance contract
 * value setting: a radio button bound to the amendment's value check, and a field cell that holds
 * a one-row table. Each Initialize method builds its element only while its backing field is still
 * null, links it to a parent, builds its children through the next Initialize method and then
 * registers it by key with AddViewElementInstance. Parents are stored in their fields before
 * children are built, because each child copies its parent from that field when it is constructed.
 * Data comes from this.Model.CurrentAmendment's financial settings, some read once at build time
 * and some through delegates.
 */
using AlneDex.Mvc.Marketplace.Properties;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcResources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Parameters;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Model;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Communication;

#region Base Usings
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;





using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcResources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Parameters;

using AlneDex.Mvc.Marketplace.Properties;

using Fenlalio.ReferenceData.Model;
using Fenlalio.CommonLibrary.Configuration;
using System.Dynamic;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the radio button for the compliance contract value check, wires its click
        /// postback and action configuration, and stamps a node identifier on the model's check.
        /// Repeat calls do nothing once the field is set.
        /// </summary>
        public virtual void InitializeComplianceContractValueAmendmentRBCellComplianceContractValueAmendmentRBDivComplianceContractValueAmendmentRBElement()
        {
            // The null check on the backing field makes this lazy and idempotent, so a second call
            // keeps the first instance and its registered triggers.
            if (this._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB == null)
            {
                // One wrapper instance supplies the help text, title and text, so all three show
                // the same label.
                var complianceContractValueAmendmentRBText = new StringValueWrapper("Value of the warranty");
                // that is the same instance as this; the backing field below is assigned through
                // it.
                ChangeRequestSettingsForAmendmentSupportControllerGenerated that = this;
                // ValueNode is a delegate, so the bound model node is looked up each time it is
                // read. IsEnabled is worked out once, here. It is true only when the check is
                // enabled, ComplianceContract has a value and that value is true. For example,
                // with ComplianceContract false the button is built disabled. It stays disabled
                // until this element is built again, because the field guard skips later calls.
                // The button's own Value is the string "true".
                var complianceContractValueAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceContractValueAmendmentRBCell_divComplianceContractValueAmendmentRBDiv_rdbComplianceContractValueAmendmentRB")
                                            {
                                                Controller = this,
                                                Id = @"tdComplianceContractValueAmendmentRBCell_divComplianceContractValueAmendmentRBDiv_rdbComplianceContractValueAmendmentRB",
                                                Name = @"ComplianceContractValueAmendmentRB",
                                                ValueNode = delegate 
                                                            {
                                                                return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck;
                                                            },
                                                IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value.Value,
                                                ParentElement = this._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv,
                                                HelpText = complianceContractValueAmendmentRBText,
                                                Title = complianceContractValueAmendmentRBText,
                                                Text = complianceContractValueAmendmentRBText,
                                                Value = new StringValueWrapper("true")
                                            };
                // The field is set before the steps below because they reach the button through
                // this field rather than the local variable.
                that._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB = complianceContractValueAmendmentRB;
                
                // Only a format-style text wrapper has arguments to expose. A plain text wrapper
                // skips this and gets no data-sentencevalues attribute.
                if (this._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB.Text is StringFormatValueWrapper)
                {
                    // Each format argument becomes an anonymous object with an empty key and its
                    // value. For example, arguments "A" and one with no value give
                    // [{key:"",value:"A"},{key:"",value:""}].
                    List <object> values = new List<object>();
                    StringFormatValueWrapper stringFormatValues = this._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> item in stringFormatValues.Values)
                    {
                        // An argument with no value is written as an empty string rather than
                        // being dropped, so positions stay aligned with the format's placeholders.
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The list is serialized with the library's HTML-attribute JSON helper before
                    // it goes into the attribute.
                    this._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // A click posts back through Ajax to the ComplianceContractValueChanged action on
                // this controller's area and controller. BypassFormSubmit is false and BlockForm
                // is true for this trigger.
                this._tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                              { 
                                            AreaName = this.AreaName,
                                                  ControllerName = this.ControllerName,
                                                  BypassFormSubmit = false,
                                                  ActionName = "ComplianceContractValueChanged",
                                                  UseAjax = true,
                                                  BlockForm = true
                                              });

                // The node identifier is attached only when the amendment and its financial
                // settings both have values, and the check is non-null and enabled. Otherwise the
                // model node keeps whatever NodeId it already had.
                if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue 
                      && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck != null 
                      &&this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled)
                {
                    // The identifier wraps the model's check node. Its Name is the same string as
                    // the radio button's Id, which links the model node to this element.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck);
                    identifier.Name = "tdComplianceContractValueAmendmentRBCell_divComplianceContractValueAmendmentRBDiv_rdbComplianceContractValueAmendmentRB";
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck.NodeId = identifier;
                }

                // Get actions
                this.GetServiceActionConfiguration(new List<string>(){"ChangeRequestSettingsForAmendmentSupport.ComplianceContractValueChanged"}, _tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB);
                // Registration happens last, after the action configuration for
                // ComplianceContractValueChanged has been attached to the button.
                this.AddViewElementInstance("ComplianceContractValueAmendmentRBCellComplianceContractValueAmendmentRBDivComplianceContractValueAmendmentRB", _tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB);
            }
        }


        /// <summary>
        /// Creates the field cell under the compliance contract value row and fills it with the
        /// value table. The cell copies its parent from the row field at construction, so the row
        /// must already be built for that link to be non-null.
        /// </summary>
        public virtual void InitializeComplianceContractValueAmendmentFieldCellElement()
        {
            if (this._tdComplianceContractValueAmendmentFieldCell == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated that = this;
                var td = new MVCViewTableCell()
                                            {
                                                Controller = this,
                                                Id = @"tdComplianceContractValueAmendmentFieldCell",
                                                ParentElement = this._trComplianceContractValueAmendmentRow
                                            };
                that._tdComplianceContractValueAmendmentFieldCell = td;
                // The child collection is created before the table initializer runs, because the
                // table is added to it right afterwards.
                this._tdComplianceContractValueAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer only fills its own field. Adding the table to this cell is
                // done here.
                InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableElement();
                this._tdComplianceContractValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable);
                this.AddViewElementInstance("ComplianceContractValueAmendmentFieldCell", _tdComplianceContractValueAmendmentFieldCell);
            }
        }

        /// <summary>
        /// Creates the table that holds the amount field. Its visibility is tied to the two
        /// compliance flags.
        /// </summary>
        public virtual void InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableElement()
        {
            if (this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated that = this;
                // IsVisible wraps a delegate, so the condition is re-evaluated on every read
                // instead of being fixed at build time. The table shows only when
                // ComplianceContract is non-null and true, and ComplianceContractValueCheck has a
                // value that is true. For example, with the contract true and the check false, the
                // table is hidden.
                var table = new MVCViewTable()
                                            {
                                                Controller = this,
                                                Id = @"tdComplianceContractValueAmendmentFieldCell_tblComplianceContractValueAmendmentTable",
                                                IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value == true && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value.Value == true; }),
                                                ParentElement = this._tdComplianceContractValueAmendmentFieldCell
                                            };
                // The field is stored before the row is built, because the row copies its parent
                // from this field.
                that._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable = table;
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Element();
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable.ChildElements.Add(this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1);
                this.AddViewElementInstance("ComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTable", _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable);
            }
        }

        /// <summary>
        /// Builds the table's single row, with two cells added in order.
        /// </summary>
        public virtual void InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Element()
        {
            if (this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated that = this;
                var row = new MVCViewTableRow()
                                            {
                                                Controller = this,
                                                Id = @"tdComplianceContractValueAmendmentFieldCell_tblComplianceContractValueAmendmentTable_trRow1",
                                                ParentElement = this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTable
                                            };
                that._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1 = row;
                // Rows hold their cells in a dedicated cell collection rather than in
                // ChildElements, and it has to exist before the Adds below.
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Cell1Element();
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1);
                // Cell 2 is built and added after cell 1, so the order of the Add calls fixes the
                // column order.
                InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Cell2Element();
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell2);
                this.AddViewElementInstance("ComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1", _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the row's first cell and places the numeric field element inside it.
        /// </summary>
        public virtual void InitializeComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Cell1Element()
        {
            if (this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated that = this;
                var td = new MVCViewTableCell()
                                            {
                                                Controller = this,
                                                Id = @"tdComplianceContractValueAmendmentFieldCell_tblComplianceContractValueAmendmentTable_trRow1_tdCell1",
                                                ParentElement = this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1
                                            };
                that._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1 = td;
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // After this call, the field element is read from its backing field,
                // _nbxComplianceContractValueAmendmentField, and added to this cell.
                InitializeComplianceContractValueAmendmentFieldElement();
                this._tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceContractValueAmendmentField);
                this.AddViewElementInstance("ComplianceContractValueAmendmentFieldCellComplianceContractValueAmendmentTableRow1Cell1", _tdComplianceContractValueAmendmentFieldCellTblComplianceContractValueAmendmentTableTrRow1TdCell1);
            }
        }
    }
}
