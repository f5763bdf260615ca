/*
 * These methods build the view elements for each row of the awarded-suppliers repeater on the
 * award edit page: an attachments counter link, a comments image, a notes counter link and a
 * header table cell. Each one puts the repeater row index into the element id, so ids stay unique
 * across rows, and the first three read the row's contract report from item.Value. The two links
 * and the image share the same click trigger, which opens one modal popup for the row's contract
 * and names a callback on AwardEdit. Each then passes the popup's "Controller.Action" key to
 * GetServiceActionConfiguration before returning the element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.DataContext;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    
    using AlneDex.Mvc.Community.Users;
    using index = Fenlalio.CommonLibrary.MvcLib.Constants;

    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    
    {
        #region Fixed Members
        #endregion
        #region		Elements initialization methods
        /// <summary>
        /// Method to initialize ASCAttachmentsLink1 element properties
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="item">Item, used for repeater elements</param>
        /// <param name="rowIdxAwardedSuppliersRepeater">RowIdxAwardedSuppliersRepeater, used for repeater elements</param>
        public virtual MVCViewLink InitializeASCAttachmentsLink1Element(MVCViewElement parent , AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item , int rowIdxAwardedSuppliersRepeater)
        {
              // HelpText and Title both get this one empty wrapper instance, so the link shows no
              // tooltip.
              StringValueWrapper defaultTooltipStringValueWrapper = new StringValueWrapper("");
                        MVCViewLink el = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkASCAttachmentsLink1@");
            el.Controller = this;
            // The row index makes the id unique per repeater row, for example row 2 gives
            // "lnkASCAttachmentsLink1_2".
            el.Id = String.Format("lnkASCAttachmentsLink1_{0}", rowIdxAwardedSuppliersRepeater);
            // The link is enabled unless the current award's BaseState equals Published or
            // Cancelled. Object.Equals returns false for a null state, so a null state leaves the
            // link enabled. The cast throws if CurrentAward.Value is not an AwardModelGenerated.
            el.IsEnabled = !Object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)this.Model.CurrentAward.Value).BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Published) && !Object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)this.Model.CurrentAward.Value).BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Cancelled);            
            el.ParentElement = parent;
            el.HelpText = defaultTooltipStringValueWrapper;
            el.Title = defaultTooltipStringValueWrapper;
            // The link text is the row's NumberOfAttachments wrapped in parentheses, so 3
            // attachments display as "(3)".
            el.Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("({0})"), Values = new CustomList<IValueWrapper<string>>(new[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).NumberOfAttachments})};
            // The delegate always returns false, so the link never opens a new window. The result
            // comes from the user code region.
            el.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { 
                
                #region User code
                return false;
                #endregion
                
                });
                        // Text was set to a StringFormatValueWrapper just above, so this block
                        // runs and writes the format values into an HTML attribute.
                        if (el.Text is StringFormatValueWrapper)
            {
                object htmlList;  
                var list = new List<object>();
// A single tuple is built with an empty first item and the attachment count as text. A count of 3
// gives ("", "3"), and a count with no value gives ("", "").
list.Add( new Tuple<string, string>(string.Empty, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).NumberOfAttachments.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).NumberOfAttachments.Value.ToString() : string.Empty));
htmlList=list;
                // The list is serialized as JSON into data-sentencevalues, which puts the raw
                // format values in the rendered markup next to the formatted text.
                el.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlList);                    
            }
            // The click opens the shared contract popup in a 750 by 550 modal. Esc does not close
            // it, and ModalClose is set to true. The title is shown, and only the inner frame
            // scrolls.
            el.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ProcurementContractAttachmentsAndObservationsModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ProcurementContractAttachmentsAndObservationsPopUp",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument()
                    {
                        // The row's ContractUniqueIdentifier is the only argument, so the popup
                        // opens for the contract of this repeater row.
                        Name = "contractUniqueidentifier",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).ContractUniqueIdentifier
                    }
                },
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnPopupContractAttachmentsCommentsClose", false)
            });
            
            // The key given here is the same controller and action that the click trigger opens.
            this.GetServiceActionConfiguration(new List<string> { "ProcurementContractAttachmentsAndObservationsPopUp.Index" }, el); 
            return el;
            
        }
        /// <summary>
        /// Method to initialize imgCommentsGen element properties
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="item">Item, used for repeater elements</param>
        /// <param name="rowIdxAwardedSuppliersRepeater">RowIdxAwardedSuppliersRepeater, used for repeater elements</param>
        public virtual MVCViewImage InitializeimgCommentsGenElement(MVCViewElement parent , AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item , int rowIdxAwardedSuppliersRepeater)
        {
              // "Comments" is used for both HelpText and Title, and Alt below gets its own wrapper
              // with the same text.
              StringValueWrapper defaultTooltipStringValueWrapper = new StringValueWrapper("Comments");
                        MVCViewImage el = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgimgCommentsGen@Alt");
            el.Controller = this;
            // The id uses the same per-row scheme as the links, for example row 0 gives
            // "imgimgCommentsGen_0".
            el.Id = String.Format("imgimgCommentsGen_{0}", rowIdxAwardedSuppliersRepeater);
            // The cursor-pointer class marks the image as clickable, because its only behaviour is
            // the click trigger below.
            el.CssClass = "PaddingLeft3 cursor-pointer";
            el.Alt = new StringValueWrapper("Comments");
            el.ParentElement = parent;
            el.HelpText = defaultTooltipStringValueWrapper;
            el.Title = defaultTooltipStringValueWrapper;
            // GenerateContentUrl turns the relative image path into the URL that goes in Source.
            el.Source = new StringValueWrapper(GenerateContentUrl("images/comments.png"));
            // This trigger has the same settings and argument as the links' triggers. No IsEnabled
            // is set on the image, so the award state does not gate it as it gates the links.
            el.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ProcurementContractAttachmentsAndObservationsModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ProcurementContractAttachmentsAndObservationsPopUp",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument()
                    {
                        Name = "contractUniqueidentifier",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).ContractUniqueIdentifier
                    }
                },
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnPopupContractAttachmentsCommentsClose", false)
            });
            
            // The image's configuration uses the same popup action key as the two links.
            this.GetServiceActionConfiguration(new List<string> { "ProcurementContractAttachmentsAndObservationsPopUp.Index" }, el); 
            return el;
            
        }
        /// <summary>
        /// Method to initialize ASCNotesLink1 element properties
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="item">Item, used for repeater elements</param>
        /// <param name="rowIdxAwardedSuppliersRepeater">RowIdxAwardedSuppliersRepeater, used for repeater elements</param>
        public virtual MVCViewLink InitializeASCNotesLink1Element(MVCViewElement parent , AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item , int rowIdxAwardedSuppliersRepeater)
        {
              // As with the attachments link, the shared empty wrapper leaves the notes link with
              // no tooltip.
              StringValueWrapper defaultTooltipStringValueWrapper = new StringValueWrapper("");
                        MVCViewLink el = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkASCNotesLink1@");
            el.Controller = this;
            // The id is per row, for example row 1 gives "lnkASCNotesLink1_1".
            el.Id = String.Format("lnkASCNotesLink1_{0}", rowIdxAwardedSuppliersRepeater);
            // The enabling rule matches the attachments link: the link is disabled only when the
            // award state is Published or Cancelled.
            el.IsEnabled = !Object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)this.Model.CurrentAward.Value).BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Published) && !Object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)this.Model.CurrentAward.Value).BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Cancelled);            
            el.ParentElement = parent;
            el.HelpText = defaultTooltipStringValueWrapper;
            el.Title = defaultTooltipStringValueWrapper;
            // The text shows the BuyerSideContractComents value in parentheses, so a value of 2
            // displays as "(2)".
            el.Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("({0})"), Values = new CustomList<IValueWrapper<string>>(new[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).BuyerSideContractComents})};
            // The delegate always returns false, the same as on the attachments link.
            el.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { 
                
                #region User code
                return false;
                #endregion
                
                });
                        if (el.Text is StringFormatValueWrapper)
            {
                object htmlList;  
                var list = new List<object>();
// The tuple holds the comments value as text, or an empty string when it has no value, for example
// ("", "2").
list.Add( new Tuple<string, string>(string.Empty, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).BuyerSideContractComents.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).BuyerSideContractComents.Value.ToString() : string.Empty));
htmlList=list;
                // The notes link carries the same data-sentencevalues attribute as the attachments
                // link.
                el.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlList);                    
            }
            // The notes link opens the same popup and the same callback as the attachments link,
            // so both counters lead to one combined attachments and observations page.
            el.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ProcurementContractAttachmentsAndObservationsModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ProcurementContractAttachmentsAndObservationsPopUp",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument()
                    {
                        Name = "contractUniqueidentifier",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)item.Value).ContractUniqueIdentifier
                    }
                },
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnPopupContractAttachmentsCommentsClose", false)
            });
            
            // The notes link's configuration uses the same popup action key.
            this.GetServiceActionConfiguration(new List<string> { "ProcurementContractAttachmentsAndObservationsPopUp.Index" }, el); 
            return el;
            
        }
        /// <summary>
        /// Method to initialize AwardedSuppliersContractsHeaderTableRow2Cell6 element properties
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="item">Item, used for repeater elements. Not used for initalize AwardedSuppliersContractsHeaderTableRow2Cell6 element</param>
        /// <param name="rowIdxAwardedSuppliersRepeater">RowIdxAwardedSuppliersRepeater, used for repeater elements</param>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow2Cell6Element(MVCViewElement parent , AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item , int rowIdxAwardedSuppliersRepeater)
        {
            // A null is passed to the constructor, so this cell gets no text key, unlike the link
            // and image elements.
            MVCViewTableCell el = new MVCViewTableCell(null);            
            el.Controller = this;
            // Here the id is built from the table, row and cell names, for example row 0 gives
            // "tblAwardedSuppliersContractsHeaderTable_0_trRow2_tdCell6".
            el.Id = String.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2_tdCell6", rowIdxAwardedSuppliersRepeater);
            // The cell takes a fixed 10% of the table width.
            el.Width = new System.Web.UI.WebControls.Unit("10%");
            // Visibility is a delegate, so the model flag is read whenever the value is asked for
            // rather than once here. The cell shows only when the flag has a value and that value
            // is true, so a null flag hides it.
            el.IsVisible = new DelegateValueWrapper<bool?>(() => {
                return (this.Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.HasValue && this.Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value == true);
            });
            // The parent is set last and the cell is returned without click triggers or a service
            // action configuration.
            el.ParentElement = parent;
            return el;
        }
        #endregion
    }
}
