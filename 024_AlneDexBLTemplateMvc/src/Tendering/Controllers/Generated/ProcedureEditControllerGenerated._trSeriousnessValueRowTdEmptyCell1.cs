/*
 * Builds the financial-settings table row that lets the user mark the seriousness guarantee value:
 * an empty label cell, a cell holding a radio button bound to the SeriousnessValueCheck node, a
 * value field cell and a trailing cell. Each Initialize method creates its element only while the
 * backing field is null, stores it, links it to its parent and registers it by name, so calling it
 * again does nothing. The row initializer calls the cell initializers in display order, and the
 * radio cell calls the radio button initializer, so every child exists before it is added to a
 * collection. Clicking the radio button posts back through Ajax to the SeriousnessValueChanged
 * action.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides base methods for controller ProcedureEditController
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>{
        /// <summary>
        /// Each of these elements stays null until its Initialize method runs; that null test is
        /// the only guard against building and registering the element twice.
        /// </summary>
        protected MVCViewTableCell _trSeriousnessValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdSeriousnessValueRBCell;
        protected MVCViewRadioButton _tdSeriousnessValueRBCellRdbSeriousnessValueRB;
        protected MVCViewTableCell _trSeriousnessValueRowTdCell3;
        
        #region InitializeViewElements methods

        /// <summary>
        /// Method for initializing 'SeriousnessValueRow'-element
        /// </summary>
        public virtual void InitializeSeriousnessValueRowElement()
        {
            // Repeat calls return early, keeping the registered row and its cells unchanged.
            if (this._trSeriousnessValueRow == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trSeriousnessValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                            // Evaluated through a delegate, so visibility is recomputed from the
                            // current model whenever it is read. Warranties and Seriousness must
                            // both be true; then the row shows outside the ViewProcedure
                            // perspective, or inside it only when SeriousnessValueCheck is true.
                            // For example, in ViewProcedure with SeriousnessValueCheck false the
                            // row is hidden. Each HasValue test comes first, so the
                            // short-circuiting && skips reading an unset value.
                            if (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.Value.Value && (!object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.ViewProcedure) || (this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value)))
                            {
                                // Even when all flags pass, the row is visible only if
                                // WarrantiesByLotsGroupsStages has a value.
                                return this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue;
                            }
                            return false;
                    }),
                    ParentElement = this._tblFinancialSettingsTable
                };
                // The field is set before the children are built because each cell initializer
                // copies it into its ParentElement; building children first would give them a null
                // parent.
                this._trSeriousnessValueRow = element;
                //Build SeriousnessValueRow children

                this._trSeriousnessValueRow.Cells = new MVCViewTableCellCollection();
                // Call order fixes column order: empty cell, radio button cell, value field cell,
                // then the trailing cell.
                this.InitializeSeriousnessValueRowEmptyCell1Element();
                this._trSeriousnessValueRow.Cells.Add(this._trSeriousnessValueRowTdEmptyCell1);
                this.InitializeSeriousnessValueRBCellElement();
                this._trSeriousnessValueRow.Cells.Add(this._tdSeriousnessValueRBCell);
                this.InitializeSeriousnessValueFieldCellElement();
                this._trSeriousnessValueRow.Cells.Add(this._tdSeriousnessValueFieldCell);
                this.InitializeSeriousnessValueRowCell3Element();
                this._trSeriousnessValueRow.Cells.Add(this._trSeriousnessValueRowTdCell3);
                // The row is registered only after all four cells are attached.
                this.AddViewElementInstance("SeriousnessValueRow", this._trSeriousnessValueRow);
            }
        }

        /// <summary>
        /// Method for initializing 'SeriousnessValueRowEmptyCell1'-element
        /// </summary>
        public virtual void InitializeSeriousnessValueRowEmptyCell1Element()
        {
            if (this._trSeriousnessValueRowTdEmptyCell1 == null)
            {
                // Has no child elements; it only holds the first column, styled with the Label
                // class.
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSeriousnessValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trSeriousnessValueRow
                };
                this._trSeriousnessValueRowTdEmptyCell1 = element;
                this.AddViewElementInstance("SeriousnessValueRowEmptyCell1", this._trSeriousnessValueRowTdEmptyCell1);
            }
        }

        /// <summary>
        /// Method for initializing 'SeriousnessValueRBCell'-element
        /// </summary>
        public virtual void InitializeSeriousnessValueRBCellElement()
        {
            if (this._tdSeriousnessValueRBCell == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdSeriousnessValueRBCell",
                    ParentElement = this._trSeriousnessValueRow
                };
                // Stored before the radio button is built so the button's ParentElement points to
                // this cell.
                this._tdSeriousnessValueRBCell = element;
                 //Build SeriousnessValueRBCell children
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer fills the field that the next line adds, so the two lines must
                // stay in this order.
                this.InitializeSeriousnessValueRBCellSeriousnessValueRBElement();
                element.ChildElements.Add(this._tdSeriousnessValueRBCellRdbSeriousnessValueRB);
                this.AddViewElementInstance("SeriousnessValueRBCell", this._tdSeriousnessValueRBCell);
            }
        }

        /// <summary>
        /// Method for initializing 'SeriousnessValueRBCellSeriousnessValueRB'-element
        /// </summary>
        public virtual void InitializeSeriousnessValueRBCellSeriousnessValueRBElement()
        {
            if (this._tdSeriousnessValueRBCellRdbSeriousnessValueRB == null)
            {
                // IsEnabled is computed once here, not through a delegate, so later model changes
                // do not update it until the element is rebuilt. The button is enabled only when
                // the node is enabled and AdvancedContractManagementExpired has a value that is
                // false; an unset expiry flag disables it.
                var element = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdSeriousnessValueRBCell_rdbSeriousnessValueRB")
                {
                    Controller = this,
                    Id = "tdSeriousnessValueRBCell_rdbSeriousnessValueRB",
                    Name = "SeriousnessValueRB",
                    ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck,
                    IsEnabled = this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.IsEnabled && (this.Model.AdvancedContractManagementExpired.Value.HasValue ? !this.Model.AdvancedContractManagementExpired.Value.Value : false),
                    ParentElement = this._tdSeriousnessValueRBCell,
                    HelpText = new StringValueWrapper("Value"),
                    Title = new StringValueWrapper("Value"),
                    Text = new StringValueWrapper("Value"),
                    Value = new StringValueWrapper("true")
                };
                this._tdSeriousnessValueRBCellRdbSeriousnessValueRB = element;
                // When the text is a format wrapper, each of its sentence values goes into a
                // data-sentencevalues attribute as an object with an empty tooltip; a sentence
                // without a value is written as an empty string.
                if (this._tdSeriousnessValueRBCellRdbSeriousnessValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> listOfSentences = new List<object>();
                    var text = this._tdSeriousnessValueRBCellRdbSeriousnessValueRB.Text as StringFormatValueWrapper;
                    foreach (var sentenceItem in text.Values)
                    {
                        listOfSentences.Add( new {
                            Tooltip = string.Empty,
                            Sentence = sentenceItem.HasValue? sentenceItem.Value : string.Empty
                        });
                    }
                    this._tdSeriousnessValueRBCellRdbSeriousnessValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfSentences);
                }
                // The click submits the form (BypassFormSubmit is false) by Ajax to
                // SeriousnessValueChanged on this controller and area, blocking the form while the
                // request runs.
                element.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SeriousnessValueChanged",
                    UseAjax = true,
                    BlockForm = true
            });
                // The node identifier is attached only when the request and financial settings
                // exist, the node is not null and it is enabled; otherwise the node keeps whatever
                // NodeId it already had.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.IsEnabled)
                {
                    // The identifier's name matches the radio button's Id, which ties the model
                    // node to this element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck);
                    nodeIdentifier.Name = "tdSeriousnessValueRBCell_rdbSeriousnessValueRB";
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.NodeId = nodeIdentifier;
                }
                // Passes the same action key that the click trigger calls, together with the radio
                // button.
                this.GetServiceActionConfiguration(new string[] {"ProcedureEdit.SeriousnessValueChanged"}, this._tdSeriousnessValueRBCellRdbSeriousnessValueRB);
                // Registration comes last, after the trigger and node identifier are set up.
                this.AddViewElementInstance("SeriousnessValueRBCellSeriousnessValueRB", this._tdSeriousnessValueRBCellRdbSeriousnessValueRB);
            }
        }
        #endregion
    }
}
