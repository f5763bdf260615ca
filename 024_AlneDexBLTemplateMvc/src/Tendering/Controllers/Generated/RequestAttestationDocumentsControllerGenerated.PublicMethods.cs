/*
 * Builds two per-row links for the additional-information column of a document-template table, one
 * labelled "Insert Text" and one labelled "Edit Text". The caller passes the header column, the
 * row's value node and the row index. The two visibility checks differ only in whether
 * AdditionalInformation.Value is null, so a selected row shows exactly one of the links and an
 * unselected row shows neither. Both links open the same modal and pass the row's
 * DocumentTemplateId. Apart from the caller's arguments, the only outside values they read are the
 * controller itself and AREA_NAME.
 */
#region USING

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class containing initialization of all elements dependant on the attest model of this action.
    /// </summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
    {
        #region public methods

        /// <summary>
        /// Returns the ed InsertTextLinkP3Gen MVCViewLink
        /// </summary>
        /// <param name="additionalInformationColumn">the table header column holding this element</param>
        public virtual MVCViewLink InitializeInsertTextLinkP3GenElement(MVCViewElement additionalInformationColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // One wrapper instance serves as help text, title and visible text, so all three
            // always show the same string.
            var ____additionalInformationColumnToolTip = new StringValueWrapper(@"Insert Text");
            // The row index in Id keeps element ids unique across rows; for example, row index 3
            // yields "lnkInsertTextLinkP3Gen_3".
            MVCViewLink result = new MVCViewLink(@"BusinessLine.Tendering.RequestAttestationDocuments.lnkInsertTextLinkP3Gen@")
            {
                Controller = this, 
                Id = string.Format("lnkInsertTextLinkP3Gen_{0}", rowIdxAdministrativeDocumentTemplate), 
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // The test is wrapped in a delegate rather than computed here, so it runs when
                    // the wrapper is read. It is true only when DocumentTemplateSelected has a
                    // value, that value is true, and no additional information exists yet. The
                    // HasValue check comes first, and the short-circuit && keeps the nested Value
                    // access from running on an empty selection.
                    return item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value && item.Value.AdditionalInformation.Value == null;
                }), 
                ParentElement = additionalInformationColumn, 
                HelpText = ____additionalInformationColumnToolTip, 
                Title = ____additionalInformationColumnToolTip, 
                Text = ____additionalInformationColumnToolTip, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                                                                   {
                                                                       // The link never opens a new window, because its
                                                                       // click action is the modal trigger added below.
                                                                       return false;
                                                                   })
            };
            // This branch runs only if Text is a StringFormatValueWrapper, which the Text
            // assignment above does not create here. If it does run, the format parameters are
            // copied into an HTML data attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var temp = new List<object>();
                var tempConverted = result.Text as StringFormatValueWrapper;
                // Each format parameter becomes a pair with an empty key. A parameter without a
                // value is written as an empty string, so the array keeps one entry per parameter.
                foreach (var tempParam in tempConverted.Values)
                {
                    temp.Add(new
                             {
                                 key = string.Empty, 
                                 value = tempParam.HasValue
                                             ? tempParam.Value
                                             : string.Empty
                             });
                }
                // Overwrites any existing "data-sentencevalues" attribute with the serialized
                // array.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(temp);
            }
            // Clicking opens the ChangeAddtionalInformationModal dialog, which loads the Create
            // action of ChangeAddtionalInformationSupport in an iframe. Escape does not close it,
            // and the modal-close option is enabled. The only argument sent is the row's
            // DocumentTemplateId.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                               {
                                   ModalDialogId = "ChangeAddtionalInformationModal", 
                                   ScrollBar = false, 
                                   EscClose = false, 
                                   ModalClose = true, 
                                   ShowTitle = true, 
                                   IframeScrollBar = true, 
                                   AreaName = AREA_NAME, 
                                   ControllerName = "ChangeAddtionalInformationSupport", 
                                   ActionName = "Create", 
                                   Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument { Name = "administratriveDocumentId", Value = item.Value.DocumentTemplateId } })
                               });
            // The caller receives the link fully configured, with the click trigger already
            // attached.
            return result;
        }

        #endregion public methods

        #region public methods

        /// <summary>
        /// Returns the ed EditTextLinkP3Gen MVCViewLink
        /// </summary>
        /// <param name="additionalInformationColumn">the table header column holding this element</param>
        public virtual MVCViewLink InitializeEditTextLinkP3GenElement(MVCViewElement additionalInformationColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // Same construction as the insert link, with the label "Edit Text".
            var ____additionalInformationColumnToolTip = new StringValueWrapper(@"Edit Text");
            // For example, row index 0 yields the id "lnkEditTextLinkP3Gen_0". This does not
            // collide with the insert link, because the prefixes differ.
            MVCViewLink result = new MVCViewLink(@"BusinessLine.Tendering.RequestAttestationDocuments.lnkEditTextLinkP3Gen@")
            {
                Controller = this, 
                Id = string.Format("lnkEditTextLinkP3Gen_{0}", rowIdxAdministrativeDocumentTemplate), 
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // This check mirrors the insert link's check: the row must be selected and its
                    // additional information must already be non-null.
                    return item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value && item.Value.AdditionalInformation.Value != null;
                }), 
                ParentElement = additionalInformationColumn, 
                HelpText = ____additionalInformationColumnToolTip, 
                Title = ____additionalInformationColumnToolTip, 
                Text = ____additionalInformationColumnToolTip, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                                                                   {
                                                                       return false;
                                                                   })
            };
            // The same optional conversion of format parameters as in the insert link, with the
            // same behaviour for parameters that have no value.
            if (result.Text is StringFormatValueWrapper)
            {
                var temp = new List<object>();
                var tempConverted = result.Text as StringFormatValueWrapper;
                foreach (var tempParam in tempConverted.Values)
                {
                    temp.Add(new
                             {
                                 key = string.Empty, 
                                 value = tempParam.HasValue
                                             ? tempParam.Value
                                             : string.Empty
                             });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(temp);
            }
            // This trigger is identical to the insert link's trigger. Both links therefore reach
            // the same Create action, and any difference between inserting and editing must come
            // from the state behind the DocumentTemplateId.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                               {
                                   ModalDialogId = "ChangeAddtionalInformationModal", 
                                   ScrollBar = false, 
                                   EscClose = false, 
                                   ModalClose = true, 
                                   ShowTitle = true, 
                                   IframeScrollBar = true, 
                                   AreaName = AREA_NAME, 
                                   ControllerName = "ChangeAddtionalInformationSupport", 
                                   ActionName = "Create", 
                                   Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument { Name = "administratriveDocumentId", Value = item.Value.DocumentTemplateId } })
                               });
            // Returned to the caller, who renders it under additionalInformationColumn.
            return result;
        }

        #endregion public methods
    }
}
