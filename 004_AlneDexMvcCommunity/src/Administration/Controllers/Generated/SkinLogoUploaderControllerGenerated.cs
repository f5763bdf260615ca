/*
 * Serves an administration screen where a logo is uploaded, cropped and previewed. The class is an
 * abstract MVC controller base. InitializeElements builds a tree of view elements: the form, then
 * nested Initialize...Element calls that each create one element, link it to its parent and add
 * its children. CleanElements drops the whole tree so it can be rebuilt. Index, Change, Save,
 * CheckLogo and Cancel share one flow: prepare the model, check credits, run the before meta
 * action, call an overridable Internal method, run the after meta action, and record usage on
 * success. InitModelInternal loads the model from the administration service and sends along the
 * arguments that Change stored.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Text;
    using System.Web.Mvc;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Helpers;

    /// <summary>
    /// Base class for generated controller <code>SkinLogoUploaderController</code> 
    /// </summary>
    public abstract class SkinLogoUploaderControllerGenerated : CommunityControllerBase<SkinLogoUploaderModel> {
        
        #region Constants        
        /// <summary>
        /// Area segment for this screen. It feeds the AreaName override, the callback URLs of both
        /// upload popups and the Cancel trigger. GetIndexHyperLink and GetChangeHyperLink write
        /// "Administration" out as text, so renaming the area means changing those strings as well.
        /// </summary>
        private const string AREA_NAME = "Administration";
        /// <summary>
        /// Controller segment returned by ControllerName, which the Save trigger reads. The popup
        /// callbacks, the Cancel trigger, the credit keys and both hyperlinks spell
        /// "SkinLogoUploader" literally instead, so the literals and this constant must stay equal.
        /// </summary>
        private const string CONTROLLER_NAME = "SkinLogoUploader";
        /// <summary>
        /// View rendered by every action in this class. Each View call passes ViewName, which
        /// returns this constant, together with the current Model.
        /// </summary>
        private const string VIEW_NAME = "SkinLogoUploader";
        #endregion     
                
        #region Instance Variables
        /// <summary>
        /// Perspective chosen for the model. Index and Change use it when it has a value and fall
        /// back to Admin when it has none. CreateModel passes it through as it is, including null.
        /// </summary>
        private SkinLogoUploaderPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Init action handed to the model by CreateModel, which may be null. Index and Change do
        /// not read it, because they name their init action explicitly when they construct the
        /// model.
        /// </summary>
        private SkinLogoUploaderInitActionEnum? _currentInitAction;

        /// <summary>
        /// Logo image argument of the Change action. Change stores it before any model is built,
        /// and FillInitModelRequestMessage copies it into the init request only when the model's
        /// InitAction is Change. For Index it is not sent.
        /// </summary>
        private string _changeLogoImage;

        /// <summary>
        /// Crop data argument of Change. It is kept until the init request is filled and is then
        /// sent as LogoCropData, under the same Change-only condition as the image.
        /// </summary>
        private string _changeLogoCropData;

        /// <summary>
        /// File id argument of Change, sent as LogoFileId in the init request under the same
        /// condition. A null argument is sent as null.
        /// </summary>
        private string _changeLogoFileId;

        #endregion

        #region Overriden Properties
        /// <summary>
        /// Gets Release Name
        /// </summary>        
        public override string ReleaseName {
            get {
                // Release label. Each action also passes the literal "Community" as the last
                // argument of CreditViewAction, written out separately from this property.
                return "Community";
            }
        }

        /// <summary>
        /// Gets Area Name
        /// </summary>        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets Controller Name
        /// </summary>        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets View Name
        /// </summary>          		
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets ScreenCode
        /// </summary>          		
        public override string ScreenCode {
            get {
                // Screen code, used as a prefix in three places. First, the resource key of each
                // span and button: code, a dot and the element Id. Second, the credit usage keys:
                // code plus ".SkinLogoUploader.Save" gives
                // "Community.Administration.SkinLogoUploader.SkinLogoUploader.Save". Third, the
                // page label lookup in InitModelInternal.
                return "Community.Administration.SkinLogoUploader";
            }
        }
        #endregion
        
        #region Constructor

        #endregion
        
        
        #region Instance Variables
		
        /// <summary>
        /// Root of the element tree. Like every element field below, it is null until its
        /// Initialize method runs. Later calls reuse it, and only CleanElements sets it back to
        /// null.
        /// </summary>
        protected MVCViewForm _frmSkinLogoUploader;
        
        /// <summary>
        /// Holds the two logo panels, no-logo first. Their IsVisible delegates decide which one
        /// shows.
        /// </summary>
        protected MVCViewDiv _divContent;
        
        /// <summary>
        /// Panel for the state with no stored logo: a placeholder image, an upload button and three
        /// placeholder previews, all using the bundled avatar image.
        /// </summary>
        protected MVCViewDiv _divContentWithNoLogo;
        
        /// <summary>
        /// Subtitle wrapper of the no-logo panel; its only child is the span declared next.
        /// </summary>
        protected MVCViewDiv _divContentWithNoLogo_Subtitle;
        
        protected MVCViewSpan _spnContentWithNoLogo_Subtitle_text;
        
        protected MVCViewBreakline _divContentWithNoLogoBrkContentWithNoLogo_Breakline1;
        
        /// <summary>
        /// Left column of the no-logo panel, with a fixed inline size, holding the title, message
        /// and upload box.
        /// </summary>
        protected MVCViewDiv _divContentWithNoLogo_AdjustLogo;
        
        protected MVCViewDiv _divContentWithNoLogo_AdjustLogoContainer;
        
        protected MVCViewSpan _spnContentWithNoLogo_AdjustLogoContainer_Title;
        
        protected MVCViewBreakline _divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_Breakline1;
        
        protected MVCViewSpan _spnContentWithNoLogo_AdjustLogoContainer_Message;
        
        protected MVCViewBreakline _divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_BreakLine2;
        
        /// <summary>
        /// Groups the placeholder image container with the upload button, in that order.
        /// </summary>
        protected MVCViewDiv _divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box;
        
        protected MVCViewDiv _divContentWithNoLogo_AdjustLogoContainer_ImageContainer;
        
        /// <summary>
        /// Placeholder image shown before any logo exists. Its source is the content URL of the
        /// bundled company avatar.
        /// </summary>
        protected MVCViewImage _imgContentWithNoLogo_AdjustLogoContainer_Image;
        
        /// <summary>
        /// Opens the document upload popup. It is hidden while the model reports a logo being
        /// validated.
        /// </summary>
        protected MVCViewButton _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo;
        
        /// <summary>
        /// Right column of the no-logo panel, holding the title, message and three sized
        /// placeholder previews.
        /// </summary>
        protected MVCViewDiv _divContentWithNoLogo_PreviewLogo;
        
        protected MVCViewSpan _spnContentWithNoLogo_PreviewLogo_Title;
        
        protected MVCViewBreakline _divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine1;
        
        protected MVCViewSpan _spnContentWithNoLogo_PreviewLogo_Message;
        
        protected MVCViewBreakline _divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine2;
        
        /// <summary>
        /// First of the three placeholder previews. The previews share the avatar source and differ
        /// only by their img-preview CSS class.
        /// </summary>
        protected MVCViewImage _imgContentWithNoLogo_AdjustLogoContainer_Image_100;
        
        protected MVCViewBreakline _divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine3;
        
        protected MVCViewImage _imgContentWithNoLogo_AdjustLogoContainer_Image_40;
        
        protected MVCViewBreakline _divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine4;
        
        protected MVCViewImage _imgContentWithNoLogo_AdjustLogoContainer_Image_24;
        
        /// <summary>
        /// Panel for the state with a stored logo: the cropping image with its hidden data field
        /// and change button, plus empty preview boxes.
        /// </summary>
        protected MVCViewDiv _divContentWithLogo;
        
        protected MVCViewDiv _divSubtitle;
        
        protected MVCViewSpan _spnSubtitle_text;
        
        protected MVCViewBreakline _divContentWithLogoBrkContentWithLogo_Breakline1;
        
        /// <summary>
        /// Left column of the with-logo panel, sized like its no-logo counterpart.
        /// </summary>
        protected MVCViewDiv _divAdjustLogo;
        
        protected MVCViewDiv _divAdjustLogoContainer;
        
        protected MVCViewSpan _spnAdjustLogoContainer_Title;
        
        protected MVCViewBreakline _divAdjustLogoContainerBrkAdjustLogoContainer_Breakline1;
        
        protected MVCViewSpan _spnAdjustLogoContainer_Message;
        
        protected MVCViewBreakline _divAdjustLogoContainerBrkAdjustLogoContainer_BreakLine2;
        
        protected MVCViewDiv _divAdjustLogoContainer_ImageContainer_Box;
        
        protected MVCViewDiv _divAdjustLogoContainer_ImageContainer;
        
        /// <summary>
        /// Image bound to the model's SkinLogoPath node rather than to a fixed URL.
        /// </summary>
        protected MVCViewImage _imgAdjustLogoContainer_Image;
        
        /// <summary>
        /// Hidden input that carries the model's ImageData node to and from the page.
        /// </summary>
        protected MVCViewHidden _hdnAdjustLogoContainer_ImageContainer_Data;
        
        /// <summary>
        /// Change button. It opens the same upload popup as the no-logo upload button, with the
        /// same arguments and callback.
        /// </summary>
        protected MVCViewButton _btnAdjustLogoContainer_ChangeLogo;
        
        /// <summary>
        /// Right column of the with-logo panel: title, message and three preview boxes.
        /// </summary>
        protected MVCViewDiv _divPreviewLogo;
        
        protected MVCViewSpan _spnPreviewLogo_Title;
        
        protected MVCViewBreakline _divPreviewLogoBrkPreviewLogo_BreakLine1;
        
        protected MVCViewSpan _spnPreviewLogo_Message;
        
        protected MVCViewBreakline _divPreviewLogoBrkPreviewLogo_BreakLine2;
        
        /// <summary>
        /// First of the three with-logo preview boxes. They are built without children, so only
        /// their CSS classes tell them apart.
        /// </summary>
        protected MVCViewDiv _divPreviewLogo_ImageContainer_64;
        
        protected MVCViewBreakline _divPreviewLogoBrkPreviewLogo_BreakLine3;
        
        protected MVCViewDiv _divPreviewLogo_ImageContainer_40;
        
        protected MVCViewBreakline _divPreviewLogoBrkPreviewLogo_BreakLine4;
        
        protected MVCViewDiv _divPreviewLogo_ImageContainer_24;
        
        protected MVCViewDiv _divBottomButtons;
        
        /// <summary>
        /// Confirm button, which posts the form to Save. It is disabled when a logo is validating
        /// at the time it is built.
        /// </summary>
        protected MVCViewButton _btnSavePicture;
        
        /// <summary>
        /// Cancel button, which calls the Cancel action by GET.
        /// </summary>
        protected MVCViewButton _btnCancel;
    #endregion
        
        #region ChaptchaAttemptsNumber
        /// <summary>
        /// Try count that CheckLogo parses from the tryNumber form field. It stays null until that
        /// action runs on this controller instance.
        /// </summary>
        private Nullable<int> _checkLogoTryNumber;
        /// <summary>
        /// Public read and write access to the same try count. CheckLogo writes the field directly,
        /// without going through this setter.
        /// </summary>
        public Nullable<int> CheckLogoTryNumber {
            get {
                return _checkLogoTryNumber;
            }
            set {
                _checkLogoTryNumber = value;
            }
        }
        #endregion

        #region Actions
        #endregion
        #region Context Menu
        #endregion
        #region Breadcrumb
        /// <summary>
        /// Cached list of screen codes, shared by every call on this controller instance.
        /// </summary>
        List<string> availableScreenCodes;
        
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list on first request and then returns the same instance, so entries
            // added by callers persist. This class adds nothing to it.
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion
        
        /// <summary>
        /// Answers true to the base class's access-validation query, for every request and
        /// perspective.
        /// </summary>
        protected override bool DisableAccessValidation() {
            return true;
        }
        
        #region Cross Posting
        
        #endregion
        
        #region Initializing Views
        
        /// <summary>
        /// Initialize element <code>SkinLogoUploader</code>
        /// </summary>        
        public virtual void InitializeSkinLogoUploaderElement() {
            // Every Initialize...Element method follows one pattern. It builds only when the field
            // is null, and it assigns the field before building children, so each child's
            // ParentElement points at it. It then adds the children in render order. A second call
            // does nothing, so the ViewData entry below is written only on the first build.
            // CleanElements is what makes a rebuild possible.
            if (this._frmSkinLogoUploader == null) {
                this._frmSkinLogoUploader = new MVCViewForm() {
                        Controller = this,
                        Id = "frmSkinLogoUploader"
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                // A fresh collection for each build. The children are appended right after it,
                // content before buttons, which is also their render order.
                this._frmSkinLogoUploader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Content is built first, so both panels exist under the form before the bottom
                // buttons are added.
                InitializeContentElement();
                _frmSkinLogoUploader.ChildElements.Add(_divContent);
                InitializeBottomButtonsElement();
                _frmSkinLogoUploader.ChildElements.Add(_divBottomButtons);
                #endregion
                
                // Add element to ViewData
                this.ViewData["frmSkinLogoUploader"] = this._frmSkinLogoUploader;
            }
        }
        
        /// <summary>
        /// Initialize element <code>Content</code>
        /// </summary>        
        public virtual void InitializeContentElement() {
            // Reads _frmSkinLogoUploader for its ParentElement. If this is called directly before
            // the form exists, the div gets a null parent.
            if (this._divContent == null) {
                this._divContent = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContent",
                        CssClass = "FullWidth ClearBoth",
                        ParentElement = this._frmSkinLogoUploader
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Both panels are always built and added. Which one renders is left to their
                // IsVisible delegates, not decided here.
                InitializeContentWithNoLogoElement();
                _divContent.ChildElements.Add(_divContentWithNoLogo);
                InitializeContentWithLogoElement();
                _divContent.ChildElements.Add(_divContentWithLogo);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogoElement() {
            if (this._divContentWithNoLogo == null) {
                // IsVisible receives a delegate, so the model is read when the wrapper is
                // evaluated, not while the element is constructed.
                this._divContentWithNoLogo = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo",
                        CssClass = "FullWidth",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            {
            // Shown only when neither LogoImage nor LogoFileId has a value. Example: image null
            // and id null gives true. Image set and id null gives false here, and also false in
            // the with-logo check, so neither panel shows.
            Nullable<bool> __expressionResult = this.Model.LogoImage.Value == null && this.Model.LogoFileId.Value == null;
            return __expressionResult;
        }
                }
            ),
                        
                        ParentElement = this._divContent
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                // The adds below set the render order: subtitle, break, adjust column, preview
                // column.
                this._divContentWithNoLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                InitializeContentWithNoLogo_SubtitleElement();
                _divContentWithNoLogo.ChildElements.Add(_divContentWithNoLogo_Subtitle);
                InitializeContentWithNoLogoContentWithNoLogo_Breakline1Element();
                _divContentWithNoLogo.ChildElements.Add(_divContentWithNoLogoBrkContentWithNoLogo_Breakline1);
                InitializeContentWithNoLogo_AdjustLogoElement();
                _divContentWithNoLogo.ChildElements.Add(_divContentWithNoLogo_AdjustLogo);
                InitializeContentWithNoLogo_PreviewLogoElement();
                _divContentWithNoLogo.ChildElements.Add(_divContentWithNoLogo_PreviewLogo);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_Subtitle</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_SubtitleElement() {
            if (this._divContentWithNoLogo_Subtitle == null) {
                this._divContentWithNoLogo_Subtitle = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo_Subtitle",
                        CssClass = "FullWidth ClearBoth",
                        ParentElement = this._divContentWithNoLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divContentWithNoLogo_Subtitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                InitializeContentWithNoLogo_Subtitle_textElement();
                _divContentWithNoLogo_Subtitle.ChildElements.Add(_spnContentWithNoLogo_Subtitle_text);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_Subtitle_text</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_Subtitle_textElement() {
            if (this._spnContentWithNoLogo_Subtitle_text == null) {
                // One wrapper instance serves as HelpText, Title and Text, so all three always
                // show the same sentence.
                StringValueWrapper valueWrapper = new StringValueWrapper("You don\'t have any logo yet. Please upload one from your computer with a maximum size of 650 x 40px");
                // The constructor key is ScreenCode, a dot and the element Id, here
                // "Community.Administration.SkinLogoUploader" plus
                // ".spnContentWithNoLogo_Subtitle_text". Renaming the Id means changing this key
                // with it.
                this._spnContentWithNoLogo_Subtitle_text = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnContentWithNoLogo_Subtitle_text") {
                        Controller = this,
                        Id = "spnContentWithNoLogo_Subtitle_text",
                        CssClass = "TextRules7 Bold",
                        ParentElement = this._divContentWithNoLogo_Subtitle,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                // Runs only if the span's Text is a StringFormatValueWrapper. Otherwise no
                // data-sentencevalues attribute is written for this element.
                if (_spnContentWithNoLogo_Subtitle_text.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnContentWithNoLogo_Subtitle_text.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        // Each format value becomes an anonymous object with one SentenceValue
                        // member. A wrapper without a value contributes an empty string, so the
                        // list keeps one entry per value and the positions stay aligned. Example:
                        // values "x" and no-value give SentenceValue "x" and then "".
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    // Stored in Attributes under data-sentencevalues, in the JSON helper's
                    // HTML-attribute form.
                    _spnContentWithNoLogo_Subtitle_text.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_Breakline1</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogoContentWithNoLogo_Breakline1Element() {
            // A break line's Id joins the parent div's Id and the break's own name with an
            // underscore, for example divContentWithNoLogo plus _brkContentWithNoLogo_Breakline1.
            if (this._divContentWithNoLogoBrkContentWithNoLogo_Breakline1 == null) {
                this._divContentWithNoLogoBrkContentWithNoLogo_Breakline1 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_brkContentWithNoLogo_Breakline1",
                        ParentElement = this._divContentWithNoLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogo</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoElement() {
            if (this._divContentWithNoLogo_AdjustLogo == null) {
                this._divContentWithNoLogo_AdjustLogo = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo_AdjustLogo",
                        CssClass = "pull-left",
                        ParentElement = this._divContentWithNoLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                // Fixed inline size of 356 by 455 pixels, written through AddAttributes. The
                // preview column beside it uses the same size, and the with-logo panel repeats
                // both.
                this._divContentWithNoLogo_AdjustLogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
                this._divContentWithNoLogo_AdjustLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // The adjust column has a single child, the container holding the title, message
                // and upload box.
                InitializeContentWithNoLogo_AdjustLogoContainerElement();
                _divContentWithNoLogo_AdjustLogo.ChildElements.Add(_divContentWithNoLogo_AdjustLogoContainer);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainerElement() {
            if (this._divContentWithNoLogo_AdjustLogoContainer == null) {
                this._divContentWithNoLogo_AdjustLogoContainer = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo_AdjustLogoContainer",
                        ParentElement = this._divContentWithNoLogo_AdjustLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divContentWithNoLogo_AdjustLogoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Render order: title, plain break, message, MarginBottom break, then the box with
                // the placeholder image and upload button.
                InitializeContentWithNoLogo_AdjustLogoContainer_TitleElement();
                _divContentWithNoLogo_AdjustLogoContainer.ChildElements.Add(_spnContentWithNoLogo_AdjustLogoContainer_Title);
                InitializeContentWithNoLogo_AdjustLogoContainerContentWithNoLogo_AdjustLogoContainer_Breakline1Element();
                _divContentWithNoLogo_AdjustLogoContainer.ChildElements.Add(_divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_Breakline1);
                InitializeContentWithNoLogo_AdjustLogoContainer_MessageElement();
                _divContentWithNoLogo_AdjustLogoContainer.ChildElements.Add(_spnContentWithNoLogo_AdjustLogoContainer_Message);
                InitializeContentWithNoLogo_AdjustLogoContainerContentWithNoLogo_AdjustLogoContainer_BreakLine2Element();
                _divContentWithNoLogo_AdjustLogoContainer.ChildElements.Add(_divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_BreakLine2);
                InitializeContentWithNoLogo_AdjustLogoContainer_ImageContainer_BoxElement();
                _divContentWithNoLogo_AdjustLogoContainer.ChildElements.Add(_divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_Title</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_TitleElement() {
            if (this._spnContentWithNoLogo_AdjustLogoContainer_Title == null) {
                // "Add Logo" heads the no-logo adjust column; the with-logo column uses "Change
                // Logo" instead.
                StringValueWrapper valueWrapper = new StringValueWrapper("Add Logo");
                this._spnContentWithNoLogo_AdjustLogoContainer_Title = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnContentWithNoLogo_AdjustLogoContainer_Title") {
                        Controller = this,
                        Id = "spnContentWithNoLogo_AdjustLogoContainer_Title",
                        CssClass = "Bold FullWidth",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnContentWithNoLogo_AdjustLogoContainer_Title.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnContentWithNoLogo_AdjustLogoContainer_Title.Text as StringFormatValueWrapper;
                    // The loop keeps the order of format.Values, which is the order the values
                    // take in the serialized attribute.
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnContentWithNoLogo_AdjustLogoContainer_Title.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_AdjustLogoContainer_Breakline1</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainerContentWithNoLogo_AdjustLogoContainer_Breakline1Element() {
            if (this._divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_Breakline1 == null) {
                this._divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_Breakline1 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_AdjustLogoContainer_brkContentWithNoLogo_AdjustLogoContainer_Breakline1",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_Message</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_MessageElement() {
            if (this._spnContentWithNoLogo_AdjustLogoContainer_Message == null) {
                // The message names the button by its label. The button text is set separately in
                // InitializeContentWithNoLogo_AdjustLogoContainer_UploadLogoElement, so the two
                // strings must be edited together.
                StringValueWrapper valueWrapper = new StringValueWrapper("To add a logo select the option \"Upload Logo\".");
                this._spnContentWithNoLogo_AdjustLogoContainer_Message = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnContentWithNoLogo_AdjustLogoContainer_Message") {
                        Controller = this,
                        Id = "spnContentWithNoLogo_AdjustLogoContainer_Message",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnContentWithNoLogo_AdjustLogoContainer_Message.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnContentWithNoLogo_AdjustLogoContainer_Message.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnContentWithNoLogo_AdjustLogoContainer_Message.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_AdjustLogoContainer_BreakLine2</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainerContentWithNoLogo_AdjustLogoContainer_BreakLine2Element() {
            if (this._divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_BreakLine2 == null) {
                // This break carries the MarginBottom class, unlike the first break, and comes
                // right before the image box.
                this._divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_BreakLine2 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_AdjustLogoContainer_brkContentWithNoLogo_AdjustLogoContainer_BreakLine2",
                        CssClass = "MarginBottom",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_ImageContainer_BoxElement() {
            if (this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box == null) {
                // Box for the placeholder image and the upload button, classed FullWidth within
                // its 356 px column.
                this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box",
                        CssClass = "FullWidth",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // The image container is added first and the button second, so the button renders
                // after the placeholder.
                InitializeContentWithNoLogo_AdjustLogoContainer_ImageContainerElement();
                _divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box.ChildElements.Add(_divContentWithNoLogo_AdjustLogoContainer_ImageContainer);
                InitializeContentWithNoLogo_AdjustLogoContainer_UploadLogoElement();
                _divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box.ChildElements.Add(_btnContentWithNoLogo_AdjustLogoContainer_UploadLogo);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_ImageContainer</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_ImageContainerElement() {
            if (this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer == null) {
                this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo_AdjustLogoContainer_ImageContainer",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                InitializeContentWithNoLogo_AdjustLogoContainer_ImageElement();
                _divContentWithNoLogo_AdjustLogoContainer_ImageContainer.ChildElements.Add(_imgContentWithNoLogo_AdjustLogoContainer_Image);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_Image</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_ImageElement() {
            if (this._imgContentWithNoLogo_AdjustLogoContainer_Image == null) {
                // ImageAdjustmentCropMaxFixed is the only class on the placeholder. The content
                // path is written with a backslash and passed to GenerateContentUrl unchanged.
                this._imgContentWithNoLogo_AdjustLogoContainer_Image = new MVCViewImage() {
                        Controller = this,
                        Id = "imgContentWithNoLogo_AdjustLogoContainer_Image",
                        CssClass = "ImageAdjustmentCropMaxFixed",
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer,
                        Source = new StringValueWrapper(this.GenerateContentUrl("Images\\avatar_company.png"))
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region Extensible Properties
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_UploadLogo</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_UploadLogoElement() {
            if (this._btnContentWithNoLogo_AdjustLogoContainer_UploadLogo == null) {
                StringValueWrapper valueWrapper = new StringValueWrapper("Upload Logo");
                // The resource key is built like the spans' keys: ScreenCode, a dot and the button
                // Id.
                this._btnContentWithNoLogo_AdjustLogoContainer_UploadLogo = new MVCViewButton("Community.Administration.SkinLogoUploader.btnContentWithNoLogo_AdjustLogoContainer_UploadLogo") {
                        Controller = this,
                        Id = "btnContentWithNoLogo_AdjustLogoContainer_UploadLogo",
                        CssClass = "btn btn-sm btn-main FullWidth",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            {
            // Visible only while SkinLogoValidating is false. The lambda reads .Value.Value, so
            // the node must hold a value. SetModelDefaultValues supplies false when it has none,
            // and FillModel overwrites it whenever the service sends a value. Example: the service
            // returns true, so the button is hidden; it returns null, so the value stays false and
            // the button shows.
            Nullable<bool> __expressionResult = !this.Model.SkinLogoValidating.Value.Value;
            return __expressionResult;
        }
                }
            ),
                        
                        ParentElement = this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_btnContentWithNoLogo_AdjustLogoContainer_UploadLogo.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                // Inline margin override with !important; the change button repeats the same
                // style.
                _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:0px !important;");
                #region Triggers
                // A click opens a 750 by 550 popup on
                // Documents/DocumentAlternateUpload/SingleInclude, with scroll bars and resizing
                // allowed. Its CallBackUrl points at the SelectCompanyLogo action of this
                // controller in this area and is built with the model's key. That URL is computed
                // once, when the button is built.
                _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                            AreaName = "Documents",
                            ControllerName = "DocumentAlternateUpload",
                            ActionName = "SingleInclude",
                            PopupWidth = 750,
                            PopupHeight = 550,
                            ShowScrollBars = true,
                            PopupResizable = true,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // Arguments: storageType is "Public"; stayHere and
                                                // disableAlternateUpload are the text "true";
                                                // whiteListIds is the model's WhiteListIds node as
                                                // it is when the button is built.
                                                Name = "storageType",
                                                Value = new StringValueWrapper("Public")
                                            },
                                        new MVCViewArgument() {
                                                Name = "stayHere",
                                                Value = new StringValueWrapper("true")
                                            },
                                        new MVCViewArgument() {
                                                Name = "disableAlternateUpload",
                                                Value = new StringValueWrapper("true")
                                            },
                                        new MVCViewArgument() {
                                                Name = "whiteListIds",
                                                Value = this.Model.WhiteListIds
                                            }}),
                            CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SkinLogoUploader", "SelectCompanyLogo", false)
                        });
                // Registers the button with the base class's service action configuration under
                // DocumentAlternateUpload.SingleInclude, the popup target named above.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentAlternateUpload.SingleInclude"}, 
                    _btnContentWithNoLogo_AdjustLogoContainer_UploadLogo);
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_PreviewLogo</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogoElement() {
            if (this._divContentWithNoLogo_PreviewLogo == null) {
                // Preview column, floated beside the adjust column with the MarginLeft10 class and
                // the same fixed inline size.
                this._divContentWithNoLogo_PreviewLogo = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithNoLogo_PreviewLogo",
                        CssClass = "pull-left MarginLeft10",
                        ParentElement = this._divContentWithNoLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divContentWithNoLogo_PreviewLogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
                this._divContentWithNoLogo_PreviewLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Render order: title, break, message, spaced break, then the three previews, each
                // separated by a MarginBottom break.
                InitializeContentWithNoLogo_PreviewLogo_TitleElement();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_spnContentWithNoLogo_PreviewLogo_Title);
                InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine1Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine1);
                InitializeContentWithNoLogo_PreviewLogo_MessageElement();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_spnContentWithNoLogo_PreviewLogo_Message);
                InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine2Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine2);
                // Previews are added from largest class to smallest: img-preview-100, then
                // img-preview-40, then img-preview-24.
                InitializeContentWithNoLogo_AdjustLogoContainer_Image_100Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_imgContentWithNoLogo_AdjustLogoContainer_Image_100);
                InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine3Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine3);
                InitializeContentWithNoLogo_AdjustLogoContainer_Image_40Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_imgContentWithNoLogo_AdjustLogoContainer_Image_40);
                InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine4Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine4);
                InitializeContentWithNoLogo_AdjustLogoContainer_Image_24Element();
                _divContentWithNoLogo_PreviewLogo.ChildElements.Add(_imgContentWithNoLogo_AdjustLogoContainer_Image_24);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_PreviewLogo_Title</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogo_TitleElement() {
            if (this._spnContentWithNoLogo_PreviewLogo_Title == null) {
                // "Preview" title, the same text in both panels.
                StringValueWrapper valueWrapper = new StringValueWrapper("Preview");
                this._spnContentWithNoLogo_PreviewLogo_Title = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnContentWithNoLogo_PreviewLogo_Title") {
                        Controller = this,
                        Id = "spnContentWithNoLogo_PreviewLogo_Title",
                        CssClass = "Bold FullWidth",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnContentWithNoLogo_PreviewLogo_Title.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnContentWithNoLogo_PreviewLogo_Title.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnContentWithNoLogo_PreviewLogo_Title.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_PreviewLogo_BreakLine1</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine1Element() {
            if (this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine1 == null) {
                this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine1 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_PreviewLogo_brkContentWithNoLogo_PreviewLogo_BreakLine1",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_PreviewLogo_Message</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogo_MessageElement() {
            if (this._spnContentWithNoLogo_PreviewLogo_Message == null) {
                // Message for the no-logo preview column; the with-logo column shows a different
                // sentence.
                StringValueWrapper valueWrapper = new StringValueWrapper("You don\'t have any Logo uploaded yet.");
                this._spnContentWithNoLogo_PreviewLogo_Message = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnContentWithNoLogo_PreviewLogo_Message") {
                        Controller = this,
                        Id = "spnContentWithNoLogo_PreviewLogo_Message",
                        CssClass = "FullWidth",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnContentWithNoLogo_PreviewLogo_Message.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnContentWithNoLogo_PreviewLogo_Message.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnContentWithNoLogo_PreviewLogo_Message.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_PreviewLogo_BreakLine2</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine2Element() {
            if (this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine2 == null) {
                this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine2 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_PreviewLogo_brkContentWithNoLogo_PreviewLogo_BreakLine2",
                        CssClass = "MarginBottom",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_Image_100</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_Image_100Element() {
            if (this._imgContentWithNoLogo_AdjustLogoContainer_Image_100 == null) {
                // The img-preview-100 class is the only difference from the 40 and 24 previews
                // built below; all three show the placeholder avatar.
                this._imgContentWithNoLogo_AdjustLogoContainer_Image_100 = new MVCViewImage() {
                        Controller = this,
                        Id = "imgContentWithNoLogo_AdjustLogoContainer_Image_100",
                        CssClass = "img-preview-100",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo,
                        Source = new StringValueWrapper(this.GenerateContentUrl("Images\\avatar_company.png"))
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region Extensible Properties
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_PreviewLogo_BreakLine3</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine3Element() {
            if (this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine3 == null) {
                this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine3 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_PreviewLogo_brkContentWithNoLogo_PreviewLogo_BreakLine3",
                        CssClass = "MarginBottom",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_Image_40</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_Image_40Element() {
            if (this._imgContentWithNoLogo_AdjustLogoContainer_Image_40 == null) {
                this._imgContentWithNoLogo_AdjustLogoContainer_Image_40 = new MVCViewImage() {
                        Controller = this,
                        Id = "imgContentWithNoLogo_AdjustLogoContainer_Image_40",
                        CssClass = "img-preview-40",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo,
                        Source = new StringValueWrapper(this.GenerateContentUrl("Images\\avatar_company.png"))
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region Extensible Properties
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithNoLogo_PreviewLogo_BreakLine4</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_PreviewLogoContentWithNoLogo_PreviewLogo_BreakLine4Element() {
            if (this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine4 == null) {
                this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine4 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithNoLogo_PreviewLogo_brkContentWithNoLogo_PreviewLogo_BreakLine4",
                        CssClass = "MarginBottom",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithNoLogo_AdjustLogoContainer_Image_24</code>
        /// </summary>        
        public virtual void InitializeContentWithNoLogo_AdjustLogoContainer_Image_24Element() {
            if (this._imgContentWithNoLogo_AdjustLogoContainer_Image_24 == null) {
                this._imgContentWithNoLogo_AdjustLogoContainer_Image_24 = new MVCViewImage() {
                        Controller = this,
                        Id = "imgContentWithNoLogo_AdjustLogoContainer_Image_24",
                        CssClass = "img-preview-24",
                        ParentElement = this._divContentWithNoLogo_PreviewLogo,
                        Source = new StringValueWrapper(this.GenerateContentUrl("Images\\avatar_company.png"))
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region Extensible Properties
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>ContentWithLogo</code>
        /// </summary>        
        public virtual void InitializeContentWithLogoElement() {
            if (this._divContentWithLogo == null) {
                // With-logo panel. Its IsVisible check mirrors the no-logo check.
                this._divContentWithLogo = new MVCViewDiv() {
                        Controller = this,
                        Id = "divContentWithLogo",
                        CssClass = "FullWidth",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            {
            // Requires both LogoImage and LogoFileId to have values. Example: both set, so this
            // panel shows and the other hides. Only one set, so both hide. Neither set, so only
            // the no-logo panel shows.
            Nullable<bool> __expressionResult = this.Model.LogoImage.Value != null && this.Model.LogoFileId.Value != null;
            return __expressionResult;
        }
                }
            ),
                        
                        ParentElement = this._divContent
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                // A new collection for each build, so a rebuilt panel never keeps children from an
                // earlier tree.
                this._divContentWithLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Same four-part order as the no-logo panel: subtitle, break, adjust column,
                // preview column.
                InitializeSubtitleElement();
                _divContentWithLogo.ChildElements.Add(_divSubtitle);
                InitializeContentWithLogoContentWithLogo_Breakline1Element();
                _divContentWithLogo.ChildElements.Add(_divContentWithLogoBrkContentWithLogo_Breakline1);
                InitializeAdjustLogoElement();
                _divContentWithLogo.ChildElements.Add(_divAdjustLogo);
                InitializePreviewLogoElement();
                _divContentWithLogo.ChildElements.Add(_divPreviewLogo);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>Subtitle</code>
        /// </summary>        
        public virtual void InitializeSubtitleElement() {
            if (this._divSubtitle == null) {
                // Subtitle wrapper of the with-logo panel, parented to _divContentWithLogo, which
                // InitializeContentWithLogoElement assigns before calling here.
                this._divSubtitle = new MVCViewDiv() {
                        Controller = this,
                        Id = "divSubtitle",
                        CssClass = "FullWidth ClearBoth",
                        ParentElement = this._divContentWithLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divSubtitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                InitializeSubtitle_textElement();
                _divSubtitle.ChildElements.Add(_spnSubtitle_text);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>Subtitle_text</code>
        /// </summary>        
        public virtual void InitializeSubtitle_textElement() {
            if (this._spnSubtitle_text == null) {
                // Subtitle shown once a logo exists; the no-logo subtitle asks for an upload
                // instead.
                StringValueWrapper valueWrapper = new StringValueWrapper("Make sure you\'re looking your best...");
                this._spnSubtitle_text = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnSubtitle_text") {
                        Controller = this,
                        Id = "spnSubtitle_text",
                        CssClass = "TextRules7 Bold",
                        ParentElement = this._divSubtitle,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                // As for the other spans, data-sentencevalues is written only for a format-wrapper
                // text. It goes to Attributes, whereas the inline styles in this class go to
                // AddAttributes.
                if (_spnSubtitle_text.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnSubtitle_text.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnSubtitle_text.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkContentWithLogo_Breakline1</code>
        /// </summary>        
        public virtual void InitializeContentWithLogoContentWithLogo_Breakline1Element() {
            if (this._divContentWithLogoBrkContentWithLogo_Breakline1 == null) {
                this._divContentWithLogoBrkContentWithLogo_Breakline1 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divContentWithLogo_brkContentWithLogo_Breakline1",
                        ParentElement = this._divContentWithLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogo</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoElement() {
            if (this._divAdjustLogo == null) {
                // Adjust column of the with-logo panel, floated left, with the same 356 by 455
                // inline size as in the no-logo panel.
                this._divAdjustLogo = new MVCViewDiv() {
                        Controller = this,
                        Id = "divAdjustLogo",
                        CssClass = "pull-left",
                        ParentElement = this._divContentWithLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divAdjustLogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
                this._divAdjustLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                InitializeAdjustLogoContainerElement();
                _divAdjustLogo.ChildElements.Add(_divAdjustLogoContainer);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainerElement() {
            if (this._divAdjustLogoContainer == null) {
                // Inner container of the adjust column, with no class or inline style of its own.
                this._divAdjustLogoContainer = new MVCViewDiv() {
                        Controller = this,
                        Id = "divAdjustLogoContainer",
                        ParentElement = this._divAdjustLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divAdjustLogoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Render order: title, break, cropping instructions, spaced break, then the box
                // with the image, hidden data and change button.
                InitializeAdjustLogoContainer_TitleElement();
                _divAdjustLogoContainer.ChildElements.Add(_spnAdjustLogoContainer_Title);
                InitializeAdjustLogoContainerAdjustLogoContainer_Breakline1Element();
                _divAdjustLogoContainer.ChildElements.Add(_divAdjustLogoContainerBrkAdjustLogoContainer_Breakline1);
                InitializeAdjustLogoContainer_MessageElement();
                _divAdjustLogoContainer.ChildElements.Add(_spnAdjustLogoContainer_Message);
                InitializeAdjustLogoContainerAdjustLogoContainer_BreakLine2Element();
                _divAdjustLogoContainer.ChildElements.Add(_divAdjustLogoContainerBrkAdjustLogoContainer_BreakLine2);
                InitializeAdjustLogoContainer_ImageContainer_BoxElement();
                _divAdjustLogoContainer.ChildElements.Add(_divAdjustLogoContainer_ImageContainer_Box);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_Title</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_TitleElement() {
            if (this._spnAdjustLogoContainer_Title == null) {
                // "Change Logo" is used both for this title and for the button built later.
                StringValueWrapper valueWrapper = new StringValueWrapper("Change Logo");
                this._spnAdjustLogoContainer_Title = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnAdjustLogoContainer_Title") {
                        Controller = this,
                        Id = "spnAdjustLogoContainer_Title",
                        CssClass = "Bold FullWidth",
                        ParentElement = this._divAdjustLogoContainer,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnAdjustLogoContainer_Title.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnAdjustLogoContainer_Title.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnAdjustLogoContainer_Title.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkAdjustLogoContainer_Breakline1</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainerAdjustLogoContainer_Breakline1Element() {
            if (this._divAdjustLogoContainerBrkAdjustLogoContainer_Breakline1 == null) {
                this._divAdjustLogoContainerBrkAdjustLogoContainer_Breakline1 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divAdjustLogoContainer_brkAdjustLogoContainer_Breakline1",
                        ParentElement = this._divAdjustLogoContainer
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_Message</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_MessageElement() {
            if (this._spnAdjustLogoContainer_Message == null) {
                // Tells users to click Confirm, the label of the Save button built in
                // InitializeSavePictureElement.
                StringValueWrapper valueWrapper = new StringValueWrapper("To crop this image, drag the region below and then click Confirm.");
                this._spnAdjustLogoContainer_Message = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnAdjustLogoContainer_Message") {
                        Controller = this,
                        Id = "spnAdjustLogoContainer_Message",
                        ParentElement = this._divAdjustLogoContainer,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnAdjustLogoContainer_Message.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnAdjustLogoContainer_Message.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnAdjustLogoContainer_Message.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkAdjustLogoContainer_BreakLine2</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainerAdjustLogoContainer_BreakLine2Element() {
            if (this._divAdjustLogoContainerBrkAdjustLogoContainer_BreakLine2 == null) {
                this._divAdjustLogoContainerBrkAdjustLogoContainer_BreakLine2 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divAdjustLogoContainer_brkAdjustLogoContainer_BreakLine2",
                        CssClass = "MarginBottom",
                        ParentElement = this._divAdjustLogoContainer
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_ImageContainer_Box</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_ImageContainer_BoxElement() {
            if (this._divAdjustLogoContainer_ImageContainer_Box == null) {
                // Box holding the cropping image container, its hidden data field and the change
                // button.
                this._divAdjustLogoContainer_ImageContainer_Box = new MVCViewDiv() {
                        Controller = this,
                        Id = "divAdjustLogoContainer_ImageContainer_Box",
                        ParentElement = this._divAdjustLogoContainer
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divAdjustLogoContainer_ImageContainer_Box.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Adds the image container, the hidden data input and the button, in render order.
                InitializeAdjustLogoContainer_ImageContainerElement();
                _divAdjustLogoContainer_ImageContainer_Box.ChildElements.Add(_divAdjustLogoContainer_ImageContainer);
                InitializeAdjustLogoContainer_ImageContainer_DataElement();
                _divAdjustLogoContainer_ImageContainer_Box.ChildElements.Add(_hdnAdjustLogoContainer_ImageContainer_Data);
                InitializeAdjustLogoContainer_ChangeLogoElement();
                _divAdjustLogoContainer_ImageContainer_Box.ChildElements.Add(_btnAdjustLogoContainer_ChangeLogo);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_ImageContainer</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_ImageContainerElement() {
            if (this._divAdjustLogoContainer_ImageContainer == null) {
                // Classed img-container and AlignTextLeft; the hidden input in the same box
                // carries img-container-data.
                this._divAdjustLogoContainer_ImageContainer = new MVCViewDiv() {
                        Controller = this,
                        Id = "divAdjustLogoContainer_ImageContainer",
                        CssClass = "img-container AlignTextLeft",
                        ParentElement = this._divAdjustLogoContainer_ImageContainer_Box
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divAdjustLogoContainer_ImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // The image is the container's only child.
                InitializeAdjustLogoContainer_ImageElement();
                _divAdjustLogoContainer_ImageContainer.ChildElements.Add(_imgAdjustLogoContainer_Image);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_Image</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_ImageElement() {
            if (this._imgAdjustLogoContainer_Image == null) {
                // Source is the SkinLogoPath node itself, so the image shows whatever value the
                // node holds, such as the path FillModel copied from the service.
                this._imgAdjustLogoContainer_Image = new MVCViewImage() {
                        Controller = this,
                        Id = "imgAdjustLogoContainer_Image",
                        CssClass = "pull-left",
                        ParentElement = this._divAdjustLogoContainer_ImageContainer,
                        Source = this.Model.SkinLogoPath
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region Extensible Properties
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_ImageContainer_Data</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_ImageContainer_DataElement() {
            if (this._hdnAdjustLogoContainer_ImageContainer_Data == null) {
                // Name equals Id, so the posted form field is keyed
                // hdnAdjustLogoContainer_ImageContainer_Data.
                this._hdnAdjustLogoContainer_ImageContainer_Data = new MVCViewHidden() {
                        Controller = this,
                        Id = "hdnAdjustLogoContainer_ImageContainer_Data",
                        Name = "hdnAdjustLogoContainer_ImageContainer_Data",
                        ValueNode = () => {
            {
            // ValueNode and Value both point at Model.ImageData. ValueNode is a lambda that is
            // evaluated when asked, while Value takes the node reference at construction.
            INode __expressionResult = this.Model.ImageData;
            return __expressionResult;
        }
                }
            ,
                        CssClass = "img-container-data",
                        ParentElement = this._divAdjustLogoContainer_ImageContainer_Box,
                        Value = this.Model.ImageData
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                // When ImageData exists and is enabled, the node gets an identifier whose Name
                // equals the hidden input's Name. The two strings must stay identical. If
                // ImageData is null or disabled, no identifier is set.
                if (this.Model.ImageData != null && this.Model.ImageData.IsEnabled) {
                    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(this.Model.ImageData);
                    __nodeId.Name = "hdnAdjustLogoContainer_ImageContainer_Data";
                    this.Model.ImageData.NodeId = __nodeId;
                }
                #region Extensible Properties
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>AdjustLogoContainer_ChangeLogo</code>
        /// </summary>        
        public virtual void InitializeAdjustLogoContainer_ChangeLogoElement() {
            if (this._btnAdjustLogoContainer_ChangeLogo == null) {
                StringValueWrapper valueWrapper = new StringValueWrapper("Change Logo");
                this._btnAdjustLogoContainer_ChangeLogo = new MVCViewButton("Community.Administration.SkinLogoUploader.btnAdjustLogoContainer_ChangeLogo") {
                        Controller = this,
                        Id = "btnAdjustLogoContainer_ChangeLogo",
                        CssClass = "btn btn-sm btn-main FullWidth",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                            {
            // Same rule as the upload button: shown only while SkinLogoValidating is false, read
            // through .Value.Value.
            Nullable<bool> __expressionResult = !this.Model.SkinLogoValidating.Value.Value;
            return __expressionResult;
        }
                }
            ),
                        
                        ParentElement = this._divAdjustLogoContainer_ImageContainer_Box,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                // Button labels go through the same sentence-attribute step as spans, so a
                // format-wrapper label would also get data-sentencevalues.
                if (_btnAdjustLogoContainer_ChangeLogo.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _btnAdjustLogoContainer_ChangeLogo.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _btnAdjustLogoContainer_ChangeLogo.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                _btnAdjustLogoContainer_ChangeLogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:0px !important;");
                #region Triggers
                // Same popup, arguments and SelectCompanyLogo callback as the no-logo upload
                // button. A change to one trigger has to be copied to the other.
                _btnAdjustLogoContainer_ChangeLogo.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                            AreaName = "Documents",
                            ControllerName = "DocumentAlternateUpload",
                            ActionName = "SingleInclude",
                            PopupWidth = 750,
                            PopupHeight = 550,
                            ShowScrollBars = true,
                            PopupResizable = true,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                Name = "storageType",
                                                Value = new StringValueWrapper("Public")
                                            },
                                        new MVCViewArgument() {
                                                Name = "stayHere",
                                                Value = new StringValueWrapper("true")
                                            },
                                        new MVCViewArgument() {
                                                Name = "disableAlternateUpload",
                                                Value = new StringValueWrapper("true")
                                            },
                                        new MVCViewArgument() {
                                                Name = "whiteListIds",
                                                Value = this.Model.WhiteListIds
                                            }}),
                            CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SkinLogoUploader", "SelectCompanyLogo", false)
                        });
                // Same service action configuration key as the upload button, applied to this
                // button.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentAlternateUpload.SingleInclude"}, 
                    _btnAdjustLogoContainer_ChangeLogo);
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>PreviewLogo</code>
        /// </summary>        
        public virtual void InitializePreviewLogoElement() {
            if (this._divPreviewLogo == null) {
                // Preview column of the with-logo panel, with the same float, margin class and
                // inline size as its no-logo counterpart.
                this._divPreviewLogo = new MVCViewDiv() {
                        Controller = this,
                        Id = "divPreviewLogo",
                        CssClass = "pull-left MarginLeft10",
                        ParentElement = this._divContentWithLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                this._divPreviewLogo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
                this._divPreviewLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Render order: title, break, message, spaced break, then three preview boxes
                // separated by MarginBottom breaks.
                InitializePreviewLogo_TitleElement();
                _divPreviewLogo.ChildElements.Add(_spnPreviewLogo_Title);
                InitializePreviewLogoPreviewLogo_BreakLine1Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogoBrkPreviewLogo_BreakLine1);
                InitializePreviewLogo_MessageElement();
                _divPreviewLogo.ChildElements.Add(_spnPreviewLogo_Message);
                InitializePreviewLogoPreviewLogo_BreakLine2Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogoBrkPreviewLogo_BreakLine2);
                InitializePreviewLogo_ImageContainer_64Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogo_ImageContainer_64);
                InitializePreviewLogoPreviewLogo_BreakLine3Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogoBrkPreviewLogo_BreakLine3);
                InitializePreviewLogo_ImageContainer_40Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogo_ImageContainer_40);
                InitializePreviewLogoPreviewLogo_BreakLine4Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogoBrkPreviewLogo_BreakLine4);
                InitializePreviewLogo_ImageContainer_24Element();
                _divPreviewLogo.ChildElements.Add(_divPreviewLogo_ImageContainer_24);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>PreviewLogo_Title</code>
        /// </summary>        
        public virtual void InitializePreviewLogo_TitleElement() {
            if (this._spnPreviewLogo_Title == null) {
                StringValueWrapper valueWrapper = new StringValueWrapper("Preview");
                this._spnPreviewLogo_Title = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnPreviewLogo_Title") {
                        Controller = this,
                        Id = "spnPreviewLogo_Title",
                        CssClass = "Bold FullWidth",
                        ParentElement = this._divPreviewLogo,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnPreviewLogo_Title.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnPreviewLogo_Title.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnPreviewLogo_Title.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkPreviewLogo_BreakLine1</code>
        /// </summary>        
        public virtual void InitializePreviewLogoPreviewLogo_BreakLine1Element() {
            if (this._divPreviewLogoBrkPreviewLogo_BreakLine1 == null) {
                this._divPreviewLogoBrkPreviewLogo_BreakLine1 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divPreviewLogo_brkPreviewLogo_BreakLine1",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>PreviewLogo_Message</code>
        /// </summary>        
        public virtual void InitializePreviewLogo_MessageElement() {
            if (this._spnPreviewLogo_Message == null) {
                // Message for the with-logo preview column.
                StringValueWrapper valueWrapper = new StringValueWrapper("How your logo will be presented across the platform.");
                this._spnPreviewLogo_Message = new MVCViewSpan("Community.Administration.SkinLogoUploader.spnPreviewLogo_Message") {
                        Controller = this,
                        Id = "spnPreviewLogo_Message",
                        CssClass = "FullWidth",
                        ParentElement = this._divPreviewLogo,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_spnPreviewLogo_Message.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnPreviewLogo_Message.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnPreviewLogo_Message.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkPreviewLogo_BreakLine2</code>
        /// </summary>        
        public virtual void InitializePreviewLogoPreviewLogo_BreakLine2Element() {
            if (this._divPreviewLogoBrkPreviewLogo_BreakLine2 == null) {
                this._divPreviewLogoBrkPreviewLogo_BreakLine2 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divPreviewLogo_brkPreviewLogo_BreakLine2",
                        CssClass = "MarginBottom",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>PreviewLogo_ImageContainer_64</code>
        /// </summary>        
        public virtual void InitializePreviewLogo_ImageContainer_64Element() {
            if (this._divPreviewLogo_ImageContainer_64 == null) {
                // Empty div with the classes img-preview and img-preview-100; no image element is
                // added to it here.
                this._divPreviewLogo_ImageContainer_64 = new MVCViewDiv() {
                        Controller = this,
                        Id = "divPreviewLogo_ImageContainer_64",
                        CssClass = "img-preview img-preview-100",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkPreviewLogo_BreakLine3</code>
        /// </summary>        
        public virtual void InitializePreviewLogoPreviewLogo_BreakLine3Element() {
            if (this._divPreviewLogoBrkPreviewLogo_BreakLine3 == null) {
                this._divPreviewLogoBrkPreviewLogo_BreakLine3 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divPreviewLogo_brkPreviewLogo_BreakLine3",
                        CssClass = "MarginBottom",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>PreviewLogo_ImageContainer_40</code>
        /// </summary>        
        public virtual void InitializePreviewLogo_ImageContainer_40Element() {
            if (this._divPreviewLogo_ImageContainer_40 == null) {
                // Empty div classed img-preview img-preview-40, built like the box above.
                this._divPreviewLogo_ImageContainer_40 = new MVCViewDiv() {
                        Controller = this,
                        Id = "divPreviewLogo_ImageContainer_40",
                        CssClass = "img-preview img-preview-40",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>brkPreviewLogo_BreakLine4</code>
        /// </summary>        
        public virtual void InitializePreviewLogoPreviewLogo_BreakLine4Element() {
            if (this._divPreviewLogoBrkPreviewLogo_BreakLine4 == null) {
                this._divPreviewLogoBrkPreviewLogo_BreakLine4 = new MVCViewBreakline() {
                        Controller = this,
                        Id = "divPreviewLogo_brkPreviewLogo_BreakLine4",
                        CssClass = "MarginBottom",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>PreviewLogo_ImageContainer_24</code>
        /// </summary>        
        public virtual void InitializePreviewLogo_ImageContainer_24Element() {
            if (this._divPreviewLogo_ImageContainer_24 == null) {
                // Empty div classed img-preview img-preview-24, the last child of the preview
                // column.
                this._divPreviewLogo_ImageContainer_24 = new MVCViewDiv() {
                        Controller = this,
                        Id = "divPreviewLogo_ImageContainer_24",
                        CssClass = "img-preview img-preview-24",
                        ParentElement = this._divPreviewLogo
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>BottomButtons</code>
        /// </summary>        
        public virtual void InitializeBottomButtonsElement() {
            if (this._divBottomButtons == null) {
                // Button row under the content, parented directly to the form, after the content
                // div.
                this._divBottomButtons = new MVCViewDiv() {
                        Controller = this,
                        Id = "divBottomButtons",
                        CssClass = "FullWidth ClearBoth",
                        ParentElement = this._frmSkinLogoUploader
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                // Fixed inline height of 40 px for the button row.
                this._divBottomButtons.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height:40px");
                this._divBottomButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #region ChildElements
                // Confirm is added before Cancel. Both use Bootstrap's pull-right, which floats
                // each element right, so Confirm ends up rightmost.
                InitializeSavePictureElement();
                _divBottomButtons.ChildElements.Add(_btnSavePicture);
                InitializeCancelElement();
                _divBottomButtons.ChildElements.Add(_btnCancel);
                #endregion
                
            }
        }
        
        /// <summary>
        /// Initialize element <code>SavePicture</code>
        /// </summary>        
        public virtual void InitializeSavePictureElement() {
            if (this._btnSavePicture == null) {
                StringValueWrapper valueWrapper = new StringValueWrapper("Confirm");
                // IsEnabled is computed once, when the button is built, from SkinLogoValidating.
                // Unlike the IsVisible delegates, it does not follow later changes to the node
                // until the elements are cleaned and rebuilt. Example: the value is true at build
                // time, so the button stays disabled.
                this._btnSavePicture = new MVCViewButton("Community.Administration.SkinLogoUploader.btnSavePicture") {
                        Controller = this,
                        Id = "btnSavePicture",
                        CssClass = "pull-right btn btn-sm btn-main MarginLeft6",
                        IsEnabled = !this.Model.SkinLogoValidating.Value.Value,
                        ParentElement = this._divBottomButtons,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_btnSavePicture.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _btnSavePicture.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _btnSavePicture.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                #region Triggers
                // Posts the form by AJAX to this controller's Save action: BypassFormSubmit is
                // false and BlockForm is set.
                this._btnSavePicture.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "Save",
                            UseAjax = true,
                            BlockForm = true
                        });
                // The configuration key SkinLogoUploader.Save matches the credit key that Save
                // checks.
                this.GetServiceActionConfiguration(new string[] {
                            "SkinLogoUploader.Save"}, 
                    _btnSavePicture);
                #endregion
            }
        }
        
        /// <summary>
        /// Initialize element <code>Cancel</code>
        /// </summary>        
        public virtual void InitializeCancelElement() {
            if (this._btnCancel == null) {
                StringValueWrapper valueWrapper = new StringValueWrapper("Cancel");
                this._btnCancel = new MVCViewButton("Community.Administration.SkinLogoUploader.btnCancel") {
                        Controller = this,
                        Id = "btnCancel",
                        CssClass = "pull-right btn btn-sm MarginLeft6",
                        ParentElement = this._divBottomButtons,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper
                        #region HtmlAttributes
                        #endregion
                        #region Extensible Properties
                        #endregion  
                    };
                #region SentenceAttribute
                if (_btnCancel.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values) {
                        sentenceValues.Add(new {
                                    SentenceValue = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                #region Triggers
                // Calls Cancel by AJAX GET with BlockForm set. No form data is sent, and Cancel
                // takes no arguments.
                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "SkinLogoUploader",
                            ActionName = "Cancel",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get
                        });
                // Key SkinLogoUploader.Cancel, the same one Cancel uses for its credit check.
                this.GetServiceActionConfiguration(new string[] {
                            "SkinLogoUploader.Cancel"}, 
                    _btnCancel);
                #endregion
            }
        }
        #endregion
        #region Initialization Methods
        
        /// <inheritdoc/>              
        public override void InitializeElements() {
            // Base elements are built first, then the form tree, then the
            // OnAfterInitializeElements hook, which therefore sees every element field of this
            // class built.
            base.InitializeElements();
            #region Initialize Elements
            // Building the form builds the whole tree through nested calls; nothing else is built
            // directly here.
            InitializeSkinLogoUploaderElement();
            #endregion
            
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Carries out initialization of <code>PerspectivePlaceholder</code> default value for the active perspective.
        /// </summary>
        /// <param name='key'>the validation key</param>
        /// <param name='element'>the element requesting initialization</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            {
                // Returns null for every perspective. Model must be non-null, because
                // CurrentPerspective is read first.
                IValueWrapper<string> __expressionResult = null;
                SkinLogoUploaderPerspectiveEnum perspective = this.Model.CurrentPerspective;
                return __expressionResult;
            }
        }
        
        /// <summary>
        /// Carries out initialization of <code>PerspectivePlaceholder</code> default helptext for the active perspective.
        /// </summary>
        /// <param name='key'>the validation key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            {
                // Same shape as the placeholder-value method: it reads the perspective and returns
                // null.
                IValueWrapper<string> __expressionResult = null;
                SkinLogoUploaderPerspectiveEnum perspective = this.Model.CurrentPerspective;
                return __expressionResult;
            }
        }
        
        /// <summary>
        /// Carries out initialization of <code>PerspectivePlaceholder</code> default tooltip for the active perspective.
        /// </summary>
        /// <param name='key'>the validation key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            {
                // Also returns null for every perspective after reading it.
                IValueWrapper<string> __expressionResult = null;
                SkinLogoUploaderPerspectiveEnum perspective = this.Model.CurrentPerspective;
                return __expressionResult;
            }
        }
        
        /// <summary>
        /// Clears the references to the view elements
        /// </summary>
        protected virtual void CleanElements() {
            // Nulls every element field, so the next InitializeElements builds a fresh tree. The
            // ViewData entry for the form is not removed here. A new element field must be added
            // to this list, or it will survive the reset and be reused.
            this._frmSkinLogoUploader = null;
            this._divContent = null;
            this._divContentWithNoLogo = null;
            this._divContentWithNoLogo_Subtitle = null;
            this._spnContentWithNoLogo_Subtitle_text = null;
            this._divContentWithNoLogoBrkContentWithNoLogo_Breakline1 = null;
            this._divContentWithNoLogo_AdjustLogo = null;
            this._divContentWithNoLogo_AdjustLogoContainer = null;
            this._spnContentWithNoLogo_AdjustLogoContainer_Title = null;
            this._divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_Breakline1 = null;
            this._spnContentWithNoLogo_AdjustLogoContainer_Message = null;
            this._divContentWithNoLogo_AdjustLogoContainerBrkContentWithNoLogo_AdjustLogoContainer_BreakLine2 = null;
            this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer_Box = null;
            this._divContentWithNoLogo_AdjustLogoContainer_ImageContainer = null;
            this._imgContentWithNoLogo_AdjustLogoContainer_Image = null;
            this._btnContentWithNoLogo_AdjustLogoContainer_UploadLogo = null;
            this._divContentWithNoLogo_PreviewLogo = null;
            this._spnContentWithNoLogo_PreviewLogo_Title = null;
            this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine1 = null;
            this._spnContentWithNoLogo_PreviewLogo_Message = null;
            this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine2 = null;
            this._imgContentWithNoLogo_AdjustLogoContainer_Image_100 = null;
            this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine3 = null;
            this._imgContentWithNoLogo_AdjustLogoContainer_Image_40 = null;
            this._divContentWithNoLogo_PreviewLogoBrkContentWithNoLogo_PreviewLogo_BreakLine4 = null;
            this._imgContentWithNoLogo_AdjustLogoContainer_Image_24 = null;
            this._divContentWithLogo = null;
            this._divSubtitle = null;
            this._spnSubtitle_text = null;
            this._divContentWithLogoBrkContentWithLogo_Breakline1 = null;
            this._divAdjustLogo = null;
            this._divAdjustLogoContainer = null;
            this._spnAdjustLogoContainer_Title = null;
            this._divAdjustLogoContainerBrkAdjustLogoContainer_Breakline1 = null;
            this._spnAdjustLogoContainer_Message = null;
            this._divAdjustLogoContainerBrkAdjustLogoContainer_BreakLine2 = null;
            this._divAdjustLogoContainer_ImageContainer_Box = null;
            this._divAdjustLogoContainer_ImageContainer = null;
            this._imgAdjustLogoContainer_Image = null;
            this._hdnAdjustLogoContainer_ImageContainer_Data = null;
            this._btnAdjustLogoContainer_ChangeLogo = null;
            this._divPreviewLogo = null;
            this._spnPreviewLogo_Title = null;
            this._divPreviewLogoBrkPreviewLogo_BreakLine1 = null;
            this._spnPreviewLogo_Message = null;
            this._divPreviewLogoBrkPreviewLogo_BreakLine2 = null;
            this._divPreviewLogo_ImageContainer_64 = null;
            this._divPreviewLogoBrkPreviewLogo_BreakLine3 = null;
            this._divPreviewLogo_ImageContainer_40 = null;
            this._divPreviewLogoBrkPreviewLogo_BreakLine4 = null;
            this._divPreviewLogo_ImageContainer_24 = null;
            this._divBottomButtons = null;
            this._btnSavePicture = null;
            this._btnCancel = null;
        }
        #endregion
        #region Initialization Methods
        /// <summary>
        /// Sets the default Values of the Input Elements
        /// </summary>        
        protected override void SetModelDefaultValues() {
            // Gives SkinLogoValidating the value false when it holds none. The visibility lambdas
            // and the Confirm button read it through .Value.Value and need a value there.
            if ((this.Model.SkinLogoValidating.HasValue == false)) {
                this.Model.SkinLogoValidating.Value = false;
            }
        }
        
        /// <summary>
        /// Initializes the model attributes
        /// </summary>        
        protected override void InitializeModelAttributes() {
        }
        #endregion
        #region Elements properties
        #endregion
        #region Model Internals
        #endregion
        #region MVC Actions
        
        /// <summary>
        /// Executes component handler of <code>Save</code>
        /// </summary>        
        public ActionResult Save(FormCollection frmData) {
            #region ModelInstanciation
            // Without model storage and with no model yet, InitializeModel builds one; otherwise
            // the existing Model is used as it is. UpdateValueNodes runs next, before the credit
            // check, so posted values are applied even if the action is then refused.
            if ((this.ModelStorageEnabled == false)&& (this.Model == null)) {
                this.InitializeModel();
            }
            #endregion
            // Update Value Nodes
            this.UpdateValueNodes(frmData);
            #region Update ValueNode which has referenceData and preserveOldValue = false
            this.SkinLogoUploaderUpdateReferenceDataVersionNorm();
            #endregion
            // Declare result
            ActionResult result = new EmptyResult();
            // Check if there are credits to perform action
            if (this.HasCreditsToPerformAction("SkinLogoUploader.Save")) {
                // Execute Before Action Meta Action
                if (this.ExecuteBeforeActionMetaAction("Save")) {
                    // Execute Save
                    result = this.SaveInternal(frmData);
                    // Execute After Action Meta Action
                    this.ExecuteAfterActionMetaAction("Save");
                    // View Usage of Action in Service
                    if (this.IsActionSuccesful()) {
                        // Usage is recorded only after SaveInternal has run and IsActionSuccesful
                        // reports success. The key is ScreenCode plus ".SkinLogoUploader.Save".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinLogoUploader.Save", "SkinLogoUploader", "Community");
                    }
                }
                else {
                    // The before-action check failed. A message is queued, and only a full-page
                    // request re-renders the view; an AJAX request gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    // If the current request is not an AJAX request, we need to navigate
                    // to the current URL to force a deserialization of the current model, cleaning up the current
                    // click and ensuring that the Web application and service are in the same state
                    if (!HttpContext.Request.IsAjaxRequest()) {
                        // Initialize Elements
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Not enough credits: handled the same way, with the credits message instead.
                this.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // EmptyResult, unless SaveInternal or a non-AJAX fallback replaced it.
            return result;
        }
        
        /// <summary>
        /// Executes component handler of <code>Save</code>
        /// </summary>        
        protected virtual ActionResult SaveInternal(FormCollection frmData) {
            // Rebuilds the elements and re-renders the view with the current model. An override
            // can place the save work here while Save keeps handling credits and meta actions
            // around it.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Executes component handler of <code>CheckLogo</code>
        /// </summary>        
        public ActionResult CheckLogo(FormCollection frmData) {
            #region ModelInstanciation
            // Same model bootstrap as Save, followed by applying the posted values.
            if ((this.ModelStorageEnabled == false)&& (this.Model == null)) {
                this.InitializeModel();
            }
            #endregion
            // Update Value Nodes
            this.UpdateValueNodes(frmData);
            // Convert.ToInt16 on the raw form text. A missing field gives 0, "3" gives 3,
            // non-numeric text throws FormatException, and a value beyond 32767 throws
            // OverflowException. This runs before the credit check, so the count is set even if
            // the action is refused.
            this._checkLogoTryNumber = Convert.ToInt16(this.Request.Form["tryNumber"]);
            #region Update ValueNode which has referenceData and preserveOldValue = false
            this.SkinLogoUploaderUpdateReferenceDataVersionNorm();
            #endregion
            // Declare result
            ActionResult result = new EmptyResult();
            // Check if there are credits to perform action
            if (this.HasCreditsToPerformAction("SkinLogoUploader.CheckLogo")) {
                // Execute Before Action Meta Action
                if (this.ExecuteBeforeActionMetaAction("CheckLogo")) {
                    // Execute CheckLogo
                    result = this.CheckLogoInternal(frmData);
                    // Execute After Action Meta Action
                    this.ExecuteAfterActionMetaAction("CheckLogo");
                    // View Usage of Action in Service
                    if (this.IsActionSuccesful()) {
                        // Recorded under ScreenCode plus ".SkinLogoUploader.CheckLogo", only after
                        // a successful run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinLogoUploader.CheckLogo", "SkinLogoUploader", "Community");
                    }
                }
                else {
                    // Same failure handling as Save: a message, and a re-render only for a
                    // non-AJAX request.
                    this.AddExecuteBeforeActionFailedMessage("CheckLogo");
                    // If the current request is not an AJAX request, we need to navigate
                    // to the current URL to force a deserialization of the current model, cleaning up the current
                    // click and ensuring that the Web application and service are in the same state
                    if (!HttpContext.Request.IsAjaxRequest()) {
                        // Initialize Elements
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Executes component handler of <code>CheckLogo</code>
        /// </summary>        
        protected virtual ActionResult CheckLogoInternal(FormCollection frmData) {
            // Rebuilds the elements and re-renders; CheckLogoTryNumber already holds the parsed
            // count when this runs.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Fills the model with the exposed form data
        /// </summary>        
        public virtual void FillModelWithSkinLogoUploaderFormData(System.Web.Mvc.FormCollection frmData) {
            // Custom code goes here
        }
        
        #region Update VersionNorm
        
        private void SkinLogoUploaderUpdateReferenceDataVersionNorm() {
        }
        #endregion
        #region Update extensible attributes
        private void SkinLogoUploaderExtensibleAttributesUpdate() {
        }
        #endregion
        #endregion
        #region Controller Helpers
        
        protected override SkinLogoUploaderModel CreateModel() {
            // Builds a model from the two nullable fields. Unlike Index and Change, no Admin
            // fallback is applied here.
            return new SkinLogoUploaderModel(this._currentInitAction, this._currentPerspective);
        }
        #endregion
        #region Index Actions
        /// <summary>
        /// Executes component handler of <code>Index</code>
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index() {
            // With model storage enabled, every GET starts from a new model with InitAction Index.
            // The order is: before hook, construction, after hook, attributes, defaults.
            if ((this.ModelStorageEnabled == true)) {
                this.BeforeModelInstanciation();
                // Perspective is _currentPerspective when it has a value, otherwise Admin.
                this.Model = new SkinLogoUploaderModel(SkinLogoUploaderInitActionEnum.Index, this._currentPerspective.HasValue ? this._currentPerspective.Value : SkinLogoUploaderPerspectiveEnum.Admin);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Defaults run last, so SkinLogoValidating has a value before IndexInternal builds
                // the elements.
                this.SetModelDefaultValues();
            }
            // Declare result
            ActionResult result = new EmptyResult();
            // Check if there are credits to perform action
            if (this.HasCreditsToPerformAction("SkinLogoUploader.Index")) {
                // Execute Before Action Meta Action
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    // Execute Index
                    result = this.IndexInternal();
                    // Execute After Action Meta Action
                    this.ExecuteAfterActionMetaAction("Index");
                    // View Usage of Action in Service
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SkinLogoUploader.Index"), "SkinLogoUploader", "Community");
                    }
                }
                else {
                    // Before-action failure on Index: the message is queued, and a full-page
                    // request still gets the view.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // If the current request is not an AJAX request, we need to navigate
                    // to the current URL to force a deserialization of the current model, cleaning up the current
                    // click and ensuring that the Web application and service are in the same state
                    if (!HttpContext.Request.IsAjaxRequest()) {
                        // Initialize Elements
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Executes component handler of <code>Index</code>
        /// </summary>        
        protected virtual ActionResult IndexInternal() {
            // Loads the model first. If that started a redirect, an empty result is returned
            // without building elements.
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // AvoidInitializingElements skips both the element tree and the view actions, but the
            // view is still returned.
            if (!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Composes the HyperLink to this screen that will be used by the triggers
        /// </summary>        
        protected virtual string GetIndexHyperLink() {
            StringBuilder link = new StringBuilder();
            // Example: with perspective Admin, the link is
            // Administration/SkinLogoUploader/Index?Perspective=Admin, because AppendFormat writes
            // the enum value by name.
            link.Append("Administration/SkinLogoUploader/Index");
            link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return link.ToString();
        }
        #endregion
        #region Change Actions
        /// <summary>
        /// Executes component handler of <code>Change</code>
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Change(string logoImage, string logoCropData, string logoFileId) {
            // The arguments are stored before any model exists, because
            // FillInitModelRequestMessage reads these fields when the init request is filled.
            this._changeLogoImage = logoImage;
            this._changeLogoCropData = logoCropData;
            this._changeLogoFileId = logoFileId;
            // A fresh model is built only under model storage; the arguments above are kept in
            // either case.
            if ((this.ModelStorageEnabled == true)) {
                this.BeforeModelInstanciation();
                // Change uses the same Admin fallback as Index, with InitAction Change.
                this.Model = new SkinLogoUploaderModel(SkinLogoUploaderInitActionEnum.Change, this._currentPerspective.HasValue ? this._currentPerspective.Value : SkinLogoUploaderPerspectiveEnum.Admin);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound arguments are processed after the attributes and before the defaults. The
                // method is empty here and can be overridden.
                this.ProcessChangeBoundArguments();
                this.SetModelDefaultValues();
                // Only Change updates the current context URL, after the defaults; Index does not
                // call it.
                this.UpdateCurrentContextUrl();
            }
            // Declare result
            ActionResult result = new EmptyResult();
            // Check if there are credits to perform action
            if (this.HasCreditsToPerformAction("SkinLogoUploader.Change")) {
                // Execute Before Action Meta Action
                if (this.ExecuteBeforeActionMetaAction("Change")) {
                    // Execute Change
                    result = this.ChangeInternal();
                    // Execute After Action Meta Action
                    this.ExecuteAfterActionMetaAction("Change");
                    // View Usage of Action in Service
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SkinLogoUploader.Change"), "SkinLogoUploader", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Change");
                    // If the current request is not an AJAX request, we need to navigate
                    // to the current URL to force a deserialization of the current model, cleaning up the current
                    // click and ensuring that the Web application and service are in the same state
                    if (!HttpContext.Request.IsAjaxRequest()) {
                        // Initialize Elements
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Executes component handler of <code>Change</code>
        /// </summary>        
        protected virtual ActionResult ChangeInternal() {
            // Same flow as IndexInternal; the stored arguments reach the service through the init
            // request.
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Process bound action arguments to <code>Change</code>
        /// </summary>        
        protected virtual void ProcessChangeBoundArguments() {
            // Custom code goes here
        }
        
        /// <summary>
        /// Composes the HyperLink to this screen that will be used by the triggers
        /// </summary>        
        protected virtual string GetChangeHyperLink() {
            StringBuilder link = new StringBuilder();
            // Example with perspective Admin:
            // Administration/SkinLogoUploader/Change?Perspective=Admin. The three Change arguments
            // are not part of this link.
            link.Append("Administration/SkinLogoUploader/Change");
            link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return link.ToString();
        }
        #endregion
        #region Controller Helpers
        
        protected override string GetHyperLink() {
            string target = null;
            if ((this.Model != null)) {
                // Chooses the link by InitAction: Index and Change each map to their own builder.
                // Any other action, or no model, gives null.
                if ((this.Model.InitAction == SkinLogoUploaderInitActionEnum.Index)) {
                    target = this.GetIndexHyperLink();
                }
                else {
                    if ((this.Model.InitAction == SkinLogoUploaderInitActionEnum.Change)) {
                        target = this.GetChangeHyperLink();
                    }
                }
            }
            return target;
        }
        
        protected override string GetPageId() {
            string pageId = null;
            if ((this.Model != null)) {
                // With a model, the page id is set only for the Admin perspective and is null
                // otherwise; with no model, the same id is returned.
                if ((this.Model.CurrentPerspective == SkinLogoUploaderPerspectiveEnum.Admin)) {
                    pageId = "12000076";
                }
            }
            else {
                pageId = "12000076";
            }
            return pageId;
        }
        
        protected override string GetPackageId() {
            string packageId = null;
            // Requires a model in the Admin perspective. A null model gives null here, unlike
            // GetPageId.
            if ((this.Model != null)&& (this.Model.CurrentPerspective == SkinLogoUploaderPerspectiveEnum.Admin)) {
                packageId = "administration.12000076";
            }
            return packageId;
        }
        #endregion
        #region Cancel Actions
        /// <summary>
        /// Executes http get component handler of <code>Cancel</code>
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel() {
            // Declare result
            ActionResult result = new EmptyResult();
            // Check if there are credits to perform action
            if (this.HasCreditsToPerformAction("SkinLogoUploader.Cancel")) {
                // Execute Before Action Meta Action
                if (this.ExecuteBeforeActionMetaAction("Cancel")) {
                    // Execute Cancel
                    result = this.CancelInternal();
                    // Execute After Action Meta Action
                    this.ExecuteAfterActionMetaAction("Cancel");
                    // View Usage of Action in Service
                    if (this.IsActionSuccesful()) {
                        // Cancel records its usage under ScreenCode plus
                        // ".SkinLogoUploader.Cancel", and only after success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinLogoUploader.Cancel", "SkinLogoUploader", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    // If the current request is not an AJAX request, we need to navigate
                    // to the current URL to force a deserialization of the current model, cleaning up the current
                    // click and ensuring that the Web application and service are in the same state
                    if (!HttpContext.Request.IsAjaxRequest()) {
                        // Initialize Elements
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Executes component handler of <code>Cancel</code>
        /// </summary>        
        protected virtual ActionResult CancelInternal() {
            // Rebuilds the elements and view actions and re-renders. The model is not reloaded
            // here.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        #endregion
        #region Service calls
        #region Init Model
        
        /// <summary>
        /// Internal method that calls the initModel and fills the model with the results.
        /// </summary>        
        protected override void InitModelInternal() {
            // Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as
            // it is. Otherwise the request is filled and sent inside the using block, so the
            // client is disposed before FillModel runs.
            if (this.AvoidCallingInitTransaction == false) {
                // Declare the response object
                InitSkinLogoUploaderModelResponseMessage resp = null;
                // We need to wrap all service calls with a using block in case of a WCF
                // call because we need to properly close any channel that remains open
                // if an exception occurs in the response, which will throw an exception
                // So, we need to cast the service client to IDisposable and then call to Dispose
                using (AdministrationServiceClient client = new AdministrationServiceClient()) {
                    // Create the request object
                    InitSkinLogoUploaderModelRequestMessage req = new InitSkinLogoUploaderModelRequestMessage(this.CurrentUserContext);
                    // Fill in the request message to the service model
                    this.FillInitModelRequestMessage(req);
                    // Call the service
                    resp = client.InitSkinLogoUploaderModel(req);
                }
                // Fill in the local service model with the response provided by the Service
                this.FillModel(resp);
                // The page name comes from the screen label for ScreenCode and is set after
                // FillModel; FillModel does not touch it.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, ""));
            }
        }
        
        /// <summary>
        /// Fills the current model with the values present in the InitSkinLogoUploaderModelResponse service message.
        /// </summary>
        /// <param name="resp">The service message response object</param>
        protected virtual void FillModel(InitSkinLogoUploaderModelResponseMessage resp) {
            // Copy the SkinLogoPath from the service field or result value
            if (resp.SkinLogoPath != null) {
                // Each response field is copied only when it is non-null, into both Value and
                // OriginalValue, so the loaded value becomes the node's baseline. A null field
                // leaves the model's earlier value, such as a default, in place.
                this.Model.SkinLogoPath.Value = resp.SkinLogoPath;
                this.Model.SkinLogoPath.OriginalValue = this.Model.SkinLogoPath.Value;
            }
            // Copy the LogoImage from the service field or result value
            if (resp.LogoImage != null) {
                this.Model.LogoImage.Value = resp.LogoImage;
                this.Model.LogoImage.OriginalValue = this.Model.LogoImage.Value;
            }
            // Copy the LogoFileId from the service field or result value
            if (resp.LogoFileId != null) {
                this.Model.LogoFileId.Value = resp.LogoFileId;
                this.Model.LogoFileId.OriginalValue = this.Model.LogoFileId.Value;
            }
            // Copy the ImageData from the service field or result value
            if (resp.ImageData != null) {
                // ImageData follows the same rule; the hidden input and its node identifier are
                // tied to this node.
                this.Model.ImageData.Value = resp.ImageData;
                this.Model.ImageData.OriginalValue = this.Model.ImageData.Value;
            }
            // Copy the WhiteListIds from the service field or result value
            if (resp.WhiteListIds != null) {
                // WhiteListIds is the node passed as whiteListIds to both upload popups.
                this.Model.WhiteListIds.Value = resp.WhiteListIds;
                this.Model.WhiteListIds.OriginalValue = this.Model.WhiteListIds.Value;
            }
            // Copy the SkinLogoPathTemp from the service field or result value
            if (resp.SkinLogoPathTemp != null) {
                // The Temp variants follow the same null rule as the fields above.
                this.Model.SkinLogoPathTemp.Value = resp.SkinLogoPathTemp;
                this.Model.SkinLogoPathTemp.OriginalValue = this.Model.SkinLogoPathTemp.Value;
            }
            // Copy the LogoImageTemp from the service field or result value
            if (resp.LogoImageTemp != null) {
                this.Model.LogoImageTemp.Value = resp.LogoImageTemp;
                this.Model.LogoImageTemp.OriginalValue = this.Model.LogoImageTemp.Value;
            }
            // Copy the LogoFileIdTemp from the service field or result value
            if (resp.LogoFileIdTemp != null) {
                this.Model.LogoFileIdTemp.Value = resp.LogoFileIdTemp;
                this.Model.LogoFileIdTemp.OriginalValue = this.Model.LogoFileIdTemp.Value;
            }
            // We only want to copy the value when it is not null. If it is null, it might means
            // that there was no entity available on the Service side to be loaded.
            if (resp.SkinLogoWidth != null) {
                // Width and height follow the same rule; a null width keeps whatever the model
                // held before.
                this.Model.SkinLogoWidth.Value = resp.SkinLogoWidth;
                this.Model.SkinLogoWidth.OriginalValue = this.Model.SkinLogoWidth.Value;
            }
            // We only want to copy the value when it is not null. If it is null, it might means
            // that there was no entity available on the Service side to be loaded.
            if (resp.SkinLogoHeight != null) {
                this.Model.SkinLogoHeight.Value = resp.SkinLogoHeight;
                this.Model.SkinLogoHeight.OriginalValue = this.Model.SkinLogoHeight.Value;
            }
            // We only want to copy the value when it is not null. If it is null, it might means
            // that there was no entity available on the Service side to be loaded.
            if (resp.SkinLogoValidating != null) {
                // A non-null SkinLogoValidating from the service replaces the false default. That
                // value then drives the button visibility and the Confirm enabled state when the
                // elements are built.
                this.Model.SkinLogoValidating.Value = resp.SkinLogoValidating;
                this.Model.SkinLogoValidating.OriginalValue = this.Model.SkinLogoValidating.Value;
            }
            // Called after all the copies, so the hook sees the complete response applied to the
            // model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the request message that will be send to the Service to initialize the model with the
        /// data of the local model
        /// </summary>
        /// <param name="req">The Service request message object</param>
        protected virtual void FillInitModelRequestMessage(InitSkinLogoUploaderModelRequestMessage req) {
            // Only for InitAction Change are the three stored arguments and the action name sent.
            // For Index the request carries only what its constructor set from the user context.
            if ((this.Model.InitAction == AlneDex.Mvc.Community.Administration.Models.SkinLogoUploaderInitActionEnum.Change)) {
                req.LogoImage = this._changeLogoImage;
                req.LogoCropData = this._changeLogoCropData;
                req.LogoFileId = this._changeLogoFileId;
                // The action name is the enum member's name, "Change".
                req.ControllerInitActionName = AlneDex.Mvc.Community.Administration.Models.SkinLogoUploaderInitActionEnum.Change.ToString();
            }
        }
        #endregion
        #region Queries With Range

        #endregion
        #endregion
    }
}
