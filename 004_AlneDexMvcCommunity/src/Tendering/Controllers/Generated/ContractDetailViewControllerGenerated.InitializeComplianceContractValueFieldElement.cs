/*
 * Lazily builds part of the contract detail view's compliance section as a tree of view elements:
 * a read-only money box for the compliance contract value, a cell holding a read-only currency
 * description box, and the cells and label for the warranty end date. Each initializer creates its
 * element only when the backing field is still null, so calling it again leaves the first instance
 * in place. Cell initializers create their child collection, call the child's initializer and then
 * add the child, so the child always exists before it is attached. Value elements read the model
 * through ValueNode lambdas and, when the bound model node is enabled, stamp a node identifier
 * back onto that node so the model can be matched to its element. Parent fields such as the row
 * and cells must already be built by other initializers, otherwise ParentElement is simply
 * assigned null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Mail;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.ComponentModel;
using AlneDex.Archive.Client.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc.Core.Models;
using AlneDex.CertificateValidator.Client.Helpers;
using AlneDex.CommonBusiness.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        #region Element Initialization

        /// <summary>
        /// Builds the compliance contract value box once and parents it to cell 1 of row 1 of the
        /// compliance value table. The ValueNode lambda resolves the model node each time it is
        /// evaluated, while Value is assigned from the same node once, here.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldElement()
        {
            if (this._nbxComplianceContractValueField == null)
            {
                // One wrapper instance serves as both HelpText and Title, so the two always carry
                // the same text.
                StringValueWrapper stringValueWrapper_tooltips = new StringValueWrapper("");

                this._nbxComplianceContractValueField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceContractValueField")
                {   //MVC View Element
                    Controller = this,
                    Id = "nbxComplianceContractValueField",
                    Name = "nbxComplianceContractValueField",

                    ValueNode = () => { return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue; },
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsEnabled = false,
                    ParentElement = this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1,
                    HelpText = stringValueWrapper_tooltips,
                    Title = stringValueWrapper_tooltips,
                };

                this._nbxComplianceContractValueField.MaskType = NumberDataMask.MoneyValue;
                // Assumes ContractDetail and FinancialSettings both hold values, since their Value
                // properties are read here without a HasValue check.
                this._nbxComplianceContractValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue;
                // Bounds are copied only when the model node exists and the bound actually has a
                // value; otherwise the box keeps whatever MinValue it already had, and the same
                // applies to MaxValue below.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.MinValue.HasValue)
                {
                    this._nbxComplianceContractValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.MinValue;
                }
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue.HasValue)
                {
                    this._nbxComplianceContractValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue;
                }
                // Formats the money entry with two decimal places and rejects negative input,
                // matching the MoneyValue mask set above.
                this._nbxComplianceContractValueField.DecimalDigits = new ShortValueWrapper(2);
                this._nbxComplianceContractValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceContractValueField.FixedDecimalDigits = new BooleanValueWrapper(true);


                // Identify the Tree Instance element instance generated from Model.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.IsEnabled)
                {
                    // The identifier wraps the model node itself and takes the element's Name, so
                    // lookups by name resolve to this box. A disabled or missing node gets no
                    // NodeId.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue);
                    nodeId.Name = "nbxComplianceContractValueField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValue.NodeId = nodeId;

                }
            }
        }

        /// <summary>
        /// Builds cell 2 of row 1, which sits beside the value box cell and holds the currency text
        /// box.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element()
        {
            if (this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 == null)
            {
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell2",
                    ParentElement = this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1
                };
                // The collection must exist before the Add below, or adding the child would fail
                // on a null collection.
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Ensures the text box exists before it is added; because the initializer returns
                // early once built, an earlier call elsewhere does not produce a second instance.
                InitializeComplianceContractValueCurrencyP3GenElement();
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceContractValueCurrencyP3Gen);
            }
        }
        /// <summary>
        /// Builds a read-only text box that shows the sales contract currency next to the
        /// compliance value.
        /// </summary>
        public virtual void InitializeComplianceContractValueCurrencyP3GenElement()
        {
            if (this._txtComplianceContractValueCurrencyP3Gen == null)
            {
                StringValueWrapper stringValueWrapper_tooltips = new StringValueWrapper("");

                this._txtComplianceContractValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceContractValueCurrencyP3Gen")
                {   //MVC View Element
                    Controller = this,
                    Id = "txtComplianceContractValueCurrencyP3Gen",
                    Name = "txtComplianceContractValueCurrencyP3Gen",

                    ValueNode = () => { return Model.ContractDetail.Value.SalesContractCurrencyCode; },
                    IsEnabled = false,
                    ParentElement = this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2,
                    HelpText = stringValueWrapper_tooltips,
                    Title = stringValueWrapper_tooltips,
                };

                // The box shows the currency's description rather than its code: when
                // SalesContractCurrencyCode has a value, that code is looked up in
                // CurrencyRefDataCache and its Description is used. Without a value the box shows
                // string.Empty.
                this._txtComplianceContractValueCurrencyP3Gen.Value = new StringValueWrapper(
                    Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ?
                    CurrencyRefDataCache.Instance.Get(
                        Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : string.Empty
                    );
                this._txtComplianceContractValueCurrencyP3Gen.MaxLength = 100;


                // Identify the Tree Instance element instance generated from Model.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.SalesContractCurrencyCode != null && Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
                {
                    // Same node-identifier pattern as the value box, but keyed to the currency
                    // code node, so that node maps to this text box and not to the numeric box.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
                    nodeId.Name = "txtComplianceContractValueCurrencyP3Gen";
                    Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = nodeId;

                }
            }
        }

        /// <summary>
        /// Builds the label cell for the warranty end date inside the compliance value row, sharing
        /// that row as parent with the field cell built further down.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateLabelCellElement()
        {
            if (this._tdComplianceContractEndDateLabelCell == null)
            {
                this._tdComplianceContractEndDateLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractEndDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceContractValueRow
                };
                this._tdComplianceContractEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeComplianceContractEndDateLabelElement();
                this._tdComplianceContractEndDateLabelCell.ChildElements.Add(this._lblComplianceContractEndDateLabel);
            }
        }
        /// <summary>
        /// Creates the warranty end date label, using one wrapper for its HelpText, Title and Text.
        /// AssociatedElementId links it by id to the date box that the field cell initializer
        /// builds.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateLabelElement()
        {
            if (this._lblComplianceContractEndDateLabel == null)
            {
                StringValueWrapper stringValueWrapper_label = new StringValueWrapper("Warranty End Date");

                this._lblComplianceContractEndDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceContractEndDateLabel")
                {   //MVC View Element
                    Controller = this,
                    Id = "lblComplianceContractEndDateLabel",
                    ParentElement = this._tdComplianceContractEndDateLabelCell,
                    HelpText = stringValueWrapper_label,
                    Title = stringValueWrapper_label,

                    Text = stringValueWrapper_label,
                    AssociatedElementId = "dtmbComplianceContractEndDateBox",
                };


                // Text is set to a plain StringValueWrapper above, so this branch is taken only if
                // Text is a StringFormatValueWrapper. In that case each of its values becomes an
                // entry with an empty Comment, and any value that has none becomes an empty
                // string.
                if (this._lblComplianceContractEndDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueConfigurations = new List<object>();

                    StringFormatValueWrapper stringFormatValueWrapper = this._lblComplianceContractEndDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
                    {
                        sentenceValueConfigurations.Add(new { Comment = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    // For example, two sentence values where only the first has "x" serialize as
                    // entries with Values "x" and "", written into the data-sentencevalues
                    // attribute for the page to read.
                    this._lblComplianceContractEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueConfigurations);
                }
            }
        }

        /// <summary>
        /// Mirrors the label cell: same row parent and same NoWrapText class, and it holds the
        /// warranty end date box.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateFieldCellElement()
        {
            if (this._tdComplianceContractEndDateFieldCell == null)
            {
                this._tdComplianceContractEndDateFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractEndDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceContractValueRow
                };
                this._tdComplianceContractEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The date box is built before it is added, so the cell never receives a null
                // child from this path.
                InitializeComplianceContractEndDateBoxElement();
                this._tdComplianceContractEndDateFieldCell.ChildElements.Add(this._dtmbComplianceContractEndDateBox);
            }
        }

        #endregion Element Initialization

    }
}
