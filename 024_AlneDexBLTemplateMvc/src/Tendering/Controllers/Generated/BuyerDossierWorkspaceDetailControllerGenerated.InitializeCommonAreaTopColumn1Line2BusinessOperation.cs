/*
 * Builds part of the header area of the buyer dossier workspace detail view as a tree of view
 * elements: a right-floated div holding the business operation name, and a third line holding the
 * procedure phase and a message counter. Each initializer creates its element only when the
 * backing field is still null, wires Controller and ParentElement, sets attributes, and then calls
 * its children's initializers before adding their fields to its child collection. The child reads
 * the parent field when it is constructed, so a parent's initializer must run before its
 * children's for ParentElement to be set. Every element is registered through
 * AddViewElementInstance under a name.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Requests;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Common;
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> Designer generated class that contains: MVCViewElements definitions for partial: BuyerDossierWorkspaceDetail </summary>
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {
        #region CommonAreaTop_Column1_Line2_BusinessOperation Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewDiv Element: CommonAreaTop_Column1_Line2_BusinessOperation
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line2_BusinessOperationElement()
        {
            // The null guard makes the method idempotent: once the field is set, later calls
            // return at once and never rebuild or re-parent the element.
            if (_divCommonAreaTop_Column1_Line2_BusinessOperation == null)
            {
                // ParentElement takes whatever _divCommonAreaTop_Column1_Line2 holds right now, so
                // that div must already exist for this element to be linked to it.
                _divCommonAreaTop_Column1_Line2_BusinessOperation =  new MVCViewDiv() {
                          Controller = this
                        , Id = "divCommonAreaTop_Column1_Line2_BusinessOperation"
                        , ParentElement = _divCommonAreaTop_Column1_Line2};

                // The inline style floats the block to the right and right-aligns its text, which
                // puts the operation name on the far side of the line.
                _divCommonAreaTop_Column1_Line2_BusinessOperation.AddAttributes["style"] = new StringValueWrapper("float:right;text-align:right");

                // The child collection is created before the child initializer runs, so the Add on
                // the next lines always has a collection to add to.
                _divCommonAreaTop_Column1_Line2_BusinessOperation.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child is initialized here, after this div has been assigned, so the span's
                // ParentElement can point back to this div.
                InitializeBusinessOperationNameElement();
                _divCommonAreaTop_Column1_Line2_BusinessOperation.ChildElements.Add(_spnBusinessOperationName);
                // Registration comes after the span has registered itself in its own initializer,
                // so in this subtree the child is always registered before its parent.
                AddViewElementInstance("CommonAreaTop_Column1_Line2_BusinessOperation", _divCommonAreaTop_Column1_Line2_BusinessOperation);
            }
        }
        #endregion

        #region BusinessOperationName Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewSpan Element: BusinessOperationName
        /// </summary>
        public virtual void InitializeBusinessOperationNameElement()
        {
            // Called from the BusinessOperation div initializer; if called first on its own,
            // ParentElement takes the value the div field has at that time, and the null guard
            // stops a later call from setting it again.
            if (_spnBusinessOperationName == null)
            {
                // The Alt text comes from a separate model value, BusinessOperationNameAlt, not
                // from the name itself, so the two can differ.
                _spnBusinessOperationName = new MVCViewSpan()
                                       {
                                        Controller = this
                                       , Id = "spnBusinessOperationName"
                                       , CssClass = "ws_ellipsis"
                                       , Alt = Model.BusinessOperationNameAlt
                                       , ParentElement = _divCommonAreaTop_Column1_Line2_BusinessOperation
                                      };
                // Text is given the model's wrapper only when it holds a value; otherwise Text is
                // set to null and the format check below is skipped, since null never matches the
                // type test.
                _spnBusinessOperationName.Text = Model.BusinessOperationName.HasValue? Model.BusinessOperationName : null;
                // Only a formatted-string wrapper carries separate placeholder values, so only
                // that case gets the extra data attribute.
                if(_spnBusinessOperationName.Text is StringFormatValueWrapper)
                {
                    List<object> attributeValues = new List<object>();
                    var stringFormatValue = _spnBusinessOperationName.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue.Values)
                    {
                        // Each placeholder becomes an entry with an empty Key and its value, or an
                        // empty string when the value is missing, so the list keeps one entry per
                        // placeholder and in the same order.
                        attributeValues.Add(new{Key = String.Empty, Value = value.HasValue? value.Value : String.Empty});
                    }
                    // The list is serialized into a form fit for an HTML attribute and stored
                    // under data-sentencevalues in Attributes, a different collection from the
                    // AddAttributes used for style and ellipsisfactor.
                    _spnBusinessOperationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // The ellipsisfactor attribute goes with the ws_ellipsis class set above, and here
                // it is 4, while the procedure phase span uses 2.
                _spnBusinessOperationName.AddAttributes["ellipsisfactor"] = new StringValueWrapper("4");
                AddViewElementInstance("BusinessOperationName", _spnBusinessOperationName);
            }
        }
        #endregion

        #region CommonAreaTop_Column1_Line3 Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewDiv Element: CommonAreaTop_Column1_Line3
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line3Element()
        {
            // Same lazy pattern: an existing element is kept as it is and only a missing one is
            // built.
            if (_divCommonAreaTop_Column1_Line3 == null)
            {
                // This line div hangs directly under _divCommonAreaTop_Column1, which has to exist
                // already for the link to be made.
                _divCommonAreaTop_Column1_Line3 =  new MVCViewDiv() {
                          Controller = this
                        , Id = "divCommonAreaTop_Column1_Line3"
                        , ParentElement = _divCommonAreaTop_Column1};

                // Floating left at full width makes this line take a whole row of its own instead
                // of sharing one with the elements before it.
                _divCommonAreaTop_Column1_Line3.AddAttributes["style"] = new StringValueWrapper("float:left;width:100%;");

                _divCommonAreaTop_Column1_Line3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The counters div is the only child of this line; its initializer builds the
                // whole subtree below it before it is added here.
                InitializeCommonAreaTop_Column1_Line3_RequestMessageCountersElement();
                _divCommonAreaTop_Column1_Line3.ChildElements.Add(_divCommonAreaTop_Column1_Line3_RequestMessageCounters);
                AddViewElementInstance("CommonAreaTop_Column1_Line3", _divCommonAreaTop_Column1_Line3);
            }
        }
        #endregion

        #region CommonAreaTop_Column1_Line3_RequestMessageCounters Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewDiv Element: CommonAreaTop_Column1_Line3_RequestMessageCounters
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line3_RequestMessageCountersElement()
        {
            // Groups the procedure phase, the message counter and the two further elements added
            // below into one right-aligned block.
            if (_divCommonAreaTop_Column1_Line3_RequestMessageCounters == null)
            {
                // Unlike its siblings it gets no inline style, only the TextAlignRight class.
                _divCommonAreaTop_Column1_Line3_RequestMessageCounters =  new MVCViewDiv() {
                          Controller = this
                        , Id = "divCommonAreaTop_Column1_Line3_RequestMessageCounters"
                        , CssClass = "TextAlignRight"
                        , ParentElement = _divCommonAreaTop_Column1_Line3};

                

                // The four children are initialized and added in the order procedure phase,
                // messages, Space2, request count, each right after its own initializer has
                // assigned its field.
                _divCommonAreaTop_Column1_Line3_RequestMessageCounters.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Despite the Line2 in its name, this div's ParentElement is the Line3 counters
                // div, which is assigned by now.
                InitializeCommonAreaTop_Column1_Line2_ProcedurePhaseElement();
                _divCommonAreaTop_Column1_Line3_RequestMessageCounters.ChildElements.Add(_divCommonAreaTop_Column1_Line2_ProcedurePhase);
                InitializeDivNumberOfMessagesElement();
                _divCommonAreaTop_Column1_Line3_RequestMessageCounters.ChildElements.Add(_divDivNumberOfMessages);
                InitializeSpace2Element();
                _divCommonAreaTop_Column1_Line3_RequestMessageCounters.ChildElements.Add(_spnSpace2);
                InitializeDivNumberOfRequestElement();
                _divCommonAreaTop_Column1_Line3_RequestMessageCounters.ChildElements.Add(_divDivNumberOfRequest);
                // Registered last, after all four children have gone through their initializers.
                AddViewElementInstance("CommonAreaTop_Column1_Line3_RequestMessageCounters", _divCommonAreaTop_Column1_Line3_RequestMessageCounters);
            }
        }
        #endregion

        #region CommonAreaTop_Column1_Line2_ProcedurePhase Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewDiv Element: CommonAreaTop_Column1_Line2_ProcedurePhase
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line2_ProcedurePhaseElement()
        {
            // Builds the left half of the counters block, holding only the procedure phase span.
            if (_divCommonAreaTop_Column1_Line2_ProcedurePhase == null)
            {
                _divCommonAreaTop_Column1_Line2_ProcedurePhase =  new MVCViewDiv() {
                          Controller = this
                        , Id = "divCommonAreaTop_Column1_Line2_ProcedurePhase"
                        , ParentElement = _divCommonAreaTop_Column1_Line3_RequestMessageCounters};

                // Floating left at 50% width keeps the phase text on the left and leaves the rest
                // of the row for the right-floated message counter.
                _divCommonAreaTop_Column1_Line2_ProcedurePhase.AddAttributes["style"] = new StringValueWrapper("float:left; width:50%;");

                _divCommonAreaTop_Column1_Line2_ProcedurePhase.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span is created after this div exists so its ParentElement is not null.
                InitializeProcedurePhaseElement();
                _divCommonAreaTop_Column1_Line2_ProcedurePhase.ChildElements.Add(_spnProcedurePhase);
                AddViewElementInstance("CommonAreaTop_Column1_Line2_ProcedurePhase", _divCommonAreaTop_Column1_Line2_ProcedurePhase);
            }
        }
        #endregion

        #region ProcedurePhase Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewSpan Element: ProcedurePhase
        /// </summary>
        public virtual void InitializeProcedurePhaseElement()
        {
            // Same pattern as the business operation span, except that the model's ProcedurePhase
            // wrapper is used for both Alt and Text.
            if (_spnProcedurePhase == null)
            {
                _spnProcedurePhase = new MVCViewSpan()
                                       {
                                        Controller = this
                                       , Id = "spnProcedurePhase"
                                       , CssClass = "ws_ellipsis"
                                       , Alt = Model.ProcedurePhase
                                       , ParentElement = _divCommonAreaTop_Column1_Line2_ProcedurePhase
                                      };
                // When ProcedurePhase has no value, Text is null, but Alt was already set to the
                // wrapper itself above, so the two can differ.
                _spnProcedurePhase.Text = Model.ProcedurePhase.HasValue? Model.ProcedurePhase : null;
                if(_spnProcedurePhase.Text is StringFormatValueWrapper)
                {
                    List<object> attributeValues = new List<object>();
                    var stringFormatValue = _spnProcedurePhase.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue.Values)
                    {
                        attributeValues.Add(new{Key = String.Empty, Value = value.HasValue? value.Value : String.Empty});
                    }
                    // The same serialization as for the business operation name: one entry per
                    // format value with an empty Key, stored as data-sentencevalues.
                    _spnProcedurePhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // The ellipsis factor here is 2, and a 100% width fills the 50% wide parent div,
                // so the ellipsis applies within that half.
                _spnProcedurePhase.AddAttributes["ellipsisfactor"] = new StringValueWrapper("2");
                _spnProcedurePhase.AddAttributes["style"] = new StringValueWrapper("width: 100%;");
                AddViewElementInstance("ProcedurePhase", _spnProcedurePhase);
            }
        }
        #endregion

        #region DivNumberOfMessages Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewDiv Element: DivNumberOfMessages
        /// </summary>
        public virtual void InitializeDivNumberOfMessagesElement()
        {
            // Builds the message counter: an icon followed by the count, shown or hidden as one
            // unit through this div.
            if (_divDivNumberOfMessages == null)
            {
                // IsVisible wraps a delegate, so Model is read each time visibility is evaluated,
                // not once here; it is true only when the IsMessagesIconAvailable wrapper is
                // non-null and its value is true.
                _divDivNumberOfMessages =  new MVCViewDiv() {
                          Controller = this
                        , Id = "divDivNumberOfMessages"
                        , IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsMessagesIconAvailable != null && Model.IsMessagesIconAvailable.Value.Value; } )
                        , ParentElement = _divCommonAreaTop_Column1_Line3_RequestMessageCounters};

                // Floating right places the counter at the end of the row, across from the
                // left-floated procedure phase.
                _divDivNumberOfMessages.AddAttributes["style"] = new StringValueWrapper("float:right;");

                _divDivNumberOfMessages.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The icon is added before the number, so it comes first among the two children.
                InitializeMessagesIconElement();
                _divDivNumberOfMessages.ChildElements.Add(_imgMessagesIcon);
                InitializeNumberOfMessagesElement();
                _divDivNumberOfMessages.ChildElements.Add(_spnNumberOfMessages);
                AddViewElementInstance("DivNumberOfMessages", _divDivNumberOfMessages);
            }
        }
        #endregion

        #region MessagesIcon Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewImage Element: MessagesIcon
        /// </summary>
        public virtual void InitializeMessagesIconElement()
        {
            // The icon's Alt is a fresh wrapper of the same English text, while HelpText and Title
            // share a single wrapper instance.
            if (_imgMessagesIcon == null)
            {
                var helpText = new StringValueWrapper("Number of Messages");
                // The constructor argument is a dotted key for this image's alt text; the literal
                // texts below sit alongside it.
                _imgMessagesIcon = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.imgMessagesIconAlt"){
                                          Controller = this
                                        , Id = "imgMessagesIcon"
                                        , Alt = new StringValueWrapper("Number of Messages")
                                        , ParentElement = _divDivNumberOfMessages
                                        , HelpText = helpText
                                        , Title = helpText};
                // The image path is relative and goes through GenerateContentUrl so the page gets
                // a URL for the content file, not a raw file path.
                _imgMessagesIcon.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\mail.png"));

                AddViewElementInstance("MessagesIcon", _imgMessagesIcon);
            }
        }
        #endregion

        #region NumberOfMessages Element Initialization

        /// <summary>
        /// Method responsible for initializing MVCViewSpan Element: NumberOfMessages
        /// </summary>
        public virtual void InitializeNumberOfMessagesElement()
        {
            // The count span has no Alt and no ellipsis attributes, only the VerticalAlignTop
            // class, which lines it up with the icon next to it.
            if (_spnNumberOfMessages == null)
            {
                _spnNumberOfMessages = new MVCViewSpan()
                                       {
                                        Controller = this
                                       , Id = "spnNumberOfMessages"
                                       , CssClass = "VerticalAlignTop"
                                       , ParentElement = _divDivNumberOfMessages
                                      };
                // A model count without a value leaves Text null, so the span gets no text and no
                // data-sentencevalues attribute.
                _spnNumberOfMessages.Text = Model.NumberOfMessages.HasValue? Model.NumberOfMessages : null;
                // As with the other spans, only a formatted-string value gets its placeholder
                // values serialized into the attribute.
                if(_spnNumberOfMessages.Text is StringFormatValueWrapper)
                {
                    List<object> attributeValues = new List<object>();
                    var stringFormatValue = _spnNumberOfMessages.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue.Values)
                    {
                        attributeValues.Add(new{Key = String.Empty, Value = value.HasValue? value.Value : String.Empty});
                    }
                    _spnNumberOfMessages.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // The span is registered here, before the parent messages div registers itself at
                // the end of its own initializer.
                AddViewElementInstance("NumberOfMessages", _spnNumberOfMessages);
            }
        }
        #endregion

    }
}
