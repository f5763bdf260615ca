/*
 * Lazily builds part of the contract detail view's element tree: a disabled percentage numeric
 * box, plus the label cell, label and field cell for the warranty start date. Each initializer
 * runs only while its backing field is null, so repeated calls keep the first instance. Cell
 * initializers assign their own field first, create a child collection, call the child's
 * initializer and add the child. Because children read their parent field when they are
 * constructed, a parent must already be assigned for the child to link to it. All values are read
 * from the shared Model's ContractDetail financial settings.
 */
using System.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Http;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region View elements


        #region InitializeComplianceGoodsPercentageFieldElement

        /// <summary>
        /// ParentElement reads _tdComplianceGoodsPercentageFieldCell when the box is constructed,
        /// so if that cell is still null at that moment the box keeps a null parent.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageFieldElement()
        {
            if (_nbxComplianceGoodsPercentageField == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var emptyString = new StringValueWrapper("");

                // IsVisible is a delegate, so it is evaluated against the current model each time
                // visibility is asked. It is true only when both ComplianceGoodsQuality and
                // ComplianceGoodsPercentageCheck have values whose inner Value is true.
                _nbxComplianceGoodsPercentageField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceGoodsPercentageField")
                {
                    Controller = this,
                    Id = "nbxComplianceGoodsPercentageField",
                    Name = "nbxComplianceGoodsPercentageField",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage,
                    CssClass = "WidthPixel50 AlignTextRight",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value.Value),
                    IsEnabled = false,
                    ParentElement = _tdComplianceGoodsPercentageFieldCell,
                    HelpText = emptyString,
                    Title = emptyString
                };
                _nbxComplianceGoodsPercentageField.MaskType = NumberDataMask.Percentage;
                // ValueNode keeps a delegate to the model node, while Value takes the node's
                // current reference at build time.
                _nbxComplianceGoodsPercentageField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage;

                // Bounds come from the model node when it supplies them and otherwise fall back to
                // 0 and 100. For example, a node with no MinValue and a MaxValue of 80 gives a
                // range of 0 to 80.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue.HasValue)
                {
                    _nbxComplianceGoodsPercentageField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue;
                }
                else
                {
                    _nbxComplianceGoodsPercentageField.MinValue = new DecimalValueWrapper(0);
                }

                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue.HasValue)
                {
                    _nbxComplianceGoodsPercentageField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue;
                }
                else
                {
                    _nbxComplianceGoodsPercentageField.MaxValue = new DecimalValueWrapper(100);
                }
                // Two decimal places with a fixed digit count, and negative entries are not
                // allowed.
                _nbxComplianceGoodsPercentageField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceGoodsPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceGoodsPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);

                // Only a present and enabled percentage node gets a NodeId named after this box,
                // which ties the model node to the element's name. Otherwise any existing NodeId
                // is left unchanged.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage);

                    nodeIdentifier.Name = "nbxComplianceGoodsPercentageField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsPercentage.NodeId = nodeIdentifier;
                }
            }
        }

        #endregion

        #region InitializeComplianceGoodsStartDateLabelCellElement

        /// <summary>
        /// The cell sits under _trComplianceGoodsPercentageRow and reads that field at construction
        /// time.
        /// </summary>
        public virtual void InitializeComplianceGoodsStartDateLabelCellElement()
        {
            if (_tdComplianceGoodsStartDateLabelCell == null)
            {
                _tdComplianceGoodsStartDateLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdComplianceGoodsStartDateLabelCell",
                    ParentElement = _trComplianceGoodsPercentageRow,
                    CssClass = "NoWrapText"
                };

                // The collection must exist before the Add below. It is replaced only on first
                // build.
                _tdComplianceGoodsStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads _tdComplianceGoodsStartDateLabelCell as its parent, which links
                // correctly only because the cell field was assigned above. If the label already
                // exists, that existing instance is added.
                InitializeComplianceGoodsStartDateLabelElement();
                _tdComplianceGoodsStartDateLabelCell.ChildElements.Add(_lblComplianceGoodsStartDateLabel);
            }
        }

        #endregion

        #region InitializeComplianceGoodsStartDateLabelElement

        public virtual void InitializeComplianceGoodsStartDateLabelElement()
        {
            if (_lblComplianceGoodsStartDateLabel == null)
            {
                // Despite the variable name, this wrapper holds the label's visible text and is
                // shared by HelpText, Title and Text.
                var emptyString = new StringValueWrapper("Warranty Start Date");

                // AssociatedElementId links the label to the start date box by that box's id.
                _lblComplianceGoodsStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceGoodsStartDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceGoodsStartDateLabel",
                    ParentElement = _tdComplianceGoodsStartDateLabelCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    Text = emptyString,
                    AssociatedElementId = "dtmbComplianceGoodsStartDateBox"
                };
                // Only format-wrapper text is exported to the client as data-sentencevalues. Each
                // format value becomes an entry with an empty key, and a value without HasValue
                // becomes an empty string. So values "a" and missing become [{a}, {""}].
                if (_lblComplianceGoodsStartDateLabel.Text is StringFormatValueWrapper)
                {
                    var _sends = new List<object>();
                    var _send = _lblComplianceGoodsStartDateLabel.Text as StringFormatValueWrapper;
                    foreach (var _wra in _send.Values)
                    {
                        _sends.Add(new { key = string.Empty, value = _wra.HasValue ? _wra.Value : string.Empty });
                    }
                    // The list is serialized with the helper into a form suitable for an HTML
                    // attribute.
                    _lblComplianceGoodsStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sends);
                }

            }
        }

        #endregion

        #region InitializeComplianceGoodsStartDateFieldCellElement

        /// <summary>
        /// This mirrors the label cell under the same percentage row. The date box is parented to
        /// _tdComplianceGoodsStartDateFieldCell only if the box's initializer reads that field
        /// after it is assigned here.
        /// </summary>
        public virtual void InitializeComplianceGoodsStartDateFieldCellElement()
        {
            if (_tdComplianceGoodsStartDateFieldCell == null)
            {
                _tdComplianceGoodsStartDateFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdComplianceGoodsStartDateFieldCell",
                    ParentElement = _trComplianceGoodsPercentageRow,
                    CssClass = "NoWrapText"
                };

                _tdComplianceGoodsStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is initialized before the Add so that the add receives the built
                // instance rather than null.
                InitializeComplianceGoodsStartDateBoxElement();
                _tdComplianceGoodsStartDateFieldCell.ChildElements.Add(_dtmbComplianceGoodsStartDateBox);
            }
        }

        #endregion

        #endregion
    }
}
