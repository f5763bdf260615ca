/*
 * Builds the view elements for the Payments section of the admin dashboard's more-options table.
 * That section is an image in its own cell, plus an items cell that holds a label, a help-text
 * span, break lines and three links that redirect to management pages. Each initializer creates
 * its element only while the backing field is still null, so a repeated call leaves the existing
 * element unchanged. The items-cell initializer creates the cell first, then calls each child's
 * initializer and appends that child to the cell's ChildElements in a fixed order. Text elements
 * whose Text is a StringFormatValueWrapper also get a data-sentencevalues attribute built from the
 * format's values.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;

using AlneDex.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;


using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Common;


namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	/// <summary>
	/// The automatically generated controller class for 'Admin Dashboard'.
	/// </summary>
	public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
	{
		/// <summary>
		/// Creates the image shown in the Payments image cell, pointing at a content URL built by
		/// GenerateContentUrl from a relative image path.
		/// </summary>
		public virtual void InitializePayments_ImageOfImageCellElement()
		{
           // The null check makes this idempotent: once the image exists, later calls keep the
           // first instance and its settings.
           if ((_imgPayments_ImageOfImageCell) == null)
           {
              // ParentElement is read from _tdPayments_MoreOptionsImageCell at this moment. If
              // that cell has not been created yet, the image keeps a null parent, because the
              // null check stops later calls from setting it again.
              _imgPayments_ImageOfImageCell = new MVCViewImage() {Controller = this,  Id = "imgPayments_ImageOfImageCell", CssClass = "MoreOptionsImage", ParentElement = _tdPayments_MoreOptionsImageCell, Source = new StringValueWrapper(GenerateContentUrl("Images\\AdminDashboard\\007.png"))};
           }
		}public virtual void InitializePayments_MoreOptionsItemsCellElement()
		{
			// Builds the items cell and all of its children in one pass. Because the whole body
			// sits inside the null check, the children are added only once, and a second call
			// never duplicates entries in ChildElements.
			if ((_tdPayments_MoreOptionsItemsCell) == null)
			{
                // The cell is assigned to its field before any child initializer runs. This
                // matters because each child reads _tdPayments_MoreOptionsItemsCell as its
                // ParentElement when it is created.
                _tdPayments_MoreOptionsItemsCell = new MVCViewTableCell() { Controller = this,  Id = "tdPayments_MoreOptionsItemsCell", CssClass = "MoreOptionsItemsCell", ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2,  };
                // A fresh collection is created here, so the children added below are the cell's
                // only child elements. The add order below is the order they appear in that
                // collection.
                _tdPayments_MoreOptionsItemsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  // Each pair of lines follows one pattern: the initializer fills its field, and
                  // the next line adds that field to the cell. If the field was created earlier by
                  // a separate call, that existing instance is added as it is, including the
                  // parent it was given then.
                  InitializePaymentsGenElement();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_lblPaymentsGen);

                  // A break line follows each visible item, so the collection alternates items and
                  // breaks: label, break, span, break, link, break and so on.
                  InitializePayments_MoreOptionsItemsCellPaymentsDummyId0Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId0);

                  // The help-text span sits between the first and second break, directly under the
                  // label.
                  InitializePayments_MoreOptionsItemsCellMaintenance_SpanHelpTextLabel1Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1);

                  InitializePayments_MoreOptionsItemsCellPaymentsDummyId1Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId1);

                  // The first of the five links added here. Links and break lines keep alternating
                  // until the received-payment-notes link closes the list.
                  InitializePaymentGatewayConfigurationLinP3GenElement();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_lnkPaymentGatewayConfigurationLinP3Gen);

                  InitializePayments_MoreOptionsItemsCellPaymentsDummyId2Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId2);

                  InitializePaymentAccountsManagementLinkP3GenElement();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_lnkPaymentAccountsManagementLinkP3Gen);

                  InitializePayments_MoreOptionsItemsCellPaymentsDummyId3Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId3);

                  InitializePaymentMethodsManagementLinkP3GenElement();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_lnkPaymentMethodsManagementLinkP3Gen);

                  InitializePayments_MoreOptionsItemsCellPaymentsDummyId4Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId4);

                  InitializePaymentNoteManagerLinkP3GenElement();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_lnkPaymentNoteManagerLinkP3Gen);

                  InitializePayments_MoreOptionsItemsCellPaymentsDummyId5Element();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId5);

                  InitializeReceivedPaymentNotesManagementP3GenElement();
                  _tdPayments_MoreOptionsItemsCell.ChildElements.Add(_lnkReceivedPaymentNotesManagementP3Gen);

			}
		}public virtual void InitializePaymentsGenElement()
		{
           // Creates the section's heading label. The label's constructor is given a dotted key
           // built from the page and element names, alongside its Id.
           if ((_lblPaymentsGen) == null)
           {
              // One wrapper instance is shared by HelpText, Title and Text, so all three show the
              // same string.
              StringValueWrapper formattable_PaymentsGen = new StringValueWrapper("Payments");
              _lblPaymentsGen = new MVCViewLabel("Community.Common.AdminDashboard.lblPaymentsGen") { Controller = this,  Id = "lblPaymentsGen", CssClass = "MoreOptionsLabel", ParentElement = _tdPayments_MoreOptionsItemsCell,  HelpText = formattable_PaymentsGen, Title = formattable_PaymentsGen, Text = formattable_PaymentsGen};
              // The attribute is built only when Text is a StringFormatValueWrapper. For a Text of
              // any other wrapper type, this block is skipped and no data-sentencevalues attribute
              // is set.
              if (_lblPaymentsGen.Text is StringFormatValueWrapper)
              {
                 var lblPaymentsGenSentenceValuesList = new List<object>();
                 var lblPaymentsGenStringFormat = (_lblPaymentsGen.Text as StringFormatValueWrapper);
                 // Each format value becomes one entry, and the entries keep the order of Values.
                 // For example, two values where the first holds "Gateway" and the second has no
                 // value give entries with KeyValue "Gateway" and an empty KeyValue.
                 foreach (IValueWrapper<String> s in lblPaymentsGenStringFormat.Values)
                 {
                    // A value whose HasValue is false contributes an empty KeyValue rather than
                    // being dropped, so the entry count always equals the number of values.
                    // ReplaceValue is always empty here.
                    lblPaymentsGenSentenceValuesList.Add(new{ReplaceValue=string.Empty, KeyValue=(s.HasValue?s.Value:string.Empty)});
                 }
                 // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored under
                 // data-sentencevalues. A later call replaces any earlier attribute value with the
                 // same key.
                 _lblPaymentsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblPaymentsGenSentenceValuesList);
              }
           }
		}public virtual void InitializePayments_MoreOptionsItemsCellPaymentsDummyId0Element()
		{
            // Creates the first break line. It has an Id and a parent, but no CSS class or text.
            if ((_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId0) == null)
            {
                _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId0 = new MVCViewBreakline() { Controller = this, Id = "tdPayments_MoreOptionsItemsCell_brkPaymentsDummyId0", ParentElement = _tdPayments_MoreOptionsItemsCell };
            }
		}public virtual void InitializePayments_MoreOptionsItemsCellMaintenance_SpanHelpTextLabel1Element()
		{
           // Creates the help-text span under the heading. It carries the HelpText CSS class.
           if ((_tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1) == null)
           {
              // Text is assigned after the object initializer, so the sentence-values check below
              // sees the wrapper set on this line.
              _tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1 = new MVCViewSpan() {Controller = this,  Id = "tdPayments_MoreOptionsItemsCell_spnMaintenance_SpanHelpTextLabel1", CssClass = "HelpText", ParentElement = _tdPayments_MoreOptionsItemsCell};_tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Text = new StringValueWrapper("") ;
              // This is the same sentence-values step used by the label, applied to the span's
              // Text.
              if (_tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Text is StringFormatValueWrapper)
              {
                 var tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1SentenceValuesList = new List<object>();
                 var tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1StringFormat = (_tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Text as StringFormatValueWrapper);
                 foreach (IValueWrapper<String> s in tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1StringFormat.Values)
                 {
                    tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1SentenceValuesList.Add(new{ReplaceValue=string.Empty, KeyValue=(s.HasValue?s.Value:string.Empty)});
                 }
                 _tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1SentenceValuesList);
              }
           }
		}public virtual void InitializePayments_MoreOptionsItemsCellPaymentsDummyId1Element()
		{
            // Creates the second break line, which separates the help-text span from the first
            // link.
            if ((_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId1) == null)
            {
                _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId1 = new MVCViewBreakline() { Controller = this, Id = "tdPayments_MoreOptionsItemsCell_brkPaymentsDummyId1", ParentElement = _tdPayments_MoreOptionsItemsCell };
            }
		}public virtual void InitializePaymentGatewayConfigurationLinP3GenElement()
		{
           // Creates the payment gateway configuration link.
           if ((_lnkPaymentGatewayConfigurationLinP3Gen) == null)
           {
              // As with the label, one wrapper supplies HelpText, Title and Text.
              StringValueWrapper formattable_PaymentGatewayConfigurationLinP3Gen = new StringValueWrapper("Payment Gateway Configuration");
              // OpenInNewWindow is a delegate that always returns false, so the link opens in the
              // same window. After the sentence-values block, a redirect trigger is added to
              // OnClick. It targets the Index action of the ConfigurationManagement controller in
              // the Core area and passes prevCtxUrl and prevCtxLbl, which are read from
              // Model.CurrentUrl and Model.CurrentPageName. Model therefore has to be non-null
              // when this runs. The link is then passed to GetServiceActionConfiguration together
              // with the matching "ConfigurationManagement.Index" key.
              _lnkPaymentGatewayConfigurationLinP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkPaymentGatewayConfigurationLinP3Gen") { Controller = this,  Id = "lnkPaymentGatewayConfigurationLinP3Gen", CssClass = "MoreOptionsLink", ParentElement = _tdPayments_MoreOptionsItemsCell,  HelpText = formattable_PaymentGatewayConfigurationLinP3Gen, Title = formattable_PaymentGatewayConfigurationLinP3Gen, Text = formattable_PaymentGatewayConfigurationLinP3Gen, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)};
              if (_lnkPaymentGatewayConfigurationLinP3Gen.Text is StringFormatValueWrapper)
              {
                 var lnkPaymentGatewayConfigurationLinP3GenSentenceValuesList = new List<object>();
                 var lnkPaymentGatewayConfigurationLinP3GenStringFormat = (_lnkPaymentGatewayConfigurationLinP3Gen.Text as StringFormatValueWrapper);
                 foreach (IValueWrapper<String> s in lnkPaymentGatewayConfigurationLinP3GenStringFormat.Values)
                 {
                    lnkPaymentGatewayConfigurationLinP3GenSentenceValuesList.Add(new{ReplaceValue=string.Empty, KeyValue=(s.HasValue?s.Value:string.Empty)});
                 }
                 _lnkPaymentGatewayConfigurationLinP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkPaymentGatewayConfigurationLinP3GenSentenceValuesList);
              }_lnkPaymentGatewayConfigurationLinP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = "Core", ControllerName = "ConfigurationManagement", ActionName = "Index", ReleaseName = "PaymentGateway", Arguments = new MVCViewArgumentCollection( new []{new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl},new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName}})});GetServiceActionConfiguration(new[] { "ConfigurationManagement.Index" }, _lnkPaymentGatewayConfigurationLinP3Gen);
           }
		}public virtual void InitializePayments_MoreOptionsItemsCellPaymentsDummyId2Element()
		{
            // Creates the third break line, which sits between the gateway configuration link and
            // the accounts link.
            if ((_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId2) == null)
            {
                _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId2 = new MVCViewBreakline() { Controller = this, Id = "tdPayments_MoreOptionsItemsCell_brkPaymentsDummyId2", ParentElement = _tdPayments_MoreOptionsItemsCell };
            }
		}public virtual void InitializePaymentAccountsManagementLinkP3GenElement()
		{
           // Creates the payment accounts link. It follows the same steps as the gateway link.
           if ((_lnkPaymentAccountsManagementLinkP3Gen) == null)
           {
              StringValueWrapper formattable_PaymentAccountsManagementLinkP3Gen = new StringValueWrapper("Payment Accounts Management");
              // Its OnClick trigger targets AccountManagement's Index action in the Core area,
              // with the same release name and the same prevCtxUrl and prevCtxLbl arguments taken
              // from Model. The GetServiceActionConfiguration key is "AccountManagement.Index", so
              // the key's controller and action match the trigger.
              _lnkPaymentAccountsManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkPaymentAccountsManagementLinkP3Gen") { Controller = this,  Id = "lnkPaymentAccountsManagementLinkP3Gen", CssClass = "MoreOptionsLink", ParentElement = _tdPayments_MoreOptionsItemsCell,  HelpText = formattable_PaymentAccountsManagementLinkP3Gen, Title = formattable_PaymentAccountsManagementLinkP3Gen, Text = formattable_PaymentAccountsManagementLinkP3Gen, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)};
              if (_lnkPaymentAccountsManagementLinkP3Gen.Text is StringFormatValueWrapper)
              {
                 var lnkPaymentAccountsManagementLinkP3GenSentenceValuesList = new List<object>();
                 var lnkPaymentAccountsManagementLinkP3GenStringFormat = (_lnkPaymentAccountsManagementLinkP3Gen.Text as StringFormatValueWrapper);
                 foreach (IValueWrapper<String> s in lnkPaymentAccountsManagementLinkP3GenStringFormat.Values)
                 {
                    lnkPaymentAccountsManagementLinkP3GenSentenceValuesList.Add(new{ReplaceValue=string.Empty, KeyValue=(s.HasValue?s.Value:string.Empty)});
                 }
                 _lnkPaymentAccountsManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkPaymentAccountsManagementLinkP3GenSentenceValuesList);
              }_lnkPaymentAccountsManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = "Core", ControllerName = "AccountManagement", ActionName = "Index", ReleaseName = "PaymentGateway", Arguments = new MVCViewArgumentCollection( new []{new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl},new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName}})});GetServiceActionConfiguration(new[] { "AccountManagement.Index" }, _lnkPaymentAccountsManagementLinkP3Gen);
           }
		}public virtual void InitializePayments_MoreOptionsItemsCellPaymentsDummyId3Element()
		{
            // Creates the fourth break line, which sits between the accounts link and the methods
            // link.
            if ((_tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId3) == null)
            {
                _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId3 = new MVCViewBreakline() { Controller = this, Id = "tdPayments_MoreOptionsItemsCell_brkPaymentsDummyId3", ParentElement = _tdPayments_MoreOptionsItemsCell };
            }
		}public virtual void InitializePaymentMethodsManagementLinkP3GenElement()
		{
           // Creates the payment methods link. It has the same structure as the other two links.
           if ((_lnkPaymentMethodsManagementLinkP3Gen) == null)
           {
              StringValueWrapper formattable_PaymentMethodsManagementLinkP3Gen = new StringValueWrapper("Payment Methods Management");
              // Its trigger points at the Index action of the ChannelManagement controller, not a
              // controller named after payment methods. The GetServiceActionConfiguration key
              // "ChannelManagement.Index" matches that target, so both the trigger and the key
              // have to change together if the destination changes.
              _lnkPaymentMethodsManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkPaymentMethodsManagementLinkP3Gen") { Controller = this,  Id = "lnkPaymentMethodsManagementLinkP3Gen", CssClass = "MoreOptionsLink", ParentElement = _tdPayments_MoreOptionsItemsCell,  HelpText = formattable_PaymentMethodsManagementLinkP3Gen, Title = formattable_PaymentMethodsManagementLinkP3Gen, Text = formattable_PaymentMethodsManagementLinkP3Gen, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)};
              if (_lnkPaymentMethodsManagementLinkP3Gen.Text is StringFormatValueWrapper)
              {
                 var lnkPaymentMethodsManagementLinkP3GenSentenceValuesList = new List<object>();
                 var lnkPaymentMethodsManagementLinkP3GenStringFormat = (_lnkPaymentMethodsManagementLinkP3Gen.Text as StringFormatValueWrapper);
                 // Each format value adds one entry here, using the same rule as the label: an
                 // empty KeyValue stands in for a missing value.
                 foreach (IValueWrapper<String> s in lnkPaymentMethodsManagementLinkP3GenStringFormat.Values)
                 {
                    lnkPaymentMethodsManagementLinkP3GenSentenceValuesList.Add(new{ReplaceValue=string.Empty, KeyValue=(s.HasValue?s.Value:string.Empty)});
                 }
                 _lnkPaymentMethodsManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkPaymentMethodsManagementLinkP3GenSentenceValuesList);
              }_lnkPaymentMethodsManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = "Core", ControllerName = "ChannelManagement", ActionName = "Index", ReleaseName = "PaymentGateway", Arguments = new MVCViewArgumentCollection( new []{new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl},new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName}})});GetServiceActionConfiguration(new[] { "ChannelManagement.Index" }, _lnkPaymentMethodsManagementLinkP3Gen);
           }
		}
	}
}
