/*
 * Builds two cells for each row of a buyer dossier result grid: a text span showing the row's
 * ActualPhase, cut to a set length with an ellipsis symbol, and a "View/Edit" link to the dossier
 * edit page. Both methods take the parent column element, the row's value node and the row index,
 * and use the index to give each element an Id that is unique to its row. Each checks whether its
 * Text is a StringFormatValueWrapper and, if so, writes the wrapper's values as JSON into a
 * data-sentencevalues attribute. The link's URL carries the current page name, the current URL and
 * the row's unique identifier. Its service action configuration is requested only after the Href
 * has been set.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.Metamodel;
using Fenlalio.CommonLibrary.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Streaming;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.AccessControl;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.ReferenceData.Services.Contracts.Query;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.Search;
using System.IO.Compression;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Dal;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for 'Buyer Profile Management'.
    /// </summary>
    // WARNING! Modifying this file might be damaging to the functionality of the application! 
    abstract public partial class BuyerDossierManagementControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
    {
        #region Constants

        

        /// <summary>
        /// The area name.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        #endregion
        #region Methods

        /// <summary>
        /// Initializes the 'ActualPhase' element, with context based on 'item'.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeActualPhaseElement (MVCViewElement actualPhaseColColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpanEllipsis spnActualPhase = new MVCViewSpanEllipsis();
            
            spnActualPhase.Controller = this;
            // The row index is the Id suffix, so row 3 gives "spnActualPhase_3" and spans in
            // different rows of the grid never share an Id.
            spnActualPhase.Id = string.Format("spnActualPhase_{0}", rowIdxResultList);
            // ValueNode is a delegate, so ActualPhase is read each time it is invoked rather than
            // once here; the cast of item.Value inside it does not check item.HasValue first.
            spnActualPhase.ValueNode = new Func<INode>(() =>
                   {
                       return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryResultSetModelGenerated)item.Value).ActualPhase;
                   });
            spnActualPhase.ParentElement = actualPhaseColColumn;
            // The span is given a display length of 50 characters and "(...)" as the ellipsis
            // symbol; how these are applied to the text is left to MVCViewSpanEllipsis.
            spnActualPhase.NumberOfCharactersToDisplay = 50;
            spnActualPhase.EllipsisSymbol = "(...)";
            // Text is set to the ActualPhase node only when both the row and its phase have a
            // value; otherwise it is null, so an empty row or a row without a phase shows no text.
            spnActualPhase.Text = (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryResultSetModelGenerated)item.Value).ActualPhase.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryResultSetModelGenerated)item.Value).ActualPhase : null);
            
            // When Text is null the type test is false and the whole block is skipped, so no
            // data-sentencevalues attribute is written.
            if (spnActualPhase.Text is StringFormatValueWrapper)
            {
                var formatParameterBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase = new List<object>();
                StringFormatValueWrapper formatValueWrapperBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase = spnActualPhase.Text as StringFormatValueWrapper;
                foreach (var formatSentenceBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase in formatValueWrapperBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase.Values)
                {
                    // Each format value becomes one entry with an empty ContextName and the value,
                    // or an empty string when the value has none; a wrapper with three values
                    // gives three entries in the same order.
                    formatParameterBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase.Add(new {
                    ContextName = "",
                        Value = (formatSentenceBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase.HasValue ? formatSentenceBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase.Value : string.Empty)
                    });
                }
                // JsonHelper serializes the entry list into a form that can sit inside an HTML
                // attribute.
                spnActualPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameterBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol_spnActualPhase);
            }
            
            // A node identifier is attached only when the row has a value, its ActualPhase is not
            // null and that node is enabled; rows that fail any of these checks leave the node's
            // NodeId unchanged.
            if (item.HasValue && item.Value.ActualPhase != null && item.Value.ActualPhase.IsEnabled)
            {
                MVCViewElementNodeIdentifier spnActualPhaseMVCViewElementNodeIdentifier = new
                        MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryResultSetModelGenerated)item.Value).ActualPhase);
                // The identifier's name is built from the same pattern and row index as the span's
                // Id, so the model node and the rendered span carry the same name.
                spnActualPhaseMVCViewElementNodeIdentifier.Name = string.Format("spnActualPhase_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryResultSetModelGenerated)item.Value).ActualPhase.NodeId =
                    spnActualPhaseMVCViewElementNodeIdentifier;
            }
            return spnActualPhase;
        }
        
        
        /// <summary>
        /// Initializes the 'lnkEditColLink' element, with context based on 'item'.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement (MVCViewElement editColColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewLink lnkEditColLink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            lnkEditColLink.Controller = this;
            // The link Id also ends in the row index, for example "..._lnkEditColLink_0" for the
            // first row, so each row's link is distinct.
            lnkEditColLink.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            lnkEditColLink.ParentElement = editColColumn;
            // The link text is a fixed "View/Edit" string rather than a value taken from the row.
            lnkEditColLink.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View/Edit");
            // OpenInNewWindow is a delegate that yields false every time it is evaluated.
            lnkEditColLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                   {
                       return false;
                   });
            
            // The same format-wrapper test as for the span; the attribute is written only when
            // Text is a StringFormatValueWrapper.
            if (lnkEditColLink.Text is StringFormatValueWrapper)
            {
                var formatParameterBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink = new List<object>();
                StringFormatValueWrapper formatValueWrapperBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink = lnkEditColLink.Text as StringFormatValueWrapper;
                foreach (var formatSentenceBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink in formatValueWrapperBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Values)
                {
                    formatParameterBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Add(new {
                    ContextName = "",
                        Value = (formatSentenceBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.HasValue ? formatSentenceBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Value : string.Empty)
                    });
                }
                lnkEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameterBuyerDossierManagementBulkAction_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink);
            }
            
            // Three arguments go into the link URL: prevCtxLbl takes the model's CurrentPageName,
            // prevCtxUrl takes its CurrentUrl, and docUniqueIdentifier takes the row's
            // UniqueIdentifier; item.Value is cast here without a HasValue check.
            MVCViewArgumentCollection lnkEditColLinkLinkArguments =
                new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = base.Model.CurrentPageName
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = base.Model.CurrentUrl
                    },
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier
                    });
            // The URL targets area "Tendering", controller "BuyerDossierEdit" and action "Update",
            // with null as the first argument to MVCHelper.CreateUrl.
            lnkEditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierEdit", "Update", lnkEditColLinkLinkArguments));
            // The single action key "BuyerDossierEdit.Update" names the same controller and action
            // as the Href, and it is passed together with the link element that has just been
            // built.
            GetServiceActionConfiguration(new List<string>{"BuyerDossierEdit.Update"}, lnkEditColLink);
            return lnkEditColLink;
        }
        
        #endregion
    }
}
