/*
 * Builds the per-row controls of a spreadsheet grid: a selection checkbox, a code text box,
 * contributor-type and subtype labels, and a payment-deadline date box. Each method takes the
 * column element that parents the control, the row's model node and the row index, and appends the
 * index to the control's Id so every row gets distinct ids. All controls except the labels are
 * created disabled, and their displayed values are read from the row model at build time. Apart
 * from the checkbox, each method also writes a node identifier back onto the model field when that
 * field is enabled, linking the model node to the control built for it. The checkbox instead gets
 * an Ajax click trigger that reports its new value to the UpdateSelectedSpreadsheet action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.Common.Constants;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common.Serialization;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// ContractInvoiceView Controller Generated Base Class.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        #region Element Instantiation Methods

        /// <summary>
        /// Initialize SpreadsheetCheckboxElement.
        /// </summary>
        /// <param name="spreadsheetSelectionColColumn">spreadsheetSelectionCol MVCViewElement.</param>
        /// <param name="item">Item Model.</param>
        /// <param name="rowIdxSpreadsheetGrid">Row idx.</param>
        public virtual MVCViewCheckBox InitializeSpreadsheetCheckboxElement(MVCViewElement spreadsheetSelectionColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // One empty wrapper is shared by HelpText and Title, so both properties refer to the
            // same object.
            StringValueWrapper helpText = new StringValueWrapper("");

            // Id and Name carry the row index, so row 3 yields "chkSpreadsheetCheckbox_3"; the
            // checked state is taken from the row's IsSelected value when the element is built.
            MVCViewCheckBox chkSpreadsheetCheckbox = new MVCViewCheckBox("Community.Tendering.ContractInvoiceView.chkSpreadsheetCheckbox@")
            {
                Controller = this,
                Id = string.Format("chkSpreadsheetCheckbox_{0}", rowIdxSpreadsheetGrid),
                Name = string.Format("chkSpreadsheetCheckbox_{0}", rowIdxSpreadsheetGrid),
                IsEnabled = false,
                ParentElement = spreadsheetSelectionColColumn,
                HelpText = helpText,
                Title = helpText,
                Value = item.Value.IsSelected,
            };
            // On click, sends an Ajax GET to UpdateSelectedSpreadsheet in this controller's area
            // and blocks the form while it runs. The request carries the row item's Id as itemUI
            // and the checkbox's current form value, URI-encoded, as value. The Element lambda
            // captures the local variable, which is already assigned by the time the trigger is
            // read.
            chkSpreadsheetCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ContractInvoiceView", ActionName = "UpdateSelectedSpreadsheet", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                    new MVCViewArgument(){ Name="itemUI" , Value=item.Value.Id },
                                    new MVCViewArgument(){ Name="value" , Value= new MVCViewFormElementArgumentValue(){ Element = () => chkSpreadsheetCheckbox, AddEncodeUri=true } }
                                    })
            });

            // Passes the same action key the click trigger targets, together with the checkbox, to
            // GetServiceActionConfiguration.
            GetServiceActionConfiguration(new List<string> { "ContractInvoiceView.UpdateSelectedSpreadsheet" }, chkSpreadsheetCheckbox);

            // Unlike the other controls, the checkbox writes no node identifier back to the model.
            return chkSpreadsheetCheckbox;
        }

        /// <summary>
        /// Initialize SpreadsheetCodeValueTextBoxElement.
        /// </summary>
        /// <param name="spreadsheetCodeColColumn">spreadsheetCodeCol MVCViewElement.</param>
        /// <param name="item">Item Model.</param>
        /// <param name="rowIdxSpreadsheetGrid">Row idx.</param>
        public virtual MVCViewTextBox InitializeSpreadsheetCodeValueTextBoxElement(MVCViewElement spreadsheetCodeColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // Same empty help text pattern as the checkbox, shared by HelpText and Title.
            StringValueWrapper helpText = new StringValueWrapper("");

            // ValueNode binds the Code node through a lambda evaluated later, while Value copies
            // the node reference now. Input is limited to 12 characters and formatted as a plain
            // string.
            MVCViewTextBox txtSpreadsheetCodeValueTextBox = new MVCViewTextBox("Community.Tendering.ContractInvoiceView.txtSpreadsheetCodeValueTextBox@")
            {
                Controller = this,
                Id = string.Format("txtSpreadsheetCodeValueTextBox_{0}", rowIdxSpreadsheetGrid),
                Name = string.Format("txtSpreadsheetCodeValueTextBox_{0}", rowIdxSpreadsheetGrid),
                ValueNode = () => item.Value.Code,
                IsEnabled = false,
                ParentElement = spreadsheetCodeColColumn,
                HelpText = helpText,
                Title = helpText,
                DataFormat = MVCViewDataFormatEnum.String,
                Value = item.Value.Code,
                MaxLength = 12,
            };
            // The float style goes through AddAttributes, which is kept separate from the
            // Attributes collection the labels use for data values.
            txtSpreadsheetCodeValueTextBox.AddAttributes["style"] = new StringValueWrapper("float:left;");
            // The identifier is written back only when the row has a value and its Code node
            // exists and is enabled. Its name equals the text box Name, so row 0 links the node to
            // "txtSpreadsheetCodeValueTextBox_0".
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Code);
                id.Name = string.Format("txtSpreadsheetCodeValueTextBox_{0}", rowIdxSpreadsheetGrid);
                item.Value.Code.NodeId = id;
            }
            return txtSpreadsheetCodeValueTextBox;
        }

        /// <summary>
        /// Initialize ContributorTypeLabelElement.
        /// </summary>
        /// <param name="contributorTypeColColumn">contributorTypeCol MVCViewElement.</param>
        /// <param name="item">Item Model.</param>
        /// <param name="rowIdxSpreadsheetGrid">Row idx.</param>
        public virtual MVCViewLabel InitializeContributorTypeLabelElement(MVCViewElement contributorTypeColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // Text is set only when both the row and its ContributorType node hold values;
            // otherwise it is null. The label sets no Name and no IsEnabled.
            MVCViewLabel lblContributorTypeLabel = new MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("lblContributorTypeLabel_{0}", rowIdxSpreadsheetGrid),
                ValueNode = () => item.Value.ContributorType,
                Text = item.HasValue && item.Value.ContributorType.HasValue ? item.Value.ContributorType : null,
                ParentElement = contributorTypeColColumn,
            };
            // A format wrapper's placeholder values are serialized into data-sentencevalues as a
            // JSON list of pairs with empty keys. A missing value becomes an empty string, so
            // values "A" and none give [{Key:"",Value:"A"},{Key:"",Value:""}]. A null Text fails
            // the type test, and no attribute is added.
            if (lblContributorTypeLabel.Text is StringFormatValueWrapper)
            {
                List<object> data = new List<object>();
                StringFormatValueWrapper swrap = lblContributorTypeLabel.Text as StringFormatValueWrapper;
                foreach (var el in swrap.Values)
                {
                    data.Add(new { Key = string.Empty, Value = el.HasValue ? el.Value : string.Empty });
                }
                lblContributorTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
            // Left alignment and left float are applied inline to every row's label.
            lblContributorTypeLabel.AddAttributes["style"] = new StringValueWrapper("text-align:left;float: left;");
            // Links the ContributorType node to this row's label id, for example
            // "lblContributorTypeLabel_4" for row 4, but only when the node is present and
            // enabled.
            if (item.HasValue && item.Value.ContributorType != null && item.Value.ContributorType.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.ContributorType);
                id.Name = string.Format("lblContributorTypeLabel_{0}", rowIdxSpreadsheetGrid);
                item.Value.ContributorType.NodeId = id;
            }
            return lblContributorTypeLabel;
        }

        /// <summary>
        /// Initialize SubtypeLabelElement.
        /// </summary>
        /// <param name="subtypeColColumn">subtypeCol MVCViewElement.</param>
        /// <param name="item">Item Model.</param>
        /// <param name="rowIdxSpreadsheetGrid">Row idx.</param>
        public virtual MVCViewLabel InitializeSubtypeLabelElement(MVCViewElement subtypeColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // Mirrors the contributor type label, reading the Subtype node instead.
            MVCViewLabel lblSubtypeLabel = new MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("lblSubtypeLabel_{0}", rowIdxSpreadsheetGrid),
                ValueNode = () => item.Value.Subtype,
                Text = item.HasValue && item.Value.Subtype.HasValue ? item.Value.Subtype : null,
                ParentElement = subtypeColColumn,
            };
            // Same placeholder serialization as the contributor type label, with empty keys and
            // empty strings for missing values.
            if (lblSubtypeLabel.Text is StringFormatValueWrapper)
            {
                List<object> data = new List<object>();
                StringFormatValueWrapper swrap = lblSubtypeLabel.Text as StringFormatValueWrapper;
                foreach (var el in swrap.Values)
                {
                    data.Add(new { Key = string.Empty, Value = el.HasValue ? el.Value : string.Empty });
                }
                lblSubtypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
            lblSubtypeLabel.AddAttributes["style"] = new StringValueWrapper("text-align:left;float: left;");
            // The identifier name matches this label's Id, so the Subtype node and the label share
            // the row-suffixed name.
            if (item.HasValue && item.Value.Subtype != null && item.Value.Subtype.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Subtype);
                id.Name = string.Format("lblSubtypeLabel_{0}", rowIdxSpreadsheetGrid);
                item.Value.Subtype.NodeId = id;
            }
            return lblSubtypeLabel;
        }

        /// <summary>
        /// Initialize PaymentDeadlineDateBoxElement.
        /// </summary>
        /// <param name="paymentDeadlineColColumn">paymentDeadlineCol MVCViewElement.</param>
        /// <param name="item">Item Model.</param>
        /// <param name="rowIdxSpreadsheetGrid">Row idx.</param>
        public virtual MVCViewDateBox InitializePaymentDeadlineDateBoxElement(MVCViewElement paymentDeadlineColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // Same empty help text pattern, shared by HelpText and Title.
            StringValueWrapper helpText = new StringValueWrapper("");

            // Bound to the PaymentDeadline node the same way as the code text box, but without a
            // data format or length limit.
            MVCViewDateBox dtbPaymentDeadlineDateBox = new MVCViewDateBox("Community.Tendering.ContractInvoiceView.dtbPaymentDeadlineDateBox@")
            {
                Controller = this,
                Id = string.Format("dtbPaymentDeadlineDateBox_{0}", rowIdxSpreadsheetGrid),
                Name = string.Format("dtbPaymentDeadlineDateBox_{0}", rowIdxSpreadsheetGrid),
                ValueNode = () => item.Value.PaymentDeadline,
                IsEnabled = false,
                ParentElement = paymentDeadlineColColumn,
                HelpText = helpText,
                Title = helpText,
                Value = item.Value.PaymentDeadline,
            };
            dtbPaymentDeadlineDateBox.AddAttributes["style"] = new StringValueWrapper("float:left;");
            // The written name contains a "_txt_" infix that the control's Id lacks. Row 2 gives
            // the node name "dtbPaymentDeadlineDateBox_txt_2", while the Id is
            // "dtbPaymentDeadlineDateBox_2", so a lookup by node name must use the infixed form.
            if (item.HasValue && item.Value.PaymentDeadline != null && item.Value.PaymentDeadline.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.PaymentDeadline);
                id.Name = string.Format("dtbPaymentDeadlineDateBox_txt_{0}", rowIdxSpreadsheetGrid);
                item.Value.PaymentDeadline.NodeId = id;
            }
            // The returned date box carries the float style; the model node has its identifier
            // only if it was enabled.
            return dtbPaymentDeadlineDateBox;
        }
        #endregion
    }
}
