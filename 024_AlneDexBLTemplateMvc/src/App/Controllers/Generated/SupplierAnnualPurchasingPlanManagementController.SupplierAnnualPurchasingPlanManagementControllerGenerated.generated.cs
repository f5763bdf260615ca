/*
 * Builds view elements for each row of the acquisitions-needs grid (a contact breakline, an email
 * span, a dash placeholder span and a detail link). It also builds, once, the toolbar placeholder
 * row inside the main form table. Each row-level initializer takes the parent column element, the
 * row's value node and the row index. It returns a new element whose Id ends with that index, so
 * every row's elements get distinct Ids. The row, cell and toolbar initializers instead fill
 * shared fields only when those fields are still null, and each one calls the next one down: the
 * row creates its cell, the cell creates the toolbar, and the toolbar creates its back link and
 * close-popup button before handing itself to OnPageToolBarInitialize. The toolbar placeholder
 * copies its selection state from _tbToolBar, so that field must be set before this chain runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MemberValues;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Entities.Data;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.Attributes.Generic;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.CommonBusiness.Proxies;
using AlneDex.ProcurementProcedureProfile.Engine;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MVC;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Component;
using AlneDex.Mvc.Marketplace.App.Models;
using static Fenlalio.CommonLibrary.MvcLib.Helpers.FrameworkHelper;
using BIResources = AlneDex.BusinessItemLibrary.MVC.Resources.Web.Properties.Resources;
using CommonResources = AlneDex.CommonBusiness.Mvc.Resources.Web.Properties.Resources;
using DataSheetManagerResources = AlneDex.DataSheetManager.Mvc.Resources.Web.Properties.Resources;
using ProcedureResources = AlneDex.ProcurementProcedureProfile.Engine.Mvc.Resources.Web.Properties.Resources;
using ReferenceDataResources = AlneDex.ReferenceData.Mvc.Client.Resources.Web.Properties.Resources;
using Resources = AlneDex.BLTemplate.Mvc.Resources.Web.Properties.Resources;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MemberContainers;
using Fenlalio.CommonLibrary.MvcLib.Commands.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Forms;
using Fenlalio.ReferenceData.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {
        #region Element Initializers

        /// <summary>
        /// Initializes the <see cref="MVCViewBreakline" /> element.<br />
        /// </summary>
        public virtual MVCViewBreakline InitializeGridAcquisitionsNeedsColumnContactbrkgridacq2Element(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Visibility is a delegate, so it is worked out each time it is read and not when the
            // element is built; the breakline shows only when ContactPhone is neither null nor
            // equal to "". For row index 3 the Id becomes
            // "tdGridAcquisitionsNeedsColumnContact_brkbrkgridacq2_3".
            MVCViewBreakline brkgridacqElement = new MVCViewBreakline { Controller = this, Id = string.Format("tdGridAcquisitionsNeedsColumnContact_brkbrkgridacq2_{0}", rowIdxGridAcquisitionsNeeds), IsVisible = new DelegateValueWrapper<bool?>(delegate { return item.Value.ContactPhone != null && !object.Equals(item.Value.ContactPhone, ""); }), ParentElement = gridAcquisitionsNeedsColumnContactColumn };

            return brkgridacqElement;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan" /> element.<br />
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsContactEmailSpanElement(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Text is set to the email node only when the row node has a value and the email
            // itself has a value, and is null otherwise. The span's visibility is checked against
            // null and "" through a delegate, so it follows later changes to the row.
            MVCViewSpan contactmailSpanElement = new MVCViewSpan { Controller = this, Id = string.Format("spnGridAcquisitionsNeedsContactEmailSpan_{0}", rowIdxGridAcquisitionsNeeds), ValueNode = () => item.Value.ContactEmail, IsVisible = new DelegateValueWrapper<bool?>(delegate { return item.Value.ContactEmail != null && !object.Equals(item.Value.ContactEmail, ""); }), ParentElement = gridAcquisitionsNeedsColumnContactColumn, Text = ((item.HasValue && item.Value.ContactEmail.HasValue) ? item.Value.ContactEmail : null) };

            // When the text is a format wrapper, each sub-value becomes a pair with an empty
            // Label, and a missing sub-value becomes an empty string. For example, one filled and
            // one missing sub-value give two pairs, the second with an empty Value. The pairs are
            // serialized into the data-sentencevalues HTML attribute.
            if (contactmailSpanElement.Text is StringFormatValueWrapper)
            {
                List<object> textSubValues = new List<object>();
                StringFormatValueWrapper formatWrapper = contactmailSpanElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> subvalue in formatWrapper.Values)
                {
                    textSubValues.Add(new { Label = string.Empty, Value = subvalue.HasValue ? subvalue.Value : string.Empty });
                }
                contactmailSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);
            }

            // Only a present and enabled email node gets a node identifier. The identifier's Name
            // equals the span's Id, which ties the model node to this row's span.
            if (item.HasValue && item.Value.ContactEmail != null && item.Value.ContactEmail.IsEnabled)
            {
                MVCViewElementNodeIdentifier contactmailSpanElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ContactEmail);
                contactmailSpanElementNodeIdentifier.Name = string.Format("spnGridAcquisitionsNeedsContactEmailSpan_{0}", rowIdxGridAcquisitionsNeeds);
                item.Value.ContactEmail.NodeId = contactmailSpanElementNodeIdentifier;
            }

            return contactmailSpanElement;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan" /> element.<br />
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsContactSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // One wrapper holding "-" is shared as HelpText, Title and Text, so all three show the
            // same dash.
            StringValueWrapper contactSpan2ElementTextValue = new StringValueWrapper("-");
            // The dash is visible only when ContactName, ContactPhone and ContactEmail are all
            // null or "", so it stands in for a contact cell that would otherwise be empty.
            MVCViewSpan contactSpan2Element = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsContactSpan2@") { Controller = this, Id = string.Format("spnGridAcquisitionsNeedsContactSpan2_{0}", rowIdxGridAcquisitionsNeeds), IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.ContactName == null || object.Equals(item.Value.ContactName, "")) && (item.Value.ContactPhone == null || object.Equals(item.Value.ContactPhone, "")) && (item.Value.ContactEmail == null || object.Equals(item.Value.ContactEmail, "")); }), ParentElement = gridAcquisitionsNeedsColumnContactColumn, HelpText = contactSpan2ElementTextValue, Title = contactSpan2ElementTextValue, Text = contactSpan2ElementTextValue };

            // The sub-values are serialized the same way as for the email span, with missing
            // values written as empty strings.
            if (contactSpan2Element.Text is StringFormatValueWrapper)
            {
                List<object> textSubValues = new List<object>();
                StringFormatValueWrapper formatWrapper = contactSpan2Element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> subvalue in formatWrapper.Values)
                {
                    textSubValues.Add(new { Label = string.Empty, Value = subvalue.HasValue ? subvalue.Value : string.Empty });
                }
                contactSpan2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);
            }

            return contactSpan2Element;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewLink" /> element.<br />
        /// </summary>
        public virtual MVCViewLink InitializeGridAcquisitionsNeedsDetailLinkElement(MVCViewElement gridAcquisitionsNeedsColumnDetailColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            StringValueWrapper detailElementTextValue = new StringValueWrapper("Detail");
            // OpenInNewWindow's delegate returns false every time, so the detail link never opens
            // a new window.
            MVCViewLink detailElement = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lnkGridAcquisitionsNeedsDetailLink@") { Controller = this, Id = string.Format("lnkGridAcquisitionsNeedsDetailLink_{0}", rowIdxGridAcquisitionsNeeds), ParentElement = gridAcquisitionsNeedsColumnDetailColumn, HelpText = detailElementTextValue, Title = detailElementTextValue, Text = detailElementTextValue, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }) };

            if (detailElement.Text is StringFormatValueWrapper)
            {
                List<object> textSubValues = new List<object>();
                StringFormatValueWrapper formatWrapper = detailElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> subvalue in formatWrapper.Values)
                {
                    textSubValues.Add(new { Label = string.Empty, Value = subvalue.HasValue ? subvalue.Value : string.Empty });
                }
                detailElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);
            }

            // Clicking redirects to the View action of AnnualPurchasingPlanEditSupplier in this
            // controller's area and passes the row's AppId as the "id" argument, so each row opens
            // its own record.
            detailElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEditSupplier", ActionName = "View", Arguments = new MVCViewArgumentCollection(
            		new MVCViewArgument { Name = "id", Value = item.Value.AppId })
             });

            // Called after the click trigger is added, with the
            // "AnnualPurchasingPlanEditSupplier.View" key and the link element.
            this.GetServiceActionConfiguration (new string[]{"AnnualPurchasingPlanEditSupplier.View"}, detailElement);

            return detailElement;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow" /> element.<br />
        /// </summary>
        public virtual void InitializeMainFormMainTableRowToolbarPlaceHolderElement()
        {
            // The null check makes repeated calls reuse the row already built instead of adding a
            // second toolbar row to the main table.
            if (_frmMainFormTblMainTableTrRowToolbarPlaceHolder == null)
            {
                // The row is assigned to its field before the cell is built, because the cell
                // initializer reads this field as its ParentElement. The Cells collection must
                // exist before the Add call below.
                _frmMainFormTblMainTableTrRowToolbarPlaceHolder = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblMainTable_trRowToolbarPlaceHolder", ParentElement = _frmMainFormTblMainTable }; _frmMainFormTblMainTableTrRowToolbarPlaceHolder.Cells = new MVCViewTableCellCollection();
                // The cell initializer has its own null check, so calling it here leaves an
                // existing cell in place and only guarantees the field is set before it is added.
                InitializeMainFormMainTableRowToolbarPlaceHolderCell1Element();
                _frmMainFormTblMainTableTrRowToolbarPlaceHolder.Cells.Add(_frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell" /> element.<br />
        /// </summary>
        public virtual void InitializeMainFormMainTableRowToolbarPlaceHolderCell1Element()
        {
            // A non-null field means the cell and its toolbar already exist, so the method does
            // nothing.
            if (_frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1 == null)
            {
                // The cell field is set before the toolbar is built, because the toolbar uses it
                // as its ParentElement. Building the toolbar first would leave it with a null
                // parent.
                _frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainTable_trRowToolbarPlaceHolder_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowToolbarPlaceHolder }; _frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewToolBarWidget" /> element.<br />
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from _tbToolBar, so the placeholder starts
                // with the same selection as the main toolbar; a null _tbToolBar would throw here.
                // TranslatedTextFunction ignores the folder name and wraps the folder label
                // unchanged.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1, ReleaseName = "BusinessLine", DefaultSelected = _tbToolBar.DefaultSelected, Selected = _tbToolBar.Selected, TranslatedTextFunction = (folderName, folderLabel) => {	return new StringValueWrapper (folderLabel); }}; _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // LeftElements is created just before the back link is built and added, and
                // RightElements just before the close-popup button, so each collection exists
                // before its Add call.
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack); _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);

                // Page-specific customization runs last, after both sides of the toolbar are
                // filled, and only on the call that first creates the toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
        #endregion //Element Initializers
    }
}
