/*
 * Builds, on first request, the compliance-contract row of the financial settings table in the
 * procedure edit view. The row holds a label cell with a checkbox, a field cell with a caption
 * label, and a third cell. Each Initialize method creates its element only while its field is null
 * and stores it in that field before building its children, so the children can name it as
 * ParentElement. It then registers the element with AddViewElementInstance under its name. The
 * row's visibility is read through a delegate from the model's financial settings and perspective,
 * while the checkbox's enabled state is fixed when it is created, and clicking the checkbox posts
 * back by Ajax to the ComplianceContractChanged action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Child Elements

        /// <summary>
        /// Label-side cell of the row; null until InitializeComplianceContractLabelCellElement
        /// runs, after which that method leaves it as it is.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractLabelCell;

        /// <summary>
        /// Checkbox bound to the ComplianceContract node; it sits inside the label cell, not the
        /// field cell.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceContractCB;

        /// <summary>
        /// Cell spanning four columns that holds the caption label.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractFieldCell;

        protected MVCViewLabel _lblComplianceContractLabel;

        #endregion

        #region ComplianceContractRow

        /// <summary>
        /// Creates the view element instance for ComplianceContractRow
        /// </summary>
        public virtual void InitializeComplianceContractRowElement()
        {
            // The null guard means repeated calls do nothing, so the row, its cells and its
            // registration are built once per controller instance.
            if (_trComplianceContractRow == null)
            {
                // IsVisible is a delegate, so it is evaluated again against the current model each
                // time it is read. Warranties and Compliance must both have values and be true.
                // Because && binds tighter than ?:, outside UpdateProcedure the row shows only if
                // ComplianceContract has a value that is true, and in UpdateProcedure it shows
                // whatever ComplianceContract holds. Example: another perspective with
                // ComplianceContract empty takes the else branch, which yields false and hides the
                // row.
                var viewElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceContractRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value && (!object.Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) && !object.Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue ? this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value : (object.Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) ? true : false) )),
                    ParentElement = this._tblFinancialSettingsTable
                };
                // Assigned before the cells are built because each cell's initializer reads this
                // field for its ParentElement; building the cells first would leave them with a
                // null parent.
                this._trComplianceContractRow = viewElement;
                _trComplianceContractRow.Cells = new MVCViewTableCellCollection();
                // The cells are added in this order, which sets their order within the row: label
                // cell, field cell, third cell.
                InitializeComplianceContractLabelCellElement();
                _trComplianceContractRow.Cells.Add(this._tdComplianceContractLabelCell);
                InitializeComplianceContractFieldCellElement();
                _trComplianceContractRow.Cells.Add(this._tdComplianceContractFieldCell);
                InitializeComplianceContractRowCell3Element();
                _trComplianceContractRow.Cells.Add(this._trComplianceContractRowTdCell3);
                // Registers the row, with its cells already attached, under its name.
                AddViewElementInstance("ComplianceContractRow", _trComplianceContractRow);
            }
        }

        /// <summary>
        /// Creates the view element instance for ComplianceContractLabelCell
        /// </summary>
        public virtual void InitializeComplianceContractLabelCellElement()
        {
            // ParentElement is read from _trComplianceContractRow, so this must run after the row
            // is stored, as InitializeComplianceContractRowElement does; called on its own first,
            // the cell gets a null parent.
            if (_tdComplianceContractLabelCell == null)
            {
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplianceContractRow
                };
                // Stored before InitializeComplianceContractCBElement runs so the checkbox picks
                // up this cell as its parent.
                this._tdComplianceContractLabelCell = viewElement;
                _tdComplianceContractLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractCBElement();
                _tdComplianceContractLabelCell.ChildElements.Add(this._chkComplianceContractCB);
                AddViewElementInstance("ComplianceContractLabelCell", _tdComplianceContractLabelCell);
            }
        }

        /// <summary>
        /// Creates the view element instance for ComplianceContractCB
        /// </summary>
        public virtual void InitializeComplianceContractCBElement()
        {
            // The wrapper is created on every call, even when the checkbox already exists, and one
            // instance serves as both HelpText and Title.
            var __labelWrapper = new StringValueWrapper("");
            if (_chkComplianceContractCB == null)
            {
                // ValueNode is a lambda, so the bound node is looked up when it is read. IsEnabled
                // is instead a plain value computed once here as (node enabled && expiry flag has
                // a value) ? !expired : false. Example: an enabled node with
                // AdvancedContractManagementExpired holding true gives false, and an expiry flag
                // with no value also disables the box.
                var viewElement = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceContractCB")
                {
                    Controller = this,
                    Id = "chkComplianceContractCB",
                    Name = "chkComplianceContractCB",
                    ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract,
                    IsEnabled = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.IsEnabled && this.Model.AdvancedContractManagementExpired.Value.HasValue ? !this.Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = this._tdComplianceContractLabelCell,
                    HelpText = __labelWrapper,
                    Title = __labelWrapper
                };
                this._chkComplianceContractCB = viewElement;
                // A click submits the form (BypassFormSubmit false) by Ajax to
                // ComplianceContractChanged on this controller's area and name, blocking the form
                // while the request runs.
                _chkComplianceContractCB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceContractChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // Each step of the model path is checked for a value before the node is touched,
                // and the identifier is attached only when the node is enabled.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.IsEnabled)
                {
                    // Gives the model node an identifier named after the checkbox, linking the
                    // node back to this element.
                    var __nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract);
                    __nodeId.Name = "chkComplianceContractCB";
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.NodeId = __nodeId;
                }
                // Passes the checkbox with the key of the same action that the click trigger posts
                // to.
                GetServiceActionConfiguration(new string[]{ "ProcedureEdit.ComplianceContractChanged" }, this._chkComplianceContractCB);
                AddViewElementInstance("ComplianceContractCB", _chkComplianceContractCB);
            }
        }

        /// <summary>
        /// Creates the view element instance for ComplianceContractFieldCell
        /// </summary>
        public virtual void InitializeComplianceContractFieldCellElement()
        {
            // Same pattern as the label cell: the parent comes from _trComplianceContractRow, so
            // the row must already be stored.
            if (_tdComplianceContractFieldCell == null)
            {
                var viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trComplianceContractRow,
                    ColumnSpan = new IntValueWrapper(4)
                };
                // Stored first so that InitializeComplianceContractLabelElement sets this cell as
                // the caption's parent.
                this._tdComplianceContractFieldCell = viewElement;
                _tdComplianceContractFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractLabelElement();
                _tdComplianceContractFieldCell.ChildElements.Add(this._lblComplianceContractLabel);
                _tdComplianceContractFieldCell.ColumnSpan = new IntValueWrapper(4);
                AddViewElementInstance("ComplianceContractFieldCell", _tdComplianceContractFieldCell);
            }
        }

        /// <summary>
        /// Creates the view element instance for ComplianceContractLabel
        /// </summary>
        public virtual void InitializeComplianceContractLabelElement()
        {
            // Text, Title and HelpText share this one wrapper holding the caption.
            var __labelWrapper = new StringValueWrapper("Contract Compliance");
            if (_lblComplianceContractLabel == null)
            {
                var viewElement = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceContractLabel")
                {
                    Controller = this,
                    Id = "lblComplianceContractLabel",
                    ParentElement = this._tdComplianceContractFieldCell,
                    HelpText = __labelWrapper,
                    Title = __labelWrapper,
                    Text = __labelWrapper
                };
                this._lblComplianceContractLabel = viewElement;
                // Runs only when Text is a StringFormatValueWrapper. It turns each format value
                // into a Key/Value object, using an empty string for any value that has none, and
                // serializes the list into the data-sentencevalues HTML attribute.
                if (this._lblComplianceContractLabel.Text is StringFormatValueWrapper)
                {
                    var __sentenceParams = new List<object>();
                    StringFormatValueWrapper __sentence = (this._lblComplianceContractLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __value in __sentence.Values)
                    {
                        __sentenceParams.Add(new { Key = "", Value = ((IValueWrapper)__value).HasValue ? __value.Value : "" });
                    }
                    this._lblComplianceContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceParams);
                }
                // Registers the caption under its name, as each element in this region is
                // registered once it is built.
                AddViewElementInstance("ComplianceContractLabel", this._lblComplianceContractLabel);
            }
        }

        #endregion
    }
}
