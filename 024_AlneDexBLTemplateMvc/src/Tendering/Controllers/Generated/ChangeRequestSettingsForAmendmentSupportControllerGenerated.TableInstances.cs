/*
 * Lazily builds view elements for part of the amendment settings form: a read-only currency text
 * box, plus a label cell and a field cell in the compliance row. Each Initialize method creates
 * its element only while its backing field is null, wires it to this controller and to a parent
 * held in another field, and registers it under a key through AddViewElementInstance. A cell
 * initializer calls its child's initializer before adding that child, and the child names the cell
 * as its parent, which has already been assigned by then. Parent fields such as the row and the
 * currency table cell must be set before these methods run, or ParentElement is set to null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller that represents DataSheetTemplate 'ChangeRequestSettingsForAmendment'
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Table Instances
        // ComplianceOtherValueAmendmentCurrencyP3Gen
        public virtual void InitializeComplianceOtherValueAmendmentCurrencyP3GenElement()
        {
            // The null check keeps repeat calls from building a second instance or registering the
            // key again.
            if (_txtComplianceOtherValueAmendmentCurrencyP3Gen == null)
            {
                var defaultStringWrapper = new StringValueWrapper("");
				var p = this;
				// The box is disabled and bound through ValueNode to the currency code node. Its
				// displayed Value is the code's description from CurrencyRefDataCache when the
				// code has a value, and empty text otherwise.
				_txtComplianceOtherValueAmendmentCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceOtherValueAmendmentCurrencyP3Gen") { 
					Controller = this,
					Id = "txtComplianceOtherValueAmendmentCurrencyP3Gen",
					Name = "txtComplianceOtherValueAmendmentCurrencyP3Gen",
					ValueNode = () => { return Model.CurrentCurrency.Value.Code; },
					IsEnabled = false,
					ParentElement = _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2,
					HelpText = defaultStringWrapper,
					Title = defaultStringWrapper,
					Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty),
					MaxLength = 100
				};

				// Only when a current currency exists and its code node is enabled does that node
				// get an identifier named after this text box. Otherwise the node keeps whatever
				// NodeId it already had.
				if ((Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.IsEnabled))
				{
					var cID_915387154_20091002 = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
					cID_915387154_20091002.Name = "txtComplianceOtherValueAmendmentCurrencyP3Gen";
					Model.CurrentCurrency.Value.Code.NodeId = cID_915387154_20091002;
				}
                AddViewElementInstance("ComplianceOtherValueAmendmentCurrencyP3Gen", _txtComplianceOtherValueAmendmentCurrencyP3Gen);
            }
        }

		// ComplianceOtherEndDateAmendmentLabelCell
        public virtual void InitializeComplianceOtherEndDateAmendmentLabelCellElement()
        {
            if (_tdComplianceOtherEndDateAmendmentLabelCell == null)
            {
				var p = this;
				_tdComplianceOtherEndDateAmendmentLabelCell = new MVCViewTableCell() { 
					Controller = this,
					Id = "tdComplianceOtherEndDateAmendmentLabelCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceOtherValueAmendmentRow
				};
				// The child collection must exist before the label is built and added to it.
				_tdComplianceOtherEndDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This fills _lblComplianceOtherEndDateAmendmentLabel if it is still null. The
				// label's ParentElement reads the cell field assigned just above, so the cell must
				// be assigned first.
				InitializeComplianceOtherEndDateAmendmentLabelElement();
				_tdComplianceOtherEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceOtherEndDateAmendmentLabel);
                AddViewElementInstance("ComplianceOtherEndDateAmendmentLabelCell", _tdComplianceOtherEndDateAmendmentLabelCell);
            }
        }

		// ComplianceOtherEndDateAmendmentLabel
        public virtual void InitializeComplianceOtherEndDateAmendmentLabelElement()
        {
			if(_lblComplianceOtherEndDateAmendmentLabel == null)
            {
				// One wrapper instance serves as the help text, title and text of the label.
				var defaultStringWrapper = new StringValueWrapper("Warranty End Date");
				var p = this;
				// AssociatedElementId ties the label to the date box that the field cell
				// initializer adds.
				_lblComplianceOtherEndDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceOtherEndDateAmendmentLabel") { 
					Controller = this,
					Id = "lblComplianceOtherEndDateAmendmentLabel",
					ParentElement = _tdComplianceOtherEndDateAmendmentLabelCell,
					HelpText = defaultStringWrapper,
					Title = defaultStringWrapper,
					Text = defaultStringWrapper,
					AssociatedElementId = "dtmbComplianceOtherEndDateAmendmentBox"
				};
				#region Compile Sentence Values
				// This runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty Key, and its Value falls back to an empty string
				// when the value is missing.
				if(_lblComplianceOtherEndDateAmendmentLabel.Text is StringFormatValueWrapper)
				{
					var l = new List<object>();
					var stfValue = ((StringFormatValueWrapper)(_lblComplianceOtherEndDateAmendmentLabel.Text));
					foreach(var v in stfValue.Values)
					{
						l.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
					}
					// The entries are serialized into the data-sentencevalues attribute in the
					// same order as stfValue.Values.
					_lblComplianceOtherEndDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l);
				}
				#endregion
                AddViewElementInstance("ComplianceOtherEndDateAmendmentLabel", _lblComplianceOtherEndDateAmendmentLabel);
            }
        }

		// ComplianceOtherEndDateAmendmentFieldCell
        public virtual void InitializeComplianceOtherEndDateAmendmentFieldCellElement()
        {
            if (_tdComplianceOtherEndDateAmendmentFieldCell == null)
            {
				var p = this;
				_tdComplianceOtherEndDateAmendmentFieldCell = new MVCViewTableCell() { 
					Controller = this,
					Id = "tdComplianceOtherEndDateAmendmentFieldCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceOtherValueAmendmentRow
				};
				// The same build order applies here: the collection is created first, then the
				// date box initializer runs and sets _dtmbComplianceOtherEndDateAmendmentBox
				// before the box is added.
				_tdComplianceOtherEndDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherEndDateAmendmentBoxElement();
				_tdComplianceOtherEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceOtherEndDateAmendmentBox);
                AddViewElementInstance("ComplianceOtherEndDateAmendmentFieldCell", _tdComplianceOtherEndDateAmendmentFieldCell);
            }
        }
		#endregion
	}
}
