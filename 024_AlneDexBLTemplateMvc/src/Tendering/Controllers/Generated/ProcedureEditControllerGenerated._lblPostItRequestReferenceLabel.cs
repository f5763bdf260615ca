/*
 * Builds part of a procedure edit page's post-it area as view elements: a request state span, an
 * edit button, a reference div holding a label and a span, a request type span and two breaklines.
 * Each initializer creates its element only while its field is still null, copies its text from
 * Model, and registers it with AddViewElementInstance under a fixed key. When an element's text is
 * a StringFormatValueWrapper, its format values are also written to a data-sentencevalues
 * attribute as JSON. Parent fields such as _divPostItHeader and _divPostItContainer are read when
 * an initializer runs, so they should already be assigned by then.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.Client;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Shared.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Models;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;


    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Label shown before the reference value; created by
        /// InitializePostItRequestReferenceLabelElement and held as a child of the reference div.
        /// </summary>
        protected MVCViewLabel _lblPostItRequestReferenceLabel;
        /// <summary>
        /// Span holding the current request's reference; created by
        /// InitializePostItRequestReferenceElement and held as a child of the reference div.
        /// </summary>
        protected MVCViewSpan _spnPostItRequestReference;

        #region InitializeViewElementControls

        /// <summary>
        /// Creates the span for the current request's state inside the post-it header; the null
        /// check makes repeated calls reuse the first instance and register it only once.
        /// </summary>
        public virtual void InitializePostItRequestStateElement()
        {
            if (_spnPostItRequestState == null)
            {
                _spnPostItRequestState = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnPostItRequestState",
                    CssClass = "Grey_4 Bold Italic UpperCase DisplayInlineBlock",
                    ParentElement = _divPostItHeader
                };

                // The && short-circuits, so StateLabel is read only when CurrentRequest has a
                // value; with no current request, or a request without a state label, Text becomes
                // null.
                _spnPostItRequestState.Text = Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.StateLabel.HasValue ? Model.CurrentRequest.Value.StateLabel : null;


                // A null Text fails this type test, so no data-sentencevalues attribute is added
                // in that case.
                if (_spnPostItRequestState.Text is StringFormatValueWrapper) 
                {

                    var sentenceValues = new List<object>();

                    var valueWrapper = _spnPostItRequestState.Text as StringFormatValueWrapper;
                    foreach (var value in valueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty attrName, and a value
                        // without content becomes an empty string; for example, values "A" and an
                        // empty one give [{attrName:"",attValue:"A"},{attrName:"",attValue:""}].
                        sentenceValues.Add(new { attrName = string.Empty, attValue = (value.HasValue ? value.Value : string.Empty) });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string that can be
                    // stored as an HTML attribute value.
                    _spnPostItRequestState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }

                 
                // The key passed here is the name under which the element is registered with the
                // controller.
                AddViewElementInstance("PostItRequestState", _spnPostItRequestState);
            }
        }

    
        /// <summary>
        /// Creates the edit button in the post-it header and attaches a trigger that opens a modal
        /// support view for editing the post-it.
        /// </summary>
        public virtual void InitializeButtonEditPostItElement()
        {
            if (_btnButtonEditPostIt == null)
            {

                // A single wrapper instance is shared by help text, title and text, so all three
                // show the same "edit" string.
                var labelValueWrapper = new StringValueWrapper("edit");


                // The constructor argument is a screen code string, matching the ScreenCode format
                // used for the confirmation message below.
                _btnButtonEditPostIt = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnButtonEditPostIt")
                {
                    Controller = this,
                    Id = "btnButtonEditPostIt",
                    CssClass = "PostItEditIcon WidthPixel50 PaddingLeft17px FloatRight btn-link Blue_1 PaddingTop0 MarginTop0 DisplayInlineBlock",
                   ParentElement = _divPostItHeader,
                    HelpText = labelValueWrapper,
                    Title = labelValueWrapper,
                    Text = labelValueWrapper

                };



                if (_btnButtonEditPostIt.Text is StringFormatValueWrapper) 
                {

                    var sentenceValues = new List<object>();

                    var valueWrapper = _btnButtonEditPostIt.Text as StringFormatValueWrapper;
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { attrName = string.Empty, attValue = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _btnButtonEditPostIt.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }

                 


               
    
                 
                // The trigger opens a 300-pixel-high modal that loads the View action of
                // EditBuyerDossierForProcedureEditSupport in AREA_NAME. Esc and modal closing are
                // disabled, and a confirmation message is shown first. Title is read from
                // Model.SupportViewTitle once, when the trigger is built. CallBackUrl points to
                // the RefreshPostIt action for the current model key.
                _btnButtonEditPostIt.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                     
            ModalDialogId = "EditBuyerDossier",
                    Title = Model.SupportViewTitle.Value,
                    DialogHeight = 300,
                    ScrollBar = false,
                    EscClose= false,
                    ModalClose= false,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "EditBuyerDossierForProcedureEditSupport",
                    ActionName = "View",
                    ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.ProcedureEdit.confMsg_ButtonEditPostIt",
                        ScopeCode = SentenceTypeDataContract.Confirmation,
                        DefaultValue = new StringValueWrapper("Please verify if you saved all the entered information before editing the post-it. Otherwise you will lose all the information that you have entered. Do you want to continue?")
                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "RefreshPostIt", false)
                 });
                
                
                // Registered only after the click trigger is added, so the stored instance already
                // carries it.
                AddViewElementInstance("ButtonEditPostIt", _btnButtonEditPostIt);
            }
        }

    
        /// <summary>
        /// Creates the div that groups the reference label and the reference span inside the
        /// post-it container.
        /// </summary>
        public virtual void InitializeDivReferenceElement()
        {
            if (_divDivReference == null)
            {
                _divDivReference = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivReference",
                    ParentElement = _divPostItContainer
                };
                // The child collection must exist before the two Add calls below, which would
                // otherwise have nothing to add to.
                _divDivReference.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                             
                // _divDivReference is assigned above before the child initializers run, so their
                // ParentElement points at this div. Adding the label before the span sets their
                // order in the collection, which puts "REF: " ahead of the value.
                InitializePostItRequestReferenceLabelElement();
                _divDivReference.ChildElements.Add(_lblPostItRequestReferenceLabel);
                InitializePostItRequestReferenceElement();
                _divDivReference.ChildElements.Add(_spnPostItRequestReference);
                // The div is registered after its children, each of which has already registered
                // itself under its own key.
                AddViewElementInstance("DivReference", _divDivReference);
            }
        }

    
        /// <summary>
        /// Creates the "REF: " label; its ParentElement takes whatever _divDivReference holds at
        /// call time, which is set when called from InitializeDivReferenceElement.
        /// </summary>
        public virtual void InitializePostItRequestReferenceLabelElement()
        {
            if (_lblPostItRequestReferenceLabel == null)
            {

                var labelValueWrapper = new StringValueWrapper("REF: ");


                _lblPostItRequestReferenceLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblPostItRequestReferenceLabel")
                {
                    Controller = this,
                    Id = "lblPostItRequestReferenceLabel",
                    CssClass = "Grey_2 Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // This lambda sits inside a DelegateValueWrapper, so visibility follows
                        // Model.CurrentRequest each time the value is evaluated rather than only
                        // when the label is built; with no current request, the label is hidden.
                        return Model.CurrentRequest.HasValue;

                    }),
                    ParentElement = _divDivReference,
                    HelpText = labelValueWrapper,
                    Title = labelValueWrapper,
                    Text = labelValueWrapper
                };



                // Text here is the plain StringValueWrapper assigned above; the attribute is
                // written only if it also passes this StringFormatValueWrapper test.
                if (_lblPostItRequestReferenceLabel.Text is StringFormatValueWrapper) 
                {

                    var sentenceValues = new List<object>();

                    var valueWrapper = _lblPostItRequestReferenceLabel.Text as StringFormatValueWrapper;
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { attrName = string.Empty, attValue = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _lblPostItRequestReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }

                 


                AddViewElementInstance("PostItRequestReferenceLabel", _lblPostItRequestReferenceLabel);
            }
        }

    
        /// <summary>
        /// Creates the span showing the current request's reference next to the label.
        /// </summary>
        public virtual void InitializePostItRequestReferenceElement()
        {
            if (_spnPostItRequestReference == null)
            {
                _spnPostItRequestReference = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnPostItRequestReference",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    ParentElement = _divDivReference
                };

                // The same short-circuit pattern as the state span: Reference is read only when a
                // current request exists, and Text is null when either value is missing.
                _spnPostItRequestReference.Text = Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.Reference.HasValue ? Model.CurrentRequest.Value.Reference : null;


                if (_spnPostItRequestReference.Text is StringFormatValueWrapper) 
                {

                    var sentenceValues = new List<object>();

                    var valueWrapper = _spnPostItRequestReference.Text as StringFormatValueWrapper;
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { attrName = string.Empty, attValue = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _spnPostItRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }

                 
                AddViewElementInstance("PostItRequestReference", _spnPostItRequestReference);
            }
        }

    
        /// <summary>
        /// Adds a line break element to the post-it container, separating the reference row from
        /// the request type.
        /// </summary>
        public virtual void InitializePostItContainerBreakline2Element()
        {
            if (_divPostItContainerBrkBreakline2 == null)
            {
                _divPostItContainerBrkBreakline2 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline2",
                    ParentElement = _divPostItContainer
                };
                AddViewElementInstance("PostItContainerBreakline2", _divPostItContainerBrkBreakline2);
            }
        }

    
        /// <summary>
        /// Creates the span for the request type, which is filled from the model's e-procurement
        /// profile.
        /// </summary>
        public virtual void InitializePostItRequestTypeElement()
        {
            if (_spnPostItRequestType == null)
            {
                _spnPostItRequestType = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnPostItRequestType",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    ParentElement = _divPostItContainer
                };

                // Text is the profile wrapper when it has a value and null otherwise; unlike the
                // reference and state spans, this one does not depend on CurrentRequest.
                _spnPostItRequestType.Text = Model.EProcurementProfile.HasValue ? Model.EProcurementProfile : null;


                if (_spnPostItRequestType.Text is StringFormatValueWrapper) 
                {

                    var sentenceValues = new List<object>();

                    var valueWrapper = _spnPostItRequestType.Text as StringFormatValueWrapper;
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { attrName = string.Empty, attValue = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _spnPostItRequestType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }

                 
                AddViewElementInstance("PostItRequestType", _spnPostItRequestType);
            }
        }

    
        /// <summary>
        /// Adds a second line break to the post-it container after the request type span.
        /// </summary>
        public virtual void InitializePostItContainerBreakline3Element()
        {
            if (_divPostItContainerBrkBreakline3 == null)
            {
                _divPostItContainerBrkBreakline3 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline3",
                    ParentElement = _divPostItContainer
                };
                AddViewElementInstance("PostItContainerBreakline3", _divPostItContainerBrkBreakline3);
            }
        }
        #endregion InitializeViewElementControls
    }
}
