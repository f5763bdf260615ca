/*
 * Lazily builds, once per controller, the view elements for the compliance service quality row of
 * the financial settings table and registers each one by name through AddViewElementInstance. The
 * row initializer creates the row and then calls the cell initializers, which in turn create the
 * checkbox and the label. Each initializer runs only while its protected field is still null, and
 * it assigns that field before building its children, because each child reads the field to set
 * its ParentElement. The row's visibility and the checkbox's value are handed over as delegates,
 * and a click on the checkbox posts back by Ajax to ComplianceServiceQualityChanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web.SessionState;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    
    
    /// <summary>
    /// This is a generated class and should not be altered as all changes will be overwritten on code regeneration. To extend this class, please use the AppControllerPartial and AppViewModelPartial.
    /// Represents a generated controller to control the ProcedureEdit view initialization and presentation logic.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {

        /// <summary>
        /// Represents the _tdComplianceServiceQualityLabelCell private member.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceQualityLabelCell;

        /// <summary>
        /// Represents the _chkComplianceServiceQualityCB private member.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceServiceQualityCB;

        /// <summary>
        /// Represents the _tdComplianceServiceQualityFieldCell private member.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceQualityFieldCell;

        /// <summary>
        /// Represents the _lblComplianceServiceQualityLabel private member.
        /// </summary>
        protected MVCViewLabel _lblComplianceServiceQualityLabel;

        /// <summary>
        /// Creates the row only if _trComplianceServiceQualityRow is null, so repeated calls return
        /// without rebuilding or registering it again.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityRowElement() {
            if ((_trComplianceServiceQualityRow == null)) {
                ProcedureEditControllerGenerated instanceProcedureEditController = this;
                MVCViewTableRow mvcViewTableRow = new MVCViewTableRow(null);
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "trComplianceServiceQualityRow";
                // The row shows only when Warranties and Compliance both hold true and either the
                // perspective is UpdateProcedure or ComplianceServiceQuality itself holds true.
                // For example, with Warranties and Compliance true, another perspective and
                // ComplianceServiceQuality false, the result is false and the row is hidden.
                // Because && short-circuits, each HasValue test is checked before the Value read
                // that follows it.
                bool? callbackInvocation_0(){
                    bool? retVal;
                    bool? evalVisibilityExpr = ((bool?)(Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value == true && (object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure)
                                    || (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue 
                                        && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality != null
                                        && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value == true)))));
                    retVal = evalVisibilityExpr;
                    return retVal;
                }
                // The expression is passed as a delegate wrapped in DelegateValueWrapper instead
                // of being evaluated while the row is built.
                mvcViewTableRow.IsVisible = new DelegateValueWrapper<bool?>(callbackInvocation_0);
                mvcViewTableRow.ParentElement = this._tblFinancialSettingsTable;
                // The field must be set before the cells are built, because each cell initializer
                // reads _trComplianceServiceQualityRow as its ParentElement. On a first run,
                // setting it later would leave the cells with a null parent.
                instanceProcedureEditController._trComplianceServiceQualityRow = mvcViewTableRow;
                _trComplianceServiceQualityRow.Cells = new MVCViewTableCellCollection();
                // The cells are built and added in the order label cell, field cell, third cell.
                // Each initializer guards itself, so the Add calls receive the instances already
                // stored in the fields.
                InitializeComplianceServiceQualityLabelCellElement();
                _trComplianceServiceQualityRow.Cells.Add(_tdComplianceServiceQualityLabelCell);
                InitializeComplianceServiceQualityFieldCellElement();
                _trComplianceServiceQualityRow.Cells.Add(_tdComplianceServiceQualityFieldCell);
                InitializeComplianceServiceQualityRowCell3Element();
                _trComplianceServiceQualityRow.Cells.Add(_trComplianceServiceQualityRowTdCell3);
                base.AddViewElementInstance("ComplianceServiceQualityRow", ((IMVCViewElement)(this._trComplianceServiceQualityRow)));
            }
        }
        
        /// <summary>
        /// The cell styled "Label" holds the checkbox, while the visible text "Quality of Service"
        /// sits in the field cell.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityLabelCellElement() {
            if ((_tdComplianceServiceQualityLabelCell == null)) {
                ProcedureEditControllerGenerated instanceProcedureEditController = this;
                MVCViewTableCell mvcViewTableCell = new MVCViewTableCell(null);
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "tdComplianceServiceQualityLabelCell";
                mvcViewTableCell.CssClass = "Label";
                ;
                mvcViewTableCell.ParentElement = this._trComplianceServiceQualityRow;
                // Assigned before InitializeComplianceServiceQualityCBElement runs, because the
                // checkbox takes this field as its parent.
                instanceProcedureEditController._tdComplianceServiceQualityLabelCell = mvcViewTableCell;
                _tdComplianceServiceQualityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceQualityCBElement();
                _tdComplianceServiceQualityLabelCell.ChildElements.Add(((MVCViewElement)(_chkComplianceServiceQualityCB)));
                base.AddViewElementInstance("ComplianceServiceQualityLabelCell", ((IMVCViewElement)(this._tdComplianceServiceQualityLabelCell)));
            }
        }
        
        /// <summary>
        /// Builds the checkbox that edits the ComplianceServiceQuality node, wires its click
        /// postback and tags the model node with the checkbox name.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityCBElement() {
            StringValueWrapper emptyStr = new StringValueWrapper("");
            if ((_chkComplianceServiceQualityCB == null)) {
                ProcedureEditControllerGenerated instanceProcedureEditController = this;
                MVCViewCheckBox mvcViewCheckBox = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceServiceQualityCB");
                mvcViewCheckBox.Controller = this;
                mvcViewCheckBox.Id = "chkComplianceServiceQualityCB";
                mvcViewCheckBox.Name = "chkComplianceServiceQualityCB";
                // The lambda returns the node from the current model each time it is called
                // instead of capturing a node now.
                mvcViewCheckBox.ValueNode = () => {
                    return(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality);
                };
                // The checkbox is enabled only when the node is enabled and
                // AdvancedContractManagementExpired has a value that is false. With the node
                // enabled, a null expiry gives disabled, false gives enabled and true gives
                // disabled. A disabled node always gives disabled.
                mvcViewCheckBox.IsEnabled = (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue) ? !Model.AdvancedContractManagementExpired.Value.Value : false;
                mvcViewCheckBox.ParentElement = this._tdComplianceServiceQualityLabelCell;
                mvcViewCheckBox.HelpText = emptyStr;
                mvcViewCheckBox.Title = emptyStr;
                instanceProcedureEditController._chkComplianceServiceQualityCB = mvcViewCheckBox;
                // A click submits the form by Ajax to the ComplianceServiceQualityChanged action
                // on this area and controller, and the form is blocked while the request runs.
                _chkComplianceServiceQualityCB.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "ComplianceServiceQualityChanged", 
                            UseAjax = true, 
                            BlockForm = true});
                // The node gets a NodeId naming the checkbox only when the request, its financial
                // settings and the node are all present and the node is enabled. Otherwise the
                // node is left without this identifier.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality != null) && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality);
                    nodeId.Name = "chkComplianceServiceQualityCB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.NodeId = nodeId;
                }
                // Passes the action key "ProcedureEdit.ComplianceServiceQualityChanged" together
                // with the checkbox to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string> {
                            "ProcedureEdit.ComplianceServiceQualityChanged"
                }, _chkComplianceServiceQualityCB);
                base.AddViewElementInstance("ComplianceServiceQualityCB", ((IMVCViewElement)(this._chkComplianceServiceQualityCB)));
            }
        }
        
        /// <summary>
        /// Builds the field cell that spans four columns and holds the label text.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityFieldCellElement() {
            if ((_tdComplianceServiceQualityFieldCell == null)) {
                ProcedureEditControllerGenerated instanceProcedureEditController = this;
                MVCViewTableCell mvcViewTableCell2 = new MVCViewTableCell(null);
                mvcViewTableCell2.Controller = this;
                mvcViewTableCell2.Id = "tdComplianceServiceQualityFieldCell";
                mvcViewTableCell2.CssClass = "Field";
                ;
                mvcViewTableCell2.ParentElement = this._trComplianceServiceQualityRow;
                // ColumnSpan is set here and again after the label is added, so the cell ends with
                // a span of 4 either way.
                mvcViewTableCell2.ColumnSpan = new IntValueWrapper(4);
                instanceProcedureEditController._tdComplianceServiceQualityFieldCell = mvcViewTableCell2;
                _tdComplianceServiceQualityFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceQualityLabelElement();
                _tdComplianceServiceQualityFieldCell.ChildElements.Add(((MVCViewElement)(_lblComplianceServiceQualityLabel)));
                _tdComplianceServiceQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
                base.AddViewElementInstance("ComplianceServiceQualityFieldCell", ((IMVCViewElement)(this._tdComplianceServiceQualityFieldCell)));
            }
        }
        
        /// <summary>
        /// The wrapper "Quality of Service" is created on every call, but it is used only when the
        /// label is first built.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityLabelElement() {
            StringValueWrapper sentenceValueWrapper = new StringValueWrapper("Quality of Service");
            if ((_lblComplianceServiceQualityLabel == null)) {
                ProcedureEditControllerGenerated instanceProcedureEditController = this;
                MVCViewLabel mvcViewLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceServiceQualityLabel");
                mvcViewLabel.Controller = this;
                mvcViewLabel.Id = "lblComplianceServiceQualityLabel";
                mvcViewLabel.ParentElement = this._tdComplianceServiceQualityFieldCell;
                // The same wrapper instance serves as help text, title and text, so all three show
                // the same string.
                mvcViewLabel.HelpText = sentenceValueWrapper;
                mvcViewLabel.Title = sentenceValueWrapper;
                mvcViewLabel.Text = sentenceValueWrapper;
                instanceProcedureEditController._lblComplianceServiceQualityLabel = mvcViewLabel;
                // This branch runs only when the label text is a format wrapper. It turns each
                // format argument into an object with an empty Reference and its Value, or an
                // empty string when the argument has no value. For example, the arguments "X" and
                // a missing one give [{Reference:"",Value:"X"},{Reference:"",Value:""}], which is
                // serialized into the data-sentencevalues attribute.
                if (_lblComplianceServiceQualityLabel.Text is StringFormatValueWrapper) {
                    List<object> referenceArr = new List<object>();
                    foreach (IValueWrapper<string> contentArguments in ((StringFormatValueWrapper)(_lblComplianceServiceQualityLabel.Text)).Values) {
                        referenceArr.Add(new {
                                    Reference = string.Empty, 
                                    Value = contentArguments.HasValue ? contentArguments.Value : string.Empty});
                    }
                    _lblComplianceServiceQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(referenceArr);
                }
                base.AddViewElementInstance("ComplianceServiceQualityLabel", ((IMVCViewElement)(this._lblComplianceServiceQualityLabel)));
            }
        }
    }
}
