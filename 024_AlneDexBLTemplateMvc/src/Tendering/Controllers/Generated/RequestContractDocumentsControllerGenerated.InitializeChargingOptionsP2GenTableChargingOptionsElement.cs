/*
 * Builds, on first use, the view-element tree for a charging-options table and registers each
 * element by name with AddViewElementInstance. The table holds three rows in order: a question
 * row, a price row and a payment-info row. The question row pairs a label cell with a Yes/No radio
 * group bound to the model's DocumentList.Value.IsPaid node. The price row is shown only while
 * IsPaid is true. Each Initialize method fills its backing field only while that field is null, so
 * a second call leaves the tree unchanged, and it stores the field before calling child
 * initializers, which read it as their ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;
	public abstract partial class RequestContractDocumentsControllerGenerated:ProcedureDocumentControllerBase<RequestContractDocumentsModel>
	{
        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsElement()
        {
            if(_fdsChargingOptionsP2GenTblTableChargingOptions == null)
			{
				// The field is assigned before the child initializers run, so the rows built below
				// get this table, not null, as their ParentElement.
				_fdsChargingOptionsP2GenTblTableChargingOptions = new MVCViewTable();
                _fdsChargingOptionsP2GenTblTableChargingOptions.Controller = this;
				_fdsChargingOptionsP2GenTblTableChargingOptions.Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions";
_fdsChargingOptionsP2GenTblTableChargingOptions.ParentElement = _fdsChargingOptionsP2Gen;
				_fdsChargingOptionsP2GenTblTableChargingOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these calls and adds sets the row order: question row, then price
				// row, then payment-info row.
				InitializeChargingOptionsP2GenTableChargingOptionsRow1Element();
				_fdsChargingOptionsP2GenTblTableChargingOptions.ChildElements.Add(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1);
				InitializeRowPriceElement();
				_fdsChargingOptionsP2GenTblTableChargingOptions.ChildElements.Add(_trRowPrice);
				InitializeChargingOptionsP2GenTableChargingOptionsRowPaymentInfoElement();
				_fdsChargingOptionsP2GenTblTableChargingOptions.ChildElements.Add(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo);
			    // The table is registered only after all three rows are attached, so the
			    // registered instance is already complete.
			    AddViewElementInstance("ChargingOptionsP2GenTableChargingOptions", _fdsChargingOptionsP2GenTblTableChargingOptions);
			}
        }

        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsRow1Element()
        {
            if(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1 == null)
			{
				// The question row gets two cells, label then field. The field cell spans two
				// columns, so the row covers 1 + 2 = 3 columns, the same as the three cells of the
				// price row.
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1 = new MVCViewTableRow();
                _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1.Controller = this;
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1.Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions_trRow1";
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1.ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptions;
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeChargingOptionsP2GenTableChargingOptionsRow1Cell1Element();
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1.Cells.Add(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1);
				InitializeChargingOptionsP2GenTableChargingOptionsRow1Cell2Element();
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1.Cells.Add(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2);
			    AddViewElementInstance("ChargingOptionsP2GenTableChargingOptionsRow1", _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1);
			}
        }

        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsRow1Cell1Element()
        {
            if(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1 == null)
			{
				// Marked with the "Label" CSS class; its only child is the question label.
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1 = new MVCViewTableCell();
                _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1.Controller = this;
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1.Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions_trRow1_tdCell1";
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1.CssClass = "Label";
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1.ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1;
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBiddersWillBeChargedToHaveAcceGenElement();
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1.ChildElements.Add(_lblBiddersWillBeChargedToHaveAcceGen);
			    AddViewElementInstance("ChargingOptionsP2GenTableChargingOptionsRow1Cell1", _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1);
			}
        }

        public virtual void InitializeBiddersWillBeChargedToHaveAcceGenElement()
        {
            if (_lblBiddersWillBeChargedToHaveAcceGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same sentence.
                StringValueWrapper lblBiddersWillBeChargedToHaveAcceGenTextStringValueWrapper = new StringValueWrapper("Bidders will be charged to have access to this procedure?");
                _lblBiddersWillBeChargedToHaveAcceGen = new MVCViewLabel("BusinessLine.Tendering.RequestContractDocuments.lblBiddersWillBeChargedToHaveAcceGen");
                _lblBiddersWillBeChargedToHaveAcceGen.Controller = this;
                _lblBiddersWillBeChargedToHaveAcceGen.Id = "lblBiddersWillBeChargedToHaveAcceGen";
                _lblBiddersWillBeChargedToHaveAcceGen.ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1;
                _lblBiddersWillBeChargedToHaveAcceGen.HelpText = lblBiddersWillBeChargedToHaveAcceGenTextStringValueWrapper;
                _lblBiddersWillBeChargedToHaveAcceGen.Title = lblBiddersWillBeChargedToHaveAcceGenTextStringValueWrapper;
                _lblBiddersWillBeChargedToHaveAcceGen.Text = lblBiddersWillBeChargedToHaveAcceGenTextStringValueWrapper;
                // This block runs only when Text is a StringFormatValueWrapper. It writes each
                // format value into a data-sentencevalues HTML attribute as a key/value object
                // with an empty key.
                if (_lblBiddersWillBeChargedToHaveAcceGen.Text is StringFormatValueWrapper)
                {
                    var names = new List<object>();
                    var dynSpan = _lblBiddersWillBeChargedToHaveAcceGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in dynSpan.Values)
                    {
                        // A value wrapper with no value is written as an empty string. For
                        // example, values "A" and one unset value give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        names.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblBiddersWillBeChargedToHaveAcceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(names);
                }
			    AddViewElementInstance("BiddersWillBeChargedToHaveAcceGen", _lblBiddersWillBeChargedToHaveAcceGen);
            }
        }

        public virtual void InitializeChargingOptionsP2GenTableChargingOptionsRow1Cell2Element()
        {
            if(_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2 == null)
			{
				// Marked with the "Field" CSS class; it holds the radio group and spans two
				// columns.
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2 = new MVCViewTableCell();
                _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.Controller = this;
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.Id = "fdsChargingOptionsP2Gen_tblTableChargingOptions_trRow1_tdCell2";
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.CssClass = "Field";
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.ColumnSpan = new IntValueWrapper(2);
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1;
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeChargeForProcedureElement();
				_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.ChildElements.Add(_rdbgChargeForProcedure);
// ColumnSpan is assigned the same value, 2, that was set before the children were added.
_fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2.ColumnSpan = new IntValueWrapper(2);
			    AddViewElementInstance("ChargingOptionsP2GenTableChargingOptionsRow1Cell2", _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2);
			}
        }

        public virtual void InitializeChargeForProcedureElement()
        {
            if(_rdbgChargeForProcedure == null)
			{
// The empty help-text wrapper is shared as both help text and title of the group.
var rdbgChargeForProcedureHelpTextStringValueWrapper = new StringValueWrapper("");
				
				_rdbgChargeForProcedure = new MVCViewRadioButtonGroup("BusinessLine.Tendering.RequestContractDocuments.rdbgChargeForProcedureFalseText");
                _rdbgChargeForProcedure.Controller = this;
				_rdbgChargeForProcedure.Id = "rdbgChargeForProcedure";
_rdbgChargeForProcedure.Name = "rdbgChargeForProcedure";
// A lambda rather than a stored value, so the group reads whatever IsPaid node the model holds
// when the value is requested.
_rdbgChargeForProcedure.ValueNode = () => base.Model.DocumentList.Value.IsPaid;
// Computed once, when the element is built. The group is editable only outside the Amendment and
// ViewProcedure perspectives, and only while the IsPaid node itself is enabled.
_rdbgChargeForProcedure.IsEnabled = base.Model.CurrentPerspective != RequestContractDocumentsPerspectiveEnum.Amendment
&& 
base.Model.CurrentPerspective != RequestContractDocumentsPerspectiveEnum.ViewProcedure
&& base.Model.DocumentList.Value.IsPaid.IsEnabled;
_rdbgChargeForProcedure.ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2;
_rdbgChargeForProcedure.HelpText = rdbgChargeForProcedureHelpTextStringValueWrapper;
_rdbgChargeForProcedure.Title = rdbgChargeForProcedureHelpTextStringValueWrapper;
				// Clicking sends an AJAX GET to the ChargeForProcedureChanged action and blocks
				// the form while the request is pending. The group's current form value is passed
				// URI-encoded as the "value" argument. The element is supplied through a lambda
				// that returns this field.
				_rdbgChargeForProcedure.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "RequestContractDocuments",
					ActionName = "ChargeForProcedureChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
new MVCViewArgument { Name = "value", Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgChargeForProcedure, AddEncodeUri = true } }
)
				});
// The creator produces the two boolean choices from the IsPaid node: "Yes" with the true-text key
// and "No" with the false-text key.
_rdbgChargeForProcedure.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgChargeForProcedure, base.Model.DocumentList.Value.IsPaid, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.RequestContractDocuments.rdbgChargeForProcedureTrueText", "BusinessLine.Tendering.RequestContractDocuments.rdbgChargeForProcedureFalseText");
// A node identifier is attached only when the document list has a value and IsPaid is non-null and
// enabled. Its Name matches the group's Name, which ties the model node to this element.
if(base.Model.DocumentList.HasValue
&&

!ReferenceEquals(base.Model.DocumentList.Value.IsPaid, null) && base.Model.DocumentList.Value.IsPaid.IsEnabled) {var rdbgChargeForProcedureNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.DocumentList.Value.IsPaid);
rdbgChargeForProcedureNodeIdentifier.Name = "rdbgChargeForProcedure";
base.Model.DocumentList.Value.IsPaid.NodeId = rdbgChargeForProcedureNodeIdentifier;}
                // Passes the group together with the ChargeForProcedureChanged action key, so that
                // the action's service configuration is looked up for this element.
                GetServiceActionConfiguration(new string[] { "RequestContractDocuments.ChargeForProcedureChanged" }, _rdbgChargeForProcedure);
			    AddViewElementInstance("ChargeForProcedure", _rdbgChargeForProcedure);
			}
        }

        public virtual void InitializeRowPriceElement()
        {
            if(_trRowPrice == null)
			{
				// Price row of three cells; its ParentElement is the charging-options table.
				_trRowPrice = new MVCViewTableRow();
                _trRowPrice.Controller = this;
				_trRowPrice.Id = "trRowPrice";
// A delegate, so visibility is re-evaluated whenever it is read rather than fixed at build time.
// The row shows only when IsPaid has a value equal to true. Choosing "No" hides it, and so does an
// unset IsPaid, where HasValue is false.
_trRowPrice.IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.DocumentList != null && base.Model.DocumentList.Value.IsPaid.HasValue && base.Model.DocumentList.Value.IsPaid.Value == true));
_trRowPrice.ParentElement = _fdsChargingOptionsP2GenTblTableChargingOptions;
				_trRowPrice.Cells = new MVCViewTableCellCollection();
				// Cells are added in call order, 1, 2, 3, which sets their left-to-right position
				// in the row.
				InitializeRowPriceCell1Element();
				_trRowPrice.Cells.Add(_trRowPriceTdCell1);
				InitializeRowPriceCell2Element();
				_trRowPrice.Cells.Add(_trRowPriceTdCell2);
				InitializeRowPriceCell3Element();
				_trRowPrice.Cells.Add(_trRowPriceTdCell3);
			    // Registered under "RowPrice" once all three cells are attached.
			    AddViewElementInstance("RowPrice", _trRowPrice);
			}
        }
    }
}
