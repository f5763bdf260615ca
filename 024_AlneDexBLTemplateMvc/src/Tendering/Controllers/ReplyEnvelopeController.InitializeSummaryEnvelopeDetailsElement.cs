/*
 * Extends the generated reply-envelope controller's setup of the envelope summary widget. After
 * the base setup runs, it sets the widget's starting open or closed state from the current
 * envelope, adds an envelope title image, and sets a translated title built from the envelope
 * description. It also writes an inline script to the response. That script either opens the
 * reply-envelope options quick preview through WritePopUpInfo or closes it.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Client;
using System.Web.UI;
using System.Web.UI.WebControls;
using System;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using System.Net.Mime;
using Fenlalio.CommonLibrary.MvcLib.Config;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeControllerGenerated
    {
        public override void InitializeSummaryEnvelopeDetailsElement()
        {
            // The base call runs first, so the assignments below replace whatever it set on the
            // same widget properties.
            base.InitializeSummaryEnvelopeDetailsElement();

            // When ExpandedOnScreen or its inner value is null, the widget keeps the starting
            // state the base gave it.
            if (this.Model.CurrentEnvelope.Value.ExpandedOnScreen != null && this.Model.CurrentEnvelope.Value.ExpandedOnScreen.Value != null)
            {
              // The flag is inverted, so an envelope marked expanded (true) gets
              // ContentStartsClosed false.
              this._sumSummaryEnvelopeDetails.ContentStartsClosed = new BooleanValueWrapper(!(bool)this.Model.CurrentEnvelope.Value.ExpandedOnScreen.Value);
            }

            // The image id is the envelope id plus "_titleimg", so envelope 42 gets "42_titleimg"
            // and each envelope's image has its own id.
            this._sumSummaryEnvelopeDetails.WidgetTitleImg = new MVCViewImage(null)
            {
                Controller = this,
                Id = this.Model.CurrentEnvelope.Value.Id + "_titleimg",
                ParentElement = this._frmMainForm,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\envelope.png"))
            };

            // Each null check guards a later Value access, and _cmDocumentsOperations must exist
            // because its ClientId goes into the script; if any condition fails, the close script
            // is written instead.
            if (Model.ShowReplyEnvelopeOptionsPopupInfo!=null && Model.ShowReplyEnvelopeOptionsPopupInfo.Value == true && _sumSummaryEnvelopeDetails.IsVisible!=null && _sumSummaryEnvelopeDetails.IsVisible.Value.Value && _cmDocumentsOperations!=null)
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    WritePopUpInfo(writer);
                
                }
            } else
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    writer.Write("<script> closeQuickPreviewReplyEnvelopes(); </script>");
                
                }
            
            }

            // The description is translated once and reused for both the title and the sentence
            // attribute below.
            IValueWrapper<string> enDescription = this.Translate(this.Model.CurrentEnvelope.Value.Description);
            // The format text is looked up by screen code and scope, with "Envelope: {0}" as the
            // default, and {0} is filled with the translated description.
            this._sumSummaryEnvelopeDetails.Title = new StringFormatValueWrapper()
            {
                FormatString = new TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.ReplyEnvelope.sumSummaryEnvelopeDetails",
                    ScopeCode = SentenceTypeDataContract.Element,
                    DefaultValue = new StringValueWrapper("Envelope: {0}")
                },
                Values = new CustomList<IValueWrapper<string>>(new[]
                {
                    enDescription
                })
            };

            // This tests WidgetTitle, not the Title just assigned, so the attribute is only
            // written when WidgetTitle holds a format wrapper.
            if (this._sumSummaryEnvelopeDetails.WidgetTitle is StringFormatValueWrapper)
            {
                // The attribute gets a one-item JSON array holding an empty Description and the
                // translated text as DescriptionOriginal.
                var sentenceVariables = new List<object>() { new { Description = "", DescriptionOriginal=enDescription.Value } };
                this._sumSummaryEnvelopeDetails.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
            }
        }

        /// <summary>
        /// Writes a script tag calling quickPreviewReplyEnvelopes with the documents-operations
        /// client id and a URL built from the Marketplace area, Tendering controller, Index action
        /// and the ReplyEnvelopeOptionsQuickPreview screen code.
        /// </summary>
        private void WritePopUpInfo(HtmlTextWriter writer)
        {

            string area = "Marketplace";
            string action = "Index";
            string controller = "Tendering";
            string screenCode = "ReplyEnvelopeOptionsQuickPreview";
            writer.Write("<script> quickPreviewReplyEnvelopes('" + _cmDocumentsOperations.ClientId + "', ");

            MVCHelper.WriteUrl(writer, null, controller, screenCode, action, null, true, null, false, null, area, null);

            // Closes the call that was opened before the URL was written.
            writer.Write("); </script>");
        }
    }
}
