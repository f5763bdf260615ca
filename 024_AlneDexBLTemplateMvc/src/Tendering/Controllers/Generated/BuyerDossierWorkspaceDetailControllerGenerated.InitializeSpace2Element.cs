/*
 * Builds part of the element tree for the buyer dossier workspace detail page: a request counter
 * in the top area, and the bottom area with its dates block. Each Initialize method creates its
 * element only while the backing field is still null, then sets the controller, id, parent and
 * display values and registers it under a key with AddViewElementInstance. Container methods store
 * their own field first, then call each child's Initialize method and add the child, so the
 * children's ParentElement points at a container that already exists. Visibility is set as
 * delegates that read the Model when they are evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Properties;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Creates the spacer span in the request counters line, floated right by an inline style.
        /// </summary>
        public virtual void InitializeSpace2Element() {
            // The null guard makes repeated calls do nothing, so the element is neither rebuilt
            // nor registered twice under "Space2".
            if (this._spnSpace2 == null)
            {
                this._spnSpace2 = new MVCViewSpan();
                this._spnSpace2.Controller = this;
                this._spnSpace2.Id = "spnSpace2";
                // The parent is read from its field at this moment; if the counters container has
                // not been created yet, ParentElement is set to null.
                this._spnSpace2.ParentElement = this._divCommonAreaTop_Column1_Line3_RequestMessageCounters;
                this._spnSpace2.Text = new StringValueWrapper("&nbsp;");
                // This branch runs only when the text is a StringFormatValueWrapper. A plain
                // StringValueWrapper such as the "&nbsp;" above skips it, so no
                // data-sentencevalues attribute is written here.
                if (this._spnSpace2.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    var sfvw = this._spnSpace2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sfvw.Values) {
                        values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._spnSpace2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The inline style goes through AddAttributes, keyed by a wrapped attribute name,
                // and not through Attributes, which this file uses only for data-sentencevalues.
                this._spnSpace2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");
                this.AddViewElementInstance("Space2", this._spnSpace2);
            }
        }

        /// <summary>
        /// Builds the right-floated counter block. It holds the folder icon followed by the request
        /// count, in the order they are added here.
        /// </summary>
        public virtual void InitializeDivNumberOfRequestElement() {
            if (this._divDivNumberOfRequest == null)
            {
                // The field is assigned before the child Initialize calls below, because those
                // children read it to set their ParentElement.
                this._divDivNumberOfRequest = new MVCViewDiv();
                this._divDivNumberOfRequest.Controller = this;
                this._divDivNumberOfRequest.Id = "divDivNumberOfRequest";
                this._divDivNumberOfRequest.ParentElement = this._divCommonAreaTop_Column1_Line3_RequestMessageCounters;
                this._divDivNumberOfRequest.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");
                this._divDivNumberOfRequest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the icon already exists, this call returns at once and the existing instance
                // is added again. It may then keep a ParentElement set by an earlier call.
                this.InitializeRequestsIconElement();
                this._divDivNumberOfRequest.ChildElements.Add(this._imgRequestsIcon);
                this.InitializeNumberOfRequestsElement();
                this._divDivNumberOfRequest.ChildElements.Add(this._spnNumberOfRequests);
                this.AddViewElementInstance("DivNumberOfRequest", this._divDivNumberOfRequest);
            }
        }

        /// <summary>
        /// Builds the icon image for the counter. The same wrapper instance feeds both HelpText and
        /// Title. Alt gets a separate wrapper that holds the same text.
        /// </summary>
        public virtual void InitializeRequestsIconElement() {
            if (this._imgRequestsIcon == null)
            {
                var contextualAlt = new StringValueWrapper("Number of Requests");
                this._imgRequestsIcon = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.imgRequestsIconAlt");
                this._imgRequestsIcon.Controller = this;
                this._imgRequestsIcon.Id = "imgRequestsIcon";
                this._imgRequestsIcon.Alt = new StringValueWrapper("Number of Requests");
                // This parent is right only when the counter div field was set first, as
                // InitializeDivNumberOfRequestElement does.
                this._imgRequestsIcon.ParentElement = this._divDivNumberOfRequest;
                this._imgRequestsIcon.HelpText = contextualAlt;
                this._imgRequestsIcon.Title = contextualAlt;
                // The image path is relative and uses backslashes. GenerateContentUrl turns it
                // into the URL stored as Source.
                this._imgRequestsIcon.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\folder.png"));
                this.AddViewElementInstance("RequestsIcon", this._imgRequestsIcon);
            }
        }

        /// <summary>
        /// Builds the span that shows the request count taken from the model.
        /// </summary>
        public virtual void InitializeNumberOfRequestsElement() {
            if (this._spnNumberOfRequests == null)
            {
                this._spnNumberOfRequests = new MVCViewSpan();
                this._spnNumberOfRequests.Controller = this;
                this._spnNumberOfRequests.Id = "spnNumberOfRequests";
                this._spnNumberOfRequests.CssClass = "VerticalAlignTop";
                this._spnNumberOfRequests.ParentElement = this._divDivNumberOfRequest;
                // When NumberOfRequests has no value, Text becomes null. The
                // StringFormatValueWrapper test below then fails, because "is" is false for null,
                // and no data attribute is written.
                this._spnNumberOfRequests.Text = this.Model.NumberOfRequests.HasValue ? this.Model.NumberOfRequests : null;
                // For a format wrapper, each entry in Values becomes an object with an empty name.
                // An unset entry becomes an empty string, so values "3" and unset give
                // [{name:"",value:"3"},{name:"",value:""}], which is serialized for an HTML
                // attribute.
                if (this._spnNumberOfRequests.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    var sfvw = this._spnNumberOfRequests.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sfvw.Values) {
                        values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._spnNumberOfRequests.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                this.AddViewElementInstance("NumberOfRequests", this._spnNumberOfRequests);
            }
        }

        /// <summary>
        /// Builds the bottom area under the main render element. It holds the dates, detail
        /// workarea, request name, actions, grids and create-request content, with two clear divs
        /// between groups.
        /// </summary>
        public virtual void InitializeRenderElementCommonAreaBottomElement() {
            if (this._divRenderElementDivCommonAreaBottom == null)
            {
                this._divRenderElementDivCommonAreaBottom = new MVCViewDiv();
                this._divRenderElementDivCommonAreaBottom.Controller = this;
                this._divRenderElementDivCommonAreaBottom.Id = "divRenderElement_divCommonAreaBottom";
                this._divRenderElementDivCommonAreaBottom.CssClass = "WorkspaceDetail";
                // Visible only when NoAccessToBuyerDossier has a value whose inner Value is false.
                // An outer wrapper with no value hides the area, and so does a true inner value.
                // The lambda reads the Model when visibility is evaluated.
                this._divRenderElementDivCommonAreaBottom.IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.NoAccessToBuyerDossier.HasValue && !this.Model.NoAccessToBuyerDossier.Value.Value; });
                this._divRenderElementDivCommonAreaBottom.ParentElement = this._divRenderElement;
                // The area floats left at full width, and the clear divs added among its children
                // separate the floated rows.
                this._divRenderElementDivCommonAreaBottom.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;");
                // A new collection is created on each first build, so the children are added in
                // exactly the order of the calls below.
                this._divRenderElementDivCommonAreaBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementCommonAreaBottomDatesElement();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divRenderElementDivCommonAreaBottomDivDates);
                this.InitializeRenderElementCommonAreaBottomDetailWorkareaElement();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divRenderElementDivCommonAreaBottomDivDetailWorkarea);
                this.InitializeclearDiv1Element();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divclearDiv1);
                this.InitializeRenderElementCommonAreaBottomRequestNameElement();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divRenderElementDivCommonAreaBottomDivRequestName);
                this.InitializeRenderElementCommonAreaBottomActionsElement();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divRenderElementDivCommonAreaBottomDivActions);
                this.InitializeclearDiv2Element();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divclearDiv2);
                this.InitializeRenderElementCommonAreaBottomGridsElement();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divRenderElementDivCommonAreaBottomDivGrids);
                this.InitializeCreateRequestContentElement();
                this._divRenderElementDivCommonAreaBottom.ChildElements.Add(this._divCreateRequestContent);
                this.AddViewElementInstance("RenderElementCommonAreaBottom", this._divRenderElementDivCommonAreaBottom);
            }
        }

        /// <summary>
        /// Builds the left-floated dates block. It holds the reply deadline as label, spacer and
        /// date element, then a break element, then the published date as label, spacer and date.
        /// </summary>
        public virtual void InitializeRenderElementCommonAreaBottomDatesElement() {
            if (this._divRenderElementDivCommonAreaBottomDivDates == null)
            {
                this._divRenderElementDivCommonAreaBottomDivDates = new MVCViewDiv();
                this._divRenderElementDivCommonAreaBottomDivDates.Controller = this;
                // The id joins the parent path with underscores, unlike the field name.
                this._divRenderElementDivCommonAreaBottomDivDates.Id = "divRenderElement_divCommonAreaBottom_divDates";
                this._divRenderElementDivCommonAreaBottomDivDates.CssClass = "FloatLeft FontSize12";
                this._divRenderElementDivCommonAreaBottomDivDates.ParentElement = this._divRenderElementDivCommonAreaBottom;
                this._divRenderElementDivCommonAreaBottomDivDates.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-left:10px;");
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDueDateForReceivingRepliesLabelElement();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._spnDueDateForReceivingRepliesLabel);
                this.InitializeSpace3Element();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._spnSpace3);
                this.InitializeDueDateForReceivingRepliesElement();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._dtmbDueDateForReceivingReplies);
                // The break element separates the reply deadline line from the published date line
                // inside the same block.
                this.InitializeRenderElementCommonAreaBottomDatesbr1Element();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._divRenderElementDivCommonAreaBottomDivDatesBrkbr1);
                this.InitializePublishedDateLabelElement();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._spnPublishedDateLabel);
                this.InitializeSpace4Element();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._spnSpace4);
                this.InitializePublishedDateElement();
                this._divRenderElementDivCommonAreaBottomDivDates.ChildElements.Add(this._dtmbPublishedDate);
                this.AddViewElementInstance("RenderElementCommonAreaBottomDates", this._divRenderElementDivCommonAreaBottomDivDates);
            }
        }

        /// <summary>
        /// Builds the label for the reply deadline. It is shown only while the model has a value
        /// for RequestDueDateForReceivingReplies, which is checked each time visibility is
        /// evaluated.
        /// </summary>
        public virtual void InitializeDueDateForReceivingRepliesLabelElement() {
            if (this._spnDueDateForReceivingRepliesLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                var contextualAlt = new StringValueWrapper("Reply Deadline:");
                this._spnDueDateForReceivingRepliesLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.spnDueDateForReceivingRepliesLabel");
                this._spnDueDateForReceivingRepliesLabel.Controller = this;
                this._spnDueDateForReceivingRepliesLabel.Id = "spnDueDateForReceivingRepliesLabel";
                this._spnDueDateForReceivingRepliesLabel.CssClass = "BoldGrey_12";
                this._spnDueDateForReceivingRepliesLabel.IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.RequestDueDateForReceivingReplies.HasValue; });
                this._spnDueDateForReceivingRepliesLabel.ParentElement = this._divRenderElementDivCommonAreaBottomDivDates;
                this._spnDueDateForReceivingRepliesLabel.HelpText = contextualAlt;
                this._spnDueDateForReceivingRepliesLabel.Title = contextualAlt;
                this._spnDueDateForReceivingRepliesLabel.Text = contextualAlt;
                // Text here is the plain StringValueWrapper assigned just above, so this branch
                // does not run and no data-sentencevalues attribute is set.
                if (this._spnDueDateForReceivingRepliesLabel.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    var sfvw = this._spnDueDateForReceivingRepliesLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sfvw.Values) {
                        values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._spnDueDateForReceivingRepliesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The label is registered under "DueDateForReceivingRepliesLabel", a key without
                // the spn prefix of its id.
                this.AddViewElementInstance("DueDateForReceivingRepliesLabel", this._spnDueDateForReceivingRepliesLabel);
            }
        }
    }
}
