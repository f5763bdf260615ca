/*
 * Builds two pieces of the contract notice view on first use: a disabled radio button bound to the
 * model's ComplianceInvestPercentageCheck node, and the table cell that holds the compliance
 * percentage numeric box. Each initializer checks its backing field for null, so it builds its
 * element once and does nothing on later calls. The radio button's initializer also writes an
 * identifier back into the model node when that node exists and is enabled. The cell's initializer
 * calls InitializeComplianceInvestPercentageFieldElement before it adds
 * _nbxComplianceInvestPercentageField as its child, so that call has to come first.
 */
#pragma warning disable 105

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MVCLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Parsing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.Services;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


using g = System.Collections.Generic.KeyValuePair<string, string>;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// actions for Controller <see cref="ContractNoticeViewController"/> 
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Numeric box that InitializeComplianceInvestPercentageFieldCellElement adds as the only
        /// child of the field cell.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceInvestPercentageField;

        /// <summary>
        /// Method <c>InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement</c> initializes variables incapsulated in it
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement()
        {
            // The null check lets callers invoke this repeatedly without rebuilding or replacing
            // the radio button.
            if (_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB == null)
            {
                var textValue2480945 = new StringValueWrapper("% of advance payment");
                var _this2480944 = this;
                // The constructor key is the view path followed by the same Id that is assigned
                // two lines below.
                var viewElement2480944 = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB");
                viewElement2480944.Controller = this;
                viewElement2480944.Id = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB";
                viewElement2480944.Name = ("ComplianceInvestPercentageRB");
                var mvcViewModelToggleRadio2480944 = viewElement2480944;
                // This is a lambda, so the model path is read each time ValueNode is evaluated
                // rather than once here.
                mvcViewModelToggleRadio2480944.ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck;
                // The element is disabled unconditionally, whatever state the bound node is in.
                mvcViewModelToggleRadio2480944.IsEnabled = false;
                viewElement2480944.ParentElement = _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv;
                // One wrapper instance serves as the help text, the title and the visible text.
                viewElement2480944.HelpText = textValue2480945;
                viewElement2480944.Title = textValue2480945;
                {
                    viewElement2480944.Text = textValue2480945;
                }
                viewElement2480944.Value = new StringValueWrapper("true");
                _this2480944._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB = viewElement2480944;
                // The branch depends on the runtime type of Text. When it is a
                // StringFormatValueWrapper, each format value is stored as an empty-keyed pair,
                // and a value without content becomes an empty string. For example, values "5" and
                // an empty one give [("", "5"), ("", "")], which is serialized into the
                // data-sentencevalues attribute.
                if (_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Text is StringFormatValueWrapper)
                {
                    var li2480945 = new List<object>();
                    var vw2480945 = _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var value in vw2480945.Values)
                    {
                        li2480945.Add(new g(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(li2480945);
                }
                MVCViewElementNodeIdentifier identifier2480945;
                // The whole chain is checked step by step: notice present, financial settings
                // present, node not null and node enabled. If any step fails, no identifier is
                // created and the node is left unchanged.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck, null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.IsEnabled)
                {
                    identifier2480945 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck);
                    identifier2480945.Name = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB";
                    // This stores the identifier on the model node, linking the node to this
                    // element's Id.
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.NodeId = identifier2480945;
                }
            }
        }

        /// <summary>
        /// Method <c>InitializeComplianceInvestPercentageFieldCellElement</c> initializes variables incapsulated in it
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageFieldCellElement()
        {
            // This guard makes the cell build run once, in the same way as the radio button above.
            if (_tdComplianceInvestPercentageFieldCell == null)
            {
                var _this2480947 = this;
                var viewElement2480947 = new MVCViewTableCell(null);
                viewElement2480947.Controller = this;
                viewElement2480947.Id = "tdComplianceInvestPercentageFieldCell";
                // The parent is whatever _trComplianceInvestPercentageRow holds at this moment, so
                // the row needs to be built before this method runs.
                viewElement2480947.ParentElement = _trComplianceInvestPercentageRow;
                _this2480947._tdComplianceInvestPercentageFieldCell = viewElement2480947;
                _tdComplianceInvestPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field initializer runs here so that _nbxComplianceInvestPercentageField is
                // populated before the next line adds it to the cell.
                InitializeComplianceInvestPercentageFieldElement();
                _tdComplianceInvestPercentageFieldCell.ChildElements.Add(_nbxComplianceInvestPercentageField);
            }
        }

    }
}
