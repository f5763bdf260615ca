/*
 * Builds view elements of the contract notice view on demand: a read-only numeric box for the
 * compliance service percentage, and a table cell that holds the warranty start date label. Each
 * Initialize method builds its element only while the backing field is null, so repeated calls
 * return without change and keep the first instance. The cell initializer stores itself in its
 * field before it calls the label initializer, so the label's parent reference points at the new
 * cell. The percentage box reads its value, bounds and visibility from the current notice's
 * financial settings.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.References;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc.Shared;
using AlneDex.ProcurementProcedureProfile.Engine;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Charts;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using System.Web.UI;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Search;
using AlneDex.Mvc.Community.Search;
using Fenlalio.CommonLibrary.ReferenceData;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated partial class for controller of the business line element template: BusinessLine.Tendering.ContractNoticeView.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Elements
        /// <summary>
        /// Cell element built by InitializeComplianceServiceStartDateLabelCellElement; it stays
        /// null until that method runs.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceStartDateLabelCell;
        /// <summary>
        /// Label element placed inside the cell above;
        /// InitializeComplianceServiceStartDateLabelElement sets it.
        /// </summary>
        protected MVCViewLabel _lblComplianceServiceStartDateLabel;

        #endregion

        #region Elements Initialization

        public virtual void InitializeComplianceServicePercentageFieldElement()
        {

            // A null field is the only trigger for building the box, so a second call keeps the
            // existing element and its settings.
            if (_nbxComplianceServicePercentageField == null)
            {
                // One empty wrapper serves as both help text and title.
                StringValueWrapper emptyHelpValue = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated controller = this;

                MvcViewNumericBox element = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceServicePercentageField");
                element.Controller = this;
                element.Id = "nbxComplianceServicePercentageField";
                element.Name = "nbxComplianceServicePercentageField";
                // ValueNode is a lambda, so the model path is read each time the element asks for
                // it, not only now.
                element.ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage;
                element.CssClass = "WidthPixel150 AlignTextRight";
                // Visible only when ComplianceServiceQuality and ComplianceServicePercentageCheck
                // both have values and both inner values are true; && stops at the first false
                // part, so a missing value hides the box without reading further.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value.Value);
                element.IsEnabled = false;
                element.ParentElement = _tdComplianceServicePercentageFieldCell;
                element.HelpText = emptyHelpValue;
                element.Title = emptyHelpValue;
                // The element is stored in the field before the remaining setup, so the lines
                // below configure it through the field.
                controller._nbxComplianceServicePercentageField = element;
                _nbxComplianceServicePercentageField.MaskType = NumberDataMask.Numeric2Decimals;
                // Copies the model's percentage node into Value once, at build time, unlike the
                // delayed ValueNode lambda.
                _nbxComplianceServicePercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage;
                // Uses the model's own minimum only when the node and its MinValue both exist and
                // hold a value; otherwise the lower bound is 0.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue.HasValue)
                _nbxComplianceServicePercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue;
                else
                _nbxComplianceServicePercentageField.MinValue = new DecimalValueWrapper(0);
                // Same fallback for the upper bound, which becomes 100; for example, no MinValue
                // and a MaxValue of 50 give a range of 0 to 50.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue.HasValue)
                _nbxComplianceServicePercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue;
                else
                _nbxComplianceServicePercentageField.MaxValue = new DecimalValueWrapper(100);
                // Two decimal digits, fixed, with negatives disallowed, together with the
                // Numeric2Decimals mask.
                _nbxComplianceServicePercentageField.DecimalDigits = new ShortValueWrapper((short)2);
                _nbxComplianceServicePercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceServicePercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Only an enabled percentage node, under a notice and financial settings that both
                // have values, gets a node identifier.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.IsEnabled)
                {
                    // The identifier wraps the model node and takes the element's name, so the
                    // node can be matched to nbxComplianceServicePercentageField.
                    MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage);
                    nodeID.Name= "nbxComplianceServicePercentageField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.NodeId = nodeID;
                }
            }
        }
        public virtual void InitializeComplianceServiceStartDateLabelCellElement()
        {

            // As with the box, a field that is already set means the method does nothing.
            if (_tdComplianceServiceStartDateLabelCell == null)
            {
                ContractNoticeViewControllerGenerated controller = this;

                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tdComplianceServiceStartDateLabelCell";
                element.CssClass = "NoWrapText";
                // Reads the row field's current value, so the parent is only set if the row was
                // built before this call.
                element.ParentElement = _trComplianceServicePercentageRow;
                // The cell is stored before the label initializer runs, because that initializer
                // reads this field as the label's parent.
                controller._tdComplianceServiceStartDateLabelCell = element;
                // A new collection replaces any earlier children before the label is added.
                _tdComplianceServiceStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label if needed; the label field is non-null after this call.
                InitializeComplianceServiceStartDateLabelElement();
                _tdComplianceServiceStartDateLabelCell.ChildElements.Add( _lblComplianceServiceStartDateLabel);
            }
        }
        public virtual void InitializeComplianceServiceStartDateLabelElement()
        {

            // The label is built once; later calls leave its text and attributes as they are.
            if (_lblComplianceServiceStartDateLabel == null)
            {
                // One wrapper supplies the help text, title and visible text.
                StringValueWrapper stringValue = new StringValueWrapper("Warranty Start Date");
                ContractNoticeViewControllerGenerated controller = this;

                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceServiceStartDateLabel");
                element.Controller = this;
                element.Id = "lblComplianceServiceStartDateLabel";
                element.ParentElement = _tdComplianceServiceStartDateLabelCell;
                element.HelpText = stringValue;
                element.Title = stringValue;
                element.Text = stringValue;
                // Points the label at the date box by that box's element id.
                element.AssociatedElementId= "dtmbComplianceServiceStartDateBox";
                controller._lblComplianceServiceStartDateLabel = element;
                // This branch runs only when Text is a StringFormatValueWrapper.
                if (_lblComplianceServiceStartDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lblComplianceServiceStartDateLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty format and the wrapper's
                    // value, or an empty string when it has none.
                    foreach (IValueWrapper<string> format in formatWrapper.Values)
                    items.Add(new { format = "", value = format.HasValue ? format.Value : string.Empty});
                    // The list is serialized for use in an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    _lblComplianceServiceStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        #endregion
    }
}
