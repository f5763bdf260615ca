/*
 * Lazily builds two view elements for a controller's amendment screen: a radio button bound to the
 * current amendment's seriousness-percentage check, and a three-column table cell that holds a
 * numeric field. Each initializer runs its body only while its backing field is null, so later
 * calls reuse the first instance. The radio button posts back by AJAX to
 * SeriousnessPercentageAmendmentChanged on click, stamps a node identifier on the model node it
 * binds to, and registers itself by name. Parent fields (_tdSeriousnessPercentageAmendmentRBCell,
 * _trSeriousnessPercentageAmendmentRow) are read when the initializer runs, so a null parent is
 * stored if its own initializer has not run yet.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.State;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Controller - <see cref="ChangeRequestSettingsForAmendmentSupportController"/>.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        /// <summary>
        /// Initializes the seriousness percentage amendment RB cell seriousness percentage amendment RB element.
        /// </summary>
        public virtual void InitializeSeriousnessPercentageAmendmentRBCellSeriousnessPercentageAmendmentRBElement() {
            // The null check makes the method idempotent: a second call leaves the existing radio
            // button, its triggers and its registration untouched.
            if ((this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB == null)) {
                StringValueWrapper _toolTip = new StringValueWrapper(@"% value of the offer");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                MVCViewRadioButton _control = new MVCViewRadioButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSeriousnessPercentageAmendmentRBCell_rdbSeriousnessPercentageAmendmentRB");
                _control.Controller = this;
                _control.Id = @"tdSeriousnessPercentageAmendmentRBCell_rdbSeriousnessPercentageAmendmentRB";
                _control.Name = @"SeriousnessPercentageAmendmentRB";
                // The delegate reads the model each time it is invoked rather than once here, so
                // it follows whatever amendment the model holds at binding time.
                _control.ValueNode = delegate () {
                    return base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck;
                } ;
                // Enabled only when the check node is enabled and
                // AdvancedContractManagementExpired has a value other than true: null gives
                // disabled, false gives enabled if the check is enabled, and true gives disabled.
                _control.IsEnabled = (base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.IsEnabled && (base.Model.AdvancedContractManagementExpired.Value.HasValue && (base.Model.AdvancedContractManagementExpired.Value.Value != true)));
                _control.ParentElement = this._tdSeriousnessPercentageAmendmentRBCell;
                // One wrapper instance serves as help text, title and label.
                _control.HelpText = _toolTip;
                _control.Title = _toolTip;
                _control.Text = _toolTip;
                // The literal "true" is the value this radio button carries when it is selected.
                _control.Value = new StringValueWrapper(@"true");
                // Stored in the field before the steps below, because they reach the control
                // through the field rather than the local.
                _controller._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB = _control;
				// Only when Text is a StringFormatValueWrapper, each format value becomes an
				// object with an empty ReferenceId and the value, or an empty string when it has
				// none, serialized into the data-sentencevalues attribute.
				if (this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB.Text is StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _sentence = (this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _item in _sentence.Values) {
						_sentenceValues.Add(new { ReferenceId = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
					}
					this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				// BlockForm and UseAjax make a click post the form asynchronously to
				// SeriousnessPercentageAmendmentChanged on this controller and area, blocking the
				// form during the request.
				this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "SeriousnessPercentageAmendmentChanged"
                                , UseAjax = true, BlockForm = true});
				// Each link of the chain is checked before the NodeId is written, so a missing
				// amendment, missing settings, a null check or a disabled check skips the
				// stamping.
				if ((base.Model.CurrentAmendment.Value.HasValue 
							&& (base.Model.CurrentAmendment.Value.FinancialSettings.HasValue 
							&& (!object.ReferenceEquals(base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck, null) 
							&& (base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.IsEnabled))))) {
						MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck);
						// The identifier's name equals the control Id set earlier, linking the
						// model node to this element.
						_nodeId.Name = @"tdSeriousnessPercentageAmendmentRBCell_rdbSeriousnessPercentageAmendmentRB";
						base.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.NodeId = _nodeId;
				}
				// Looks up service action configuration for the changed action, passing the
				// control that the configuration is applied to.
				base.GetServiceActionConfiguration(new string[] {
									"ChangeRequestSettingsForAmendmentSupport.SeriousnessPercentageAmendmentChanged"
						}, _tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB);
				// Registered under a key that drops the td/rdb prefixes used in the Id.
				base.AddViewElementInstance(@"SeriousnessPercentageAmendmentRBCellSeriousnessPercentageAmendmentRB", this._tdSeriousnessPercentageAmendmentRBCellRdbSeriousnessPercentageAmendmentRB);
			}
		}
        
        /// <summary>
        /// Initializes the seriousness percentage amendment field cell element.
        /// </summary>
        public virtual void InitializeSeriousnessPercentageAmendmentFieldCellElement() {
            // Same lazy pattern: the cell and its child are built once.
            if ((this._tdSeriousnessPercentageAmendmentFieldCell == null)) {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                MVCViewTableCell _control = new MVCViewTableCell(null);
                _control.Controller = this;
                _control.Id = @"tdSeriousnessPercentageAmendmentFieldCell";
                _control.ParentElement = this._trSeriousnessPercentageAmendmentRow;
                _control.ColumnSpan = new IntValueWrapper(3);
                _controller._tdSeriousnessPercentageAmendmentFieldCell = _control;
				// The child collection must exist before the field is added; the field is added
				// after its initializer runs, so the cell holds the instance stored in
				// _nbxSeriousnessPercentageAmendmentField.
				this._tdSeriousnessPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSeriousnessPercentageAmendmentFieldElement();
				this._tdSeriousnessPercentageAmendmentFieldCell.ChildElements.Add(this._nbxSeriousnessPercentageAmendmentField);
				_tdSeriousnessPercentageAmendmentFieldCell.ColumnSpan = new IntValueWrapper(3);
				// Registration comes last, once the cell already contains its field.
				base.AddViewElementInstance(@"SeriousnessPercentageAmendmentFieldCell", this._tdSeriousnessPercentageAmendmentFieldCell);
			}
		}
	}
}
