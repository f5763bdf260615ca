/*
 * Builds the per-row view elements of a procurement contracts grid, one method per element, each
 * taking the parent column element, the row's value node and the row index. The row index is
 * appended to each element id so that repeated rows get distinct ids. One link opens the contract
 * through an AJAX GET to RedirectToContract, and a second link opens it in a new window through a
 * prebuilt URL to RedirectToContractInNewWindow. An image is made visible only for ceded
 * contracts, and a span shows the supplier company name. Each link and span whose Text is a
 * StringFormatValueWrapper also gets its format values serialized into a data-sentencevalues
 * attribute, and each link is passed to GetServiceActionConfiguration under its controller.action
 * key.
 */
#region Auto Generated
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Reflection.Emit;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.ServiceProxies;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Dtos;
using Fenlalio.CommonLibrary.MvcLib.Security;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Creates the grid link whose caption is the contract's Reference and whose click triggers
        /// an AJAX GET to RedirectToContract with the row's contract identifiers and the model's
        /// buyer dossier identifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeProcurementContractViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement  procurementContractReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            // No sentence code is passed here, unlike the new-tab link and the cession image,
            // because the caption comes from the row data.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkProcurementContractViewLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(sentenceCode: null);
            lnkProcurementContractViewLink.Controller = this;
            // For row index 3 this yields "lnkProcurementContractViewLink_3"; the suffix keeps ids
            // unique across rows of the same grid.
            lnkProcurementContractViewLink.Id = string.Format("lnkProcurementContractViewLink_{0}", rowIdxProcurementContracts);
            lnkProcurementContractViewLink.CssClass = @"FenlalioBlueButton FontSize12";
            lnkProcurementContractViewLink.ParentElement = procurementContractReferenceColumn;
            // item.Value is cast directly to the generated result set model, so a Value of another
            // type would throw InvalidCastException at this point.
            lnkProcurementContractViewLink.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).Reference;
            // The delegate always returns false, so this link stays in the current window and
            // relies on the OnClick trigger below.
            lnkProcurementContractViewLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkProcurementContractViewLink2 = lnkProcurementContractViewLink;
            // The attribute block runs only when the assigned Text is a StringFormatValueWrapper
            // at run time; for any other wrapper type it is skipped and no data-sentencevalues
            // attribute is written.
            if(lnkProcurementContractViewLink2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
                // Collects one entry per format value, in the order of
                // stringFormatValueWrapper.Values.
                List<dynamic> sentenceValues = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (lnkProcurementContractViewLink2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item1 in stringFormatValueWrapper.Values)
                    {
                        // Each entry carries an empty label and the value, or an empty string when
                        // HasValue is false; values "A" and an unset value become {label:"",
                        // valueToDisplay:"A"} and {label:"", valueToDisplay:""}.
                        sentenceValues.Add(new
                        {
                            label = string.Empty,
                            valueToDisplay = item1.HasValue ? item1.Value : string.Empty
                        });
                    }
                    
                    // JsonHelper.SerializeToHtmlAttribute turns the list into one attribute
                    // string; assigning by key replaces any earlier data-sentencevalues value on
                    // this element.
                    lnkProcurementContractViewLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			// The trigger targets this controller in AREA_NAME and blocks the form while the GET
			// runs. Its four arguments are read from the row and the model at the time this method
			// runs, not when the link is clicked.
			lnkProcurementContractViewLink2.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            { 
                AreaName = AREA_NAME, 
                ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids", 
                ActionName = "RedirectToContract", 
                UseAjax = true, 
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).UniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"awardUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).AwardUniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"buyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"id", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).Id}})
            });
            // The key follows the "Controller.Action" form and must match the action named in the
            // trigger above.
            GetServiceActionConfiguration(new List<string>{"BuyerDossierWorkspaceSpecificAreaGrids.RedirectToContract"}, lnkProcurementContractViewLink2);
            return lnkProcurementContractViewLink2;
        }
		/// <summary>
		/// Creates the icon link beside the contract reference that opens the contract in a new
		/// window through a plain Href instead of a click trigger.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeProcurementContractViewLinkNewTabElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement  procurementContractReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            // This one wrapper is shared by HelpText, Title and Text, while Alt receives its own
            // wrapper holding the same literal.
            var lnkProcurementContractViewLinkNewTabAltValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Open in New Tab");
            // The sentence code identifies the localizable text of this link.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkProcurementContractViewLinkNewTab = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(sentenceCode: "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkProcurementContractViewLinkNewTab@");
            lnkProcurementContractViewLinkNewTab.Controller = this;
            // With row index 0 the id is "lnkProcurementContractViewLinkNewTab_0".
            lnkProcurementContractViewLinkNewTab.Id = string.Format("lnkProcurementContractViewLinkNewTab_{0}", rowIdxProcurementContracts);
            lnkProcurementContractViewLinkNewTab.CssClass = @"FenlalioImageOpenNewTabGrey";
            lnkProcurementContractViewLinkNewTab.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Open in New Tab");
            lnkProcurementContractViewLinkNewTab.ParentElement = procurementContractReferenceColumn;
            lnkProcurementContractViewLinkNewTab.HelpText = lnkProcurementContractViewLinkNewTabAltValue;
            lnkProcurementContractViewLinkNewTab.Title = lnkProcurementContractViewLinkNewTabAltValue;
            lnkProcurementContractViewLinkNewTab.Text = lnkProcurementContractViewLinkNewTabAltValue;
            // The delegate always returns true, so the rendered link opens in a new window.
            lnkProcurementContractViewLinkNewTab.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkProcurementContractViewLinkNewTab2 = lnkProcurementContractViewLinkNewTab;
            // Text was set above to a StringValueWrapper, so this block only runs if that object
            // is also a StringFormatValueWrapper.
            if(lnkProcurementContractViewLinkNewTab2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
                List<dynamic> sentenceValues = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (lnkProcurementContractViewLinkNewTab2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    // Each format value is mapped the same way as in the AJAX link: an empty
                    // label, and the value or an empty string.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            label = string.Empty,
                            valueToDisplay = item2.HasValue ? item2.Value : string.Empty
                        });
                    }
                    
                    lnkProcurementContractViewLinkNewTab2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			// Besides the four identifiers sent by the AJAX link, this argument set starts with
			// mkey taken from Model.ModelKey, so the new-window request carries the model key in
			// its URL.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection lnkProcurementContractViewLinkNewTabArgs = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"mkey", Value = Model.ModelKey}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).UniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"awardUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).AwardUniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"buyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"id", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).Id}});
            // The URL is built once here from the arguments, so later changes to the row or the
            // model do not change the Href; contentLink is false and no solved messages are
            // passed.
            lnkProcurementContractViewLinkNewTab2.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(MVCHelper.CreateUrl(virtualpath: null, areaName: AREA_NAME, controllerName: "BuyerDossierWorkspaceSpecificAreaGrids", actionName: "RedirectToContractInNewWindow", arguments:lnkProcurementContractViewLinkNewTabArgs, contentLink: false, solvedMessages:null));
            // Registered under the new-window action key, which must match the actionName used to
            // build the Href.
            GetServiceActionConfiguration(new List<string>{"BuyerDossierWorkspaceSpecificAreaGrids.RedirectToContractInNewWindow"}, lnkProcurementContractViewLinkNewTab2);
            return lnkProcurementContractViewLinkNewTab2;
        }
		/// <summary>
		/// Creates the cession icon for the contract reference column; it has no link or trigger
		/// and is shown only when the row says the contract was ceded.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeContractCessionImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement  procurementContractReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            var imgContractCessionImageAltValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Contract ceded");
            // The sentence code ends in "@Alt", pairing it with the "Contract ceded" alternative
            // text set below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgContractCessionImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.imgContractCessionImage@Alt");
            imgContractCessionImage.Controller = this;
            imgContractCessionImage.Id = string.Format("imgContractCessionImage_{0}", rowIdxProcurementContracts);
            imgContractCessionImage.CssClass = @"PaddingLeft3";
            // Visibility is evaluated through the delegate each time it is read, giving true only
            // when WasCeded is not null, its inner value is set, and that value is true. A null
            // WasCeded or an unset inner value both give false, because the && is evaluated before
            // the conditional operator.
            imgContractCessionImage.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).WasCeded != null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).WasCeded.Value.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).WasCeded.Value.Value : false);
            imgContractCessionImage.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Contract ceded");
            imgContractCessionImage.ParentElement = procurementContractReferenceColumn;
            // HelpText and Title share one wrapper, while Alt got a separate wrapper with the same
            // text.
            imgContractCessionImage.HelpText = imgContractCessionImageAltValue;
            imgContractCessionImage.Title = imgContractCessionImageAltValue;
            // GenerateContentUrl from the base controller resolves the relative icon path into the
            // content URL used as the image source.
            imgContractCessionImage.Source =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\Icons\document-share.png"));
            // Unlike the two links, the image is not passed to GetServiceActionConfiguration
            // before being returned.
            MVCViewImage imgContractCessionImage2 = imgContractCessionImage;
            return imgContractCessionImage2;
        }
		/// <summary>
		/// Creates the span in the supplier column that shows the row's supplier company name, or
		/// no text when the row or name is unset.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeProcurementContractSupplierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement  procurementContractSupplierColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnProcurementContractSupplier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(sentenceCode: null);
            spnProcurementContractSupplier.Controller = this;
            // Row index 5 gives "spnProcurementContractSupplier_5", matching the per-row id scheme
            // of the other elements.
            spnProcurementContractSupplier.Id = string.Format("spnProcurementContractSupplier_{0}", rowIdxProcurementContracts);
            spnProcurementContractSupplier.ParentElement = procurementContractSupplierColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnProcurementContractSupplier2 = spnProcurementContractSupplier;
            // Because && short-circuits, item.Value is not cast or read when item.HasValue is
            // false. Either an unset item or an unset CompanyName leaves Text null.
            spnProcurementContractSupplier2.Text = (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CompanyName.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CompanyName : null);
            // A null Text fails the type test, so empty rows get no data-sentencevalues attribute.
            if(spnProcurementContractSupplier2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
                List<dynamic> sentenceValues = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (spnProcurementContractSupplier2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    // Each format value of the supplier text becomes an entry with an empty label
                    // and the value, or an empty string when it has none.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item3 in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            label = string.Empty,
                            valueToDisplay = item3.HasValue ? item3.Value : string.Empty
                        });
                    }
                    
                    // The serialized list is stored as the data-sentencevalues attribute of the
                    // span.
                    spnProcurementContractSupplier2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span has no trigger and is returned without a service action configuration call.
            return spnProcurementContractSupplier2;
        }
	}
}
