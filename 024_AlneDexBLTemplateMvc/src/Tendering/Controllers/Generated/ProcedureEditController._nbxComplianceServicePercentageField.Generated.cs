/*
 * Builds two view elements for the procedure edit form. One is a radio button labelled as a
 * percentage of contract value, bound to the compliance-service-percentage check in the current
 * request's financial settings. The other is the table cell that holds the numeric box field. Each
 * initializer creates its element only when the backing field is still null, links it to its
 * parent, and registers it by key with AddViewElementInstance. The cell initializer calls the
 * numeric box initializer before adding `_nbxComplianceServicePercentageField` as its child.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///		Provides the base class for generated ProcedureEditController class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        ///		Defines the numeric box element instance.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceServicePercentageField;
        /// <summary>
        ///		Initializes the ComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement MVCViewElement element.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement()
        {
            // The null test makes this method run its body once per controller instance. Later
            // calls return at once, so IsEnabled and the other values set below are fixed at first
            // creation and are not recomputed.
            if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB == null)
            {
                // A single wrapper instance is shared as help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTitle = new StringValueWrapper("% of contract value");
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB");
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Controller = this;
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB";
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Name = "ComplianceServicePercentageRB";
                // ValueNode is a delegate, so the check node is looked up from Model each time it
                // is invoked, not captured at this point.
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.ValueNode = () =>
                {
                    return Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck;
                }
                ;
                // The button is enabled only when the check node is itself enabled and
                // ComplianceServiceQuality both has a value and that value is true. For example,
                // an unset quality or a quality of false leaves the button disabled even when the
                // check is enabled.
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.IsEnabled = (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value));
                // Takes whatever
                // `_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv` holds
                // at this moment as the parent.
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.ParentElement = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv;
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.HelpText = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTitle;
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Title = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTitle;
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBTitle;
                // Sets "true" as the value this radio button carries when selected, matching a
                // boolean check node.
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Value = new StringValueWrapper("true");
                // This block runs only if the text turns out to be a format wrapper at run time.
                // Each format value is then exposed to the page through a data attribute.
                if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text is StringFormatValueWrapper)
                {
                    List<object> _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBSentenceValueArray = new List<object>();
                    StringFormatValueWrapper _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBFormatValueWrapper = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text as StringFormatValueWrapper;
                    foreach (var formatValue in _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBFormatValueWrapper.Values)
                    {
                        // Each entry gets an empty ltk and the format value, or an empty string
                        // when that value is missing. With two values where the second is missing,
                        // the list serializes as two objects whose value fields are the first
                        // value and "".
                        _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBSentenceValueArray.Add(new
                        {
                            ltk = string.Empty,
                            value = formatValue.HasValue ? formatValue.Value : string.Empty
                        }
                        );
                    }
                    // The list is serialized in the form JsonHelper prepares for an HTML attribute
                    // and stored under data-sentencevalues.
                    _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBSentenceValueArray);
                }
                // A click posts back by ajax to ComplianceServicePercentageChanged on this
                // controller's own area and controller. The form is still submitted because
                // BypassFormSubmit is false, and the form is blocked while the request runs.
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceServicePercentageChanged",
                    UseAjax = true,
                    BlockForm = true
                }
                );
                // The node id is attached only when the request and its financial settings are
                // present and the check node is non-null and enabled. ReferenceEquals is used for
                // the null test so that any overloaded equality operator on the node type is not
                // invoked.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck, null) && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled)
                {
                    // The identifier wraps the check node and takes the element's Id as its name.
                    // It is then stored back on the node, tying the model node to this radio
                    // button.
                    MVCViewElementNodeIdentifier _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck);
                    _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBIdentifier.Name = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.NodeId = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRBIdentifier;
                }
                // Passes the action name, qualified with ProcedureEdit, together with the radio
                // button. This is the same action that the click trigger posts to.
                GetServiceActionConfiguration(new List<string>()
                {
                    "ProcedureEdit.ComplianceServicePercentageChanged"
                }
                , _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB);
                // The registration key omits the td/div/rdb prefixes used in Id, so lookups must
                // use this exact key rather than the element Id.
                AddViewElementInstance("ComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRB", _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB);
            }
        }
        /// <summary>
        ///		Initializes the ComplianceServicePercentageFieldCell MVCViewElement element.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageFieldCellElement()
        {
            // The same create-once pattern applies: a second call leaves the existing cell and its
            // children untouched.
            if (_tdComplianceServicePercentageFieldCell == null)
            {
                _tdComplianceServicePercentageFieldCell = new MVCViewTableCell();
                _tdComplianceServicePercentageFieldCell.Controller = this;
                _tdComplianceServicePercentageFieldCell.Id = "tdComplianceServicePercentageFieldCell";
                // The cell's parent is whatever `_trComplianceServicePercentageRow` holds when
                // this runs.
                _tdComplianceServicePercentageFieldCell.ParentElement = _trComplianceServicePercentageRow;
                // A new child collection is created here, so the numeric box becomes the cell's
                // only child.
                _tdComplianceServicePercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must come before the Add below. Add receives the field's current
                // value, so without this call the cell would get an unset or stale numeric box.
                InitializeComplianceServicePercentageFieldElement();
                _tdComplianceServicePercentageFieldCell.ChildElements.Add(_nbxComplianceServicePercentageField);
                // Registers the cell under the key ComplianceServicePercentageFieldCell, which
                // matches its Id without the td prefix.
                AddViewElementInstance("ComplianceServicePercentageFieldCell", _tdComplianceServicePercentageFieldCell);
            }
        }
    }
}
