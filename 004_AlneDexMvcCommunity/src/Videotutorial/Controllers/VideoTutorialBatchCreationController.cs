/*
 * Validates an uploaded XML file and then creates video tutorials from it in one batch.
 * LoadVideoTutorialsInternal takes the first document from the upload popup's model and resolves
 * its public URI through the archive client. It then checks the file against an XSD embedded in
 * the assembly and stores the result in Model.IsDocumentValid. It also sets Model.PopupModelKey,
 * which SaveInternal checks first. So a load has to run before a save, and the save sends the
 * document to the video tutorial service only when that stored flag is true. On success it
 * redirects to the management Index; on failure it turns each error from the service into a
 * validation message.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using System.Reflection;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Core;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Videotutorial.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using AlneDex.Services.Community.Contracts.Videotutorial;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers
{
    /// <summary>
    /// Controller implementation class.
    /// </summary>
    public class VideoTutorialBatchCreationController : VideoTutorialBatchCreationControllerGenerated
    {
        protected override ActionResult LoadVideoTutorialsInternal()
        {
            // The popup model is one of two uploader types, and both hold a document list. Only
            // the first document is used.
            MVCInstanceModelBase model = GetModelInstance(LoadVideoTutorialsPopupModelKey);
            DocumentModelValueNode file = null;

            if (model is DocumentUploaderModel)
            {
                DocumentUploaderModel uploaderModel = (DocumentUploaderModel)model;
                file = uploaderModel.DocumentList.Value.FirstOrDefault();
            }
            else
            {
                // Any model that is not a DocumentUploaderModel is cast directly, so a third type
                // throws InvalidCastException here.
                DocumentAlternateUploadModel alternateUploadModel = (DocumentAlternateUploadModel)model;
                file = alternateUploadModel.Documents.Value.FirstOrDefault();
            }


            // This is set even when no file was found, so a later SaveInternal sees HasValue and
            // goes on to the file checks instead of the "please select a file" branch.
            base.Model.PopupModelKey.Value = LoadVideoTutorialsPopupModelKey;


            var ArchiveClient = new AlneDex.Archive.Client.ClientArchive();
            // Without an id, the method returns without validating and leaves IsDocumentValid
            // unchanged.
            if (file?.Value.Id.Value != null)
            {
                DocumentModel document = DocumentModel.GetById(file.Value.Id.Value.Value);
                if (document != null)
                {

                    string filePath = ArchiveClient.RetrievePublicFileURI(document.FileId.Value, document.Name.Value);

                    // GetManifestResourceStream returns null if the resource name does not match.
                    // XmlReader.Create then throws, and the catch below marks the document
                    // invalid.
                    var schemaStream = Assembly.GetExecutingAssembly().GetManifestResourceStream($"AlneDex.Mvc.Community.Videotutorial.Controllers.VideoTutorialSchema.xsd");
                    XmlDocument xmlDocument = null;
                    try
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();

                        using (XmlReader schemaReader = XmlReader.Create(schemaStream))
                        {
                            settings.Schemas.Add(null, schemaReader);
                        }
                        settings.ValidationType = ValidationType.Schema;
                        settings.CheckCharacters = settings.CheckCharacters;
                        settings.IgnoreComments = true;
  
                        // Together with the handler below, these flags make schema warnings raise
                        // events as well as errors.
                        settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
                        settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
                        settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                        // The handler throws on every event, so the first warning or error ends
                        // validation and lands in the catch.
                        settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationCallBack);
                        
                        // Validate the entire document.
                        xmlDocument = new XmlDocument();
                        // With a null resolver, Load does not fetch external DTDs or entities
                        // referenced by the file.
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(filePath);
                        // The loaded XmlDocument is not validated itself; its markup is read again
                        // through the validating reader. Reading to the end is what triggers all
                        // validation events.
                        using (XmlReader sr = XmlReader.Create(new StringReader(xmlDocument.InnerXml), settings))
                        {
                            while (sr.Read()) { }
                        }

                        base.Model.IsDocumentValid.Value = true;
                        AddSuccessfulFileValidationMessage(); 
                    }
                    catch 
                    {
                        base.Model.IsDocumentValid.Value = false;
                        AddInvalidFormatErrorMessage();
                    }
                    finally
                    {
                        // The schema stream is disposed whether or not validation succeeded.
                        schemaStream?.Dispose();
                    }


                }
                    
            }

            // The result reaches the page through the model and Messages, not through the action
            // result.
            return new EmptyResult();
        }

        /// <summary>
        /// Turns any validation event into an exception, so the caller's catch can treat warnings
        /// and errors alike as an invalid document.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            throw new Exception();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
           

            // PopupModelKey is only set by LoadVideoTutorialsInternal, so this distinguishes
            // "never loaded" from "loaded".
            if (this.Model.PopupModelKey.HasValue)
            {
                MVCInstanceModelBase model = GetModelInstance(LoadVideoTutorialsPopupModelKey);

                DocumentModelValueNode file = null;

                if (model is DocumentUploaderModel)
                {
                    DocumentUploaderModel uploaderModel = (DocumentUploaderModel)model;
                    file = uploaderModel.DocumentList.Value.FirstOrDefault();
                }
                else
                {
                    DocumentAlternateUploadModel alternateUploadModel = (DocumentAlternateUploadModel)model;
                    file = alternateUploadModel.Documents.Value.FirstOrDefault();
                }

                // The document is only sent if the last load validated it. A missing or false flag
                // leads to the invalid-format warning.
                if (file != null && base.Model.IsDocumentValid.HasValue && base.Model.IsDocumentValid.Value.Value)
                {

                    DocumentModel doc = DocumentModel.GetById(file.Value.Id.Value.Value);

                    using (VideotutorialServiceClient client = new VideotutorialServiceClient())
                    {
                        // The document model is converted to the service contract form. The user's
                        // default language is passed as the batch's language.
                        var requestMessage = new CreateVideoTutorialByBatchRequestMessage(this.CurrentUserContext)
                        {
                            VideoTutorialsDocument = DocumentsModelsAdapter.Transform(doc),
                            DefaultLanguageCode = this.CurrentUserContext.DefaultLanguage
                        };

                        var responseMessage = client.CreateVideoTutorialByBatch(requestMessage);

                        if (responseMessage.Success)
                        {
                            Messages.Add(new MVCViewMessage
                            {
                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                                Text = AlneDex.Mvc.Community.Helpers.CommunitySentences.VideoTutorialMessages.TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY.Value
                            });

                            // The perspective is reset before the redirect is written, so
                            // returning to this page starts from the default view.
                            this.Model.CurrentPerspective = AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialBatchCreationPerspectiveEnum.Default;
                            using (var writer = CreateHtmlTextWriter())
                            {
                                this.WriteRedirectToAction(writer, "Videotutorial", "VideoTutorialManagement", "Index");
                            }
                        }
                        else
                        {
                            // Marking the file node invalid, together with the validation summary
                            // below, shows the service's errors next to the file field.
                            this.Model.CurrentVideoTutorialFile.IsValid = false;

                            foreach ( string errorMessage in responseMessage.ErrorMessages.Items)
                            {
                                AddComposedErrorMessage(errorMessage);
                            }

                            this.InitializeValidationSummary();
                            // The summary is bound to the whole model only when nothing has bound
                            // it yet, so an existing binding is kept.
                            if (this.ValidationSummary.ValueNode == null)
                            {
                                this.ValidationSummary.ValueNode = () => { return this.Model; };
                            }
                        }

                    }
                }
                else
                {
                    AddInvalidFormatErrorMessage();
                }
            }
            else
            {
                // This is reached when no load ran in this session of the model. The user is asked
                // to choose a file instead of seeing a format error.
                this.Model.CurrentVideoTutorialFile.IsValid = false;

                var message = new TranslatorValueWrapper
                {
                    ScreenCode = "Global.Notifications.VideoBatchPleaseSelectAFile",
                    ScopeCode = SentenceTypeDataContract.Notification,
                    DefaultValue = new StringValueWrapper(AlneDex.Mvc.Community.Helpers.CommunitySentences.VideoTutorialMessages.TXT_BATCH_PLEASE_SELECT_A_FILE.Value)
                };
                this.Model.CurrentVideoTutorialFile.AddValidationMessage(new MVCViewMessage { MessageType = MessageType.Warning, Text = message.Value });

                this.InitializeValidationSummary();
                if (this.ValidationSummary.ValueNode == null)
                {
                    this.ValidationSummary.ValueNode = () => { return this.Model; };
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds a page-level warning. The text is looked up by screen code, with the community
        /// sentence passed as DefaultValue.
        /// </summary>
        private void AddInvalidFormatErrorMessage()
        {
            var message = new TranslatorValueWrapper
            {
                ScreenCode = "Global.Notifications.InvalidFileFormat",
                ScopeCode = SentenceTypeDataContract.Notification,
                DefaultValue = new StringValueWrapper(AlneDex.Mvc.Community.Helpers.CommunitySentences.VideoTutorialMessages.TXT_INVALID_DOCUMENT_FORMAT.Value)
            };
            Messages.Add(new MVCViewMessage
            {
                MessageType = MessageType.Warning,
                Text = message.Value
            });
        }

        /// <summary>
        /// Error strings from the service hold a message key followed by ';'-separated format
        /// arguments. For example, "KEY;a;b" gives key "KEY" and parameters ["a","b"], which fill
        /// {0} and {1} in the translated text. A string without ';' gives an empty parameter array.
        /// </summary>
        private void AddComposedErrorMessage(string msg)
        {

            var array = msg.Split(';');
            var msgKey = array[0];
            String[] parameters = new string[0];
            if (array.Length > 1)
            {
                parameters = new string[array.Length - 1];
                for (int i = 1; i < array.Length; i++)
                {
                    parameters[i - 1] = array[i];
                }
            }
            var message = new TranslatorValueWrapper
            {
                ScreenCode = msgKey,
                ScopeCode = SentenceTypeDataContract.Notification,
                DefaultValue = new StringValueWrapper(VideoTutorialHelper.GetDefaultMessage(msgKey))
            };
            // This goes onto the file node, not onto Messages, so it appears in the validation
            // summary that SaveInternal sets up after the loop.
            base.Model.CurrentVideoTutorialFile.AddValidationMessage(new MVCViewMessage { MessageType = MessageType.Warning, Text = string.Format(message.Value, parameters) });
        }

        /// <summary>
        /// Adds a page-level success message after the schema check passes. It uses the same
        /// translation pattern as the invalid-format warning.
        /// </summary>
        private void AddSuccessfulFileValidationMessage()
        {
            var message = new TranslatorValueWrapper
            {
                ScreenCode = "Global.Notifications.SuccessfulFileValidation",
                ScopeCode = SentenceTypeDataContract.Notification,
                DefaultValue = new StringValueWrapper(AlneDex.Mvc.Community.Helpers.CommunitySentences.VideoTutorialMessages.TXT_SUCCESSFUL_FILE_VALIDATION.Value)
            };

            Messages.Add(new MVCViewMessage
            {
                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                Text = message.Value
            });

        }

    }
}
