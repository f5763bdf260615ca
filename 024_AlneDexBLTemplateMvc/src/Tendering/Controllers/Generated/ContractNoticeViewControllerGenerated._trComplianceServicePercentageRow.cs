/*
 * Builds, on demand, the two cells of the compliance-service-percentage table row in the
 * controller's view tree. The first cell holds a fixed-width div with a disabled radio button
 * labelled "% of contract value", which is bound to the notice's ComplianceServicePercentageCheck.
 * The second cell holds the numeric box for the percentage value. Each initializer creates its
 * element only while the backing field is null. It then allocates the element's child collection,
 * runs the child's initializer and adds that child, so a parent is built before its children and
 * each element is created at most once.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public  abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Parent of both cells; its current value is copied into each cell's ParentElement when
        /// the cell is created, so it should be assigned before the cell initializers run.
        /// </summary>
        protected MVCViewTableRow _trComplianceServicePercentageRow;

        /// <summary>
        /// Cell, div and radio button form a chain of lazily created elements, each filled by its
        /// own initializer.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServicePercentageRBCell;
        protected MVCViewDiv _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB;

        /// <summary>
        /// Second cell of the row; the numeric box it wraps is filled by
        /// InitializeComplianceServicePercentageFieldElement.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServicePercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceServicePercentageField;

        public virtual void InitializeComplianceServicePercentageRBCellElement()
        {
            if (_tdComplianceServicePercentageRBCell == null) {
                _tdComplianceServicePercentageRBCell = new MVCViewTableCell(){
					Controller = this,
					Id = "tdComplianceServicePercentageRBCell",
					ParentElement = _trComplianceServicePercentageRow,
};
                _tdComplianceServicePercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement();
                // The child field is read only after its initializer has run; on the first call
                // the child is created there, so the collection never receives a still-null child.
                _tdComplianceServicePercentageRBCell.ChildElements.Add(_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv);
            }
        }

        /// <summary>
        /// Called from the cell initializer after the cell exists, so ParentElement points at the
        /// new cell instead of null.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement()
        {
            if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv == null) {
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv = new MVCViewDiv(){
					Controller = this,
					Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv",
					Width = new System.Web.UI.WebControls.Unit("160px"),
					ParentElement = _tdComplianceServicePercentageRBCell,
};
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement();
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements.Add(_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB);
            }
        }

        /// <summary>
        /// Besides building the radio button, this tags the model's check node with the button's id
        /// so the model node can be matched back to this view element.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement()
        {
            StringValueWrapper complianceServicePercentageRBText;
            if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB == null) {
                // One wrapper instance is shared as help text, title and label, so all three show
                // the same text.
                complianceServicePercentageRBText = new StringValueWrapper("% of contract value");
            _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB"){
					Controller = this,
					Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB",
					Name = "ComplianceServicePercentageRB",
					ValueNode = 
						delegate() {
       							// The delegate runs each time the button reads its value, not at
       							// construction, so it reflects the model as it is at that moment.
       							return  this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck;
       						}
,
					IsEnabled = false,
					ParentElement = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv,
					HelpText = complianceServicePercentageRBText,
					Title = complianceServicePercentageRBText,
					
					Text = complianceServicePercentageRBText,

					
					Value = new StringValueWrapper("true"),



};
            // When the label is a format wrapper, its placeholder values are exposed to the page
            // as a JSON data attribute.
            if(_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text is StringFormatValueWrapper){
            List<object> complianceServicePercentageRBSentenceValues = new List<object>();
            StringFormatValueWrapper complianceServicePercentageRBFormatValueWrapper = _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Text as StringFormatValueWrapper;
            foreach (var wrapper in complianceServicePercentageRBFormatValueWrapper.Values)
            {
                // Each value becomes an object with an empty Type, and a missing value becomes an
                // empty string; values "5" and a missing one yield
                // [{Type:"",Value:"5"},{Type:"",Value:""}].
                complianceServicePercentageRBSentenceValues.Add(new {Type = string.Empty, Value = wrapper.HasValue? wrapper.Value : string.Empty});
            }
            _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(complianceServicePercentageRBSentenceValues);
            }

            // The tag is applied only when the notice, its financial settings and a non-null,
            // enabled check all exist; otherwise the node keeps whatever NodeId it already has.
            if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled) {
                MVCViewElementNodeIdentifier complianceServicePercentageRBNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck);
                // The identifier's name is the button's full element id, joined from the cell, div
                // and button ids.
                complianceServicePercentageRBNodeIdentifier.Name = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv_rdbComplianceServicePercentageRB";
                // This runs only inside the null-field branch, so the node is tagged only on the
                // call that creates the button.
                this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.NodeId = complianceServicePercentageRBNodeIdentifier;
            }
            }
        }

        /// <summary>
        /// Mirrors the radio-button cell: creates the field cell under the row on the first call
        /// and does nothing afterwards.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageFieldCellElement()
        {
            if (_tdComplianceServicePercentageFieldCell == null) {
                _tdComplianceServicePercentageFieldCell = new MVCViewTableCell(){
					Controller = this,
					Id = "tdComplianceServicePercentageFieldCell",
					ParentElement = _trComplianceServicePercentageRow,
};
                _tdComplianceServicePercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServicePercentageFieldElement();
                // The numeric box is added after its initializer runs, so the cell receives the
                // element that call leaves in the field.
                _tdComplianceServicePercentageFieldCell.ChildElements.Add(_nbxComplianceServicePercentageField);
            }
        }
    }
}
