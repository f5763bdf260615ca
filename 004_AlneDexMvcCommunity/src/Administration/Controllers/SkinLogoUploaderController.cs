/*
 * Lets an administrator pick an uploaded document as a skin logo and checks its pixel size before
 * accepting it. SelectCompanyLogo copies the file id and name from the popup's upload model into
 * the temporary logo fields, builds a public URL for it and starts CheckLogo at try zero. Each
 * later try arrives as a delayed AJAX post that downloads the image from that URL to read its
 * size, retrying up to ten times. Only a logo within 650 by 40 pixels is copied from the temporary
 * fields into the saved ones, and Save closes the modal and notifies the opener.
 */
using AlneDex.ReferenceData.Mvc.Client;
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;
using System.Drawing;
using System.Net;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class SkinLogoUploaderController : SkinLogoUploaderControllerGenerated
    {
        #region methods

        public override void InitializeElements()
        {
            base.InitializeElements();

            // The include tag for the cropper script is written into sbScript, and its text is
            // copied into a literal element added to the content div.
            StringBuilder sbScript = new StringBuilder();
            TextWriter script = new StringWriter(sbScript);

            //has to be after the UI is initialized
            MVCHelper.WriteIncludeScriptFile(script, String.Format("cropper{0}.js", ArchiveStrings.MINEXTENSION), this);

            MVCViewLiteralElement initJavaUploader = new MVCViewLiteralElement();
            initJavaUploader.Id = "initJavaUploader";
            initJavaUploader.Content = sbScript.ToString();

            _divContent.ChildElements.Add(initJavaUploader);

            // Closing the writer here is harmless because the literal already holds a copy of the
            // buffered text.
            script.Close();
        }

        public override void InitializeSavePictureElement()
        {
            base.InitializeSavePictureElement();

            // Keeps whatever the base decided but also disables saving until a validated logo has
            // been copied into LogoImage by CheckLogo.
            _btnSavePicture.IsEnabled = _btnSavePicture.IsEnabled && !String.IsNullOrEmpty(this.Model.LogoImage.Value);
        }

        public override void InitializeAdjustLogoContainer_ImageElement()
        {
            base.InitializeAdjustLogoContainer_ImageElement();

            _imgAdjustLogoContainer_Image.Attributes.Add("cropperFreeAspectRatio", "true");
            _imgAdjustLogoContainer_Image.Attributes.Add("cropperFullArea", "true");
        }

        /// <summary>
        /// Returns the archive's public URL when both the file hash and the file name are present,
        /// otherwise the URL of the bundled default company avatar. It also turns off
        /// RenderCommonAjaxElements as a side effect. The returned URL becomes SkinLogoPathTemp, so
        /// the default avatar is then size-checked like any other logo.
        /// </summary>
        private string WritePhoto(string imageHash, string PhotoImage)
        {
            RenderCommonAjaxElements = false;
            string PhotoURL;

            if (!String.IsNullOrEmpty(imageHash) && !String.IsNullOrEmpty(PhotoImage))
            {
                ClientArchive archive = new ClientArchive();
                PhotoURL = archive.RetrievePublicFileURI(imageHash, PhotoImage);
            }
            else
            {
                PhotoURL = GenerateContentUrl("Images/avatar_company.png");
            }
            
            return PhotoURL;
        }

        /// <summary>
        /// Renders a script straight into the response that waits 1000 ms and then posts to this
        /// controller's CheckLogo action with the next TryNumber. This is how retries are spaced
        /// about a second apart without blocking the request.
        /// </summary>
        private void WriteCheckLogo(int tryNumber)
        {
            MVCViewLiteralElement literal = new MVCViewLiteralElement();

            StringBuilder sb = new StringBuilder();
            TextWriter script = new StringWriter(sb);

            script.WriteLine("<script type=\"text/javascript\">");
            script.WriteLine("setTimeout(function() {");
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Name = "TryNumber",
                            Value = new MVCViewLiteralArgumentValue(tryNumber)
                        }
                    });

            MVCHelper.WriteAjaxPostCall(script, this.Model.ModelKey.ToString(), "Administration", this.ControllerName, "CheckLogo", false, args);
            script.WriteLine("}, 1000);");
            script.WriteLine("</script>");

            literal.Content = sb.ToString();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                literal.Render(writer);
            }
        }

        /// <summary>
        /// Downloads the image at SkinLogoPathTemp and decodes it only to read its size. Any
        /// failure, such as an unreachable URL or data that is not an image, is caught, and -1
        /// marks that no size was read. The model's width and height are written only on success,
        /// so a failed try leaves the previous values in place.
        /// </summary>
        private bool SetSkinLogoWidthAndHeight()
        {
            int width = -1;
            int height = -1;
            try
            {
                WebRequest request = WebRequest.Create(this.Model.SkinLogoPathTemp.Value);
                using (WebResponse response = request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                using (Image original = Image.FromStream(responseStream))
                {
                    width = original.Width;
                    height = original.Height;
                }
            }
            catch (Exception)
            {
                width = -1;
                height = -1;
            }

            if (width == -1 || height == -1)
            {
                return false;
            }
            else
            {
                this.Model.SkinLogoWidth.Value = width;
                this.Model.SkinLogoHeight.Value = height;
            }

            return true;
        }

        /// <summary>
        /// Runs the validation state machine. Try zero shows the validating message and schedules
        /// try one without downloading anything. Every later try downloads the image and then
        /// either accepts it, rejects it as too large, gives up, or schedules the next try.
        /// </summary>
        private void CheckLogo(int tryNumber)
        {
            // Messages are suppressed by default so that silent retries render no panel. Each
            // branch that ends the process turns them back on.
            AvoidMessagesPanel = true;

            if (tryNumber == 0)
            {
                AvoidMessagesPanel = false;

                this.Model.SkinLogoValidating.Value = true;
                // The upload and change buttons are re-rendered along with the content while
                // validation runs.
                WriteRelatedElements(true);

                RenderValidationSummary();
                RenderMessageToPanel(MessageType.Info, CommunitySentences.CommonMessages.LogoValidating.Value);

                WriteCheckLogo(1);
            }
            else
            {
                bool result = SetSkinLogoWidthAndHeight();

                if (result)
                {
                    AvoidMessagesPanel = false;
                    this.Model.SkinLogoValidating.Value = false;

                    // The limits are 650 pixels wide and 40 high, each checked on its own: 650 by
                    // 40 passes, while 700 by 30 or 600 by 41 fails.
                    bool logoExceedsMaxSize = 
                        (this.Model.SkinLogoWidth.Value > 650 ||
                        this.Model.SkinLogoHeight.Value > 40);

                    if (!logoExceedsMaxSize)
                    {
                        // Promotes the temporary values to the saved logo only when it fits. A
                        // rejected logo leaves the previously saved one untouched.
                        this.Model.LogoImage.Value = this.Model.LogoImageTemp.Value;
                        this.Model.LogoFileId.Value = this.Model.LogoFileIdTemp.Value;
                        this.Model.SkinLogoPath.Value = this.Model.SkinLogoPathTemp.Value;
                    }

                    // Rendering happens after the promotion so that the save button's enabled
                    // state reflects the new LogoImage value.
                    WriteRelatedElements(true);

                    if (logoExceedsMaxSize)
                    {
                        AddGenericValidationErrorMessage(CommunitySentences.CommonMessages.LogoMaxSizeReached.Value);
                    }
                    else
                    {
                        RenderMessageToPanel(MessageType.Success, CommunitySentences.CommonMessages.LogoValidationOK.Value);
                    }
                }
                else
                {
                    // Download attempts run on tries one to ten. A failure on try ten gives 11,
                    // which ends the process, so checking stops after roughly ten seconds.
                    int newTryNumber = tryNumber + 1;

                    if (newTryNumber > 10)
                    {
                        AvoidMessagesPanel = false;
                        this.Model.SkinLogoValidating.Value = false;

                        WriteRelatedElements(true);

                        AddGenericValidationErrorMessage(CommunitySentences.CommonMessages.LogoUnableToValidate.Value);
                    }
                    else
                    {
                        // Only the content div is re-rendered between retries; the buttons keep
                        // their current state.
                        WriteRelatedElements(false);

                        WriteCheckLogo(newTryNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Each element is rebuilt from the current model before it is rendered, so the output
        /// reflects changes made just before the call. When upload is false, only the content div
        /// is rebuilt and written.
        /// </summary>
        private void WriteRelatedElements(bool upload)
        {
            InitializeContentElement();

            if (upload)
            {
                InitializeContentWithNoLogo_AdjustLogoContainer_UploadLogoElement();
                InitializeAdjustLogoContainer_ChangeLogoElement();
                InitializeSavePictureElement();
            }

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divContent.Render(writer);

                if (upload)
                {
                    _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo.Render(writer);
                    _btnAdjustLogoContainer_ChangeLogo.Render(writer);
                    _btnSavePicture.Render(writer);
                }
            }
        }

        #endregion

        #region actions

        /// <summary>
        /// Works with three upload model types. The older model keeps the storage name and file id
        /// inside its nested document. For any other model type, the temporary fields stay as they
        /// were, yet validation still starts on the existing SkinLogoPathTemp.
        /// </summary>
        public ActionResult SelectCompanyLogo(string popupModelKey)
        {
            MVCInstanceModelBase modelInstance = GetModelInstance(popupModelKey);

            if (modelInstance is DocumentAlternateUploadModel)
            {
                DocumentAlternateUploadModel model = (DocumentAlternateUploadModel)(object)modelInstance;

                this.Model.LogoImageTemp.Value = model.FileUploading.Value;
                this.Model.LogoFileIdTemp.Value = model.FileId.Value;
                string PhotoURL = WritePhoto(this.Model.LogoFileIdTemp.Value, this.Model.LogoImageTemp.Value);

                this.Model.SkinLogoPathTemp.Value = PhotoURL;
            }
            else if (modelInstance is DocumentUploaderModel)
            {
                DocumentUploaderModel model = (DocumentUploaderModel)(object)modelInstance;

                this.Model.LogoImageTemp.Value = model.FileUploading.Value;
                this.Model.LogoFileIdTemp.Value = model.FileId.Value;
                string PhotoURL = WritePhoto(this.Model.LogoFileIdTemp.Value, this.Model.LogoImageTemp.Value);

                this.Model.SkinLogoPathTemp.Value = PhotoURL;
            }
            else if (modelInstance is DocumentOldAlternateUploadModel)
            {
                DocumentOldAlternateUploadModel model = (DocumentOldAlternateUploadModel)(object)modelInstance;

                this.Model.LogoImageTemp.Value = model.Document.Value.File.Value.Storage.Value;
                this.Model.LogoFileIdTemp.Value = model.Document.Value.FileId;
                string PhotoURL = WritePhoto(this.Model.LogoFileIdTemp.Value, this.Model.LogoImageTemp.Value);

                this.Model.SkinLogoPathTemp.Value = PhotoURL;
            }

            // Only the first step runs in this request. The remaining tries come back through
            // CheckLogoInternal after the scheduled script posts.
            CheckLogo(0);

            return new EmptyResult();
        }

        protected override ActionResult CheckLogoInternal(FormCollection frmData)
        {
            // Resumes validation from the model's CheckLogoTryNumber, which is never zero on this
            // path, so each call performs a download attempt.
            CheckLogo(CheckLogoTryNumber.Value);

            return new EmptyResult();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Nothing is persisted here. The accepted logo is already in the saved model fields
            // for the opener's callback to use.
            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult CancelInternal()
        {
            // Closes without calling the opener back, so the opener's callback does not run.
            return CloseModal();
        }

        #endregion
    }
}
