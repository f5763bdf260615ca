/*
 * Builds parts of the buyer work-area view as a tree of view elements: a create-request container
 * holding two italic text spans, two line breaks and a button, a clear-both div, and a timeline
 * container with its header. Each initializer creates its element only while the backing field is
 * still null, then sets the controller, Id, CSS class and parent, and registers the element under
 * a key with AddViewElementInstance. A container initializer assigns its own field first and then
 * calls each child's initializer and appends the child, so each child's ParentElement reads the
 * already-set container field. Calling a child initializer before its container's means the child
 * takes whatever the container field holds at that moment, and the null guard then keeps that
 * instance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// Builds the create-request container and its five children once, under the element held
        /// in _arfRequestCreationAutoRefresh, which is read at the moment this object is created.
        /// </summary>
        public virtual void InitializeCreateRequestDivElement()
        {
            // The null check makes repeated calls do nothing, so the container and its children
            // are created and registered only on the first call.
            if (this._divCreateRequestDiv == null)
            {
                // The child collection starts empty. It is filled below, after this field is
                // assigned, so the children created afterwards get this div as their
                // ParentElement.
                this._divCreateRequestDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divCreateRequestDiv",
                    CssClass = "BuyerDossierEditProcedure",
                    ParentElement = _arfRequestCreationAutoRefresh,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // Children are appended in the order span, break, span, break, button, and that is
                // their order in ChildElements. Each child initializer runs before the child field
                // is read for Add, so the added value is the freshly created element, or an
                // earlier instance if that field was already set.
                this.InitializeCreateRequestHelperText1Element();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divCreateRequestDiv.ChildElements.Add(this._spnCreateRequestHelperText1);
                this.InitializeCreateRequestDivCreateRequestBreakline1Element();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divCreateRequestDiv.ChildElements.Add(this._divCreateRequestDivBrkCreateRequestBreakline1);
                this.InitializeCreateRequestHelperText2Element();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divCreateRequestDiv.ChildElements.Add(this._spnCreateRequestHelperText2);
                this.InitializeCreateRequestDivCreateRequestBreakline2Element();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divCreateRequestDiv.ChildElements.Add(this._divCreateRequestDivBrkCreateRequestBreakline2);
                this.InitializeCreateRequestButtonElement();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divCreateRequestDiv.ChildElements.Add(this._btnCreateRequestButton);
                // The registration key drops the "div" prefix that the Id carries, so lookups by
                // key and by Id use different strings.
                this.AddViewElementInstance("CreateRequestDiv", this._divCreateRequestDiv);
            }
        }

        /// <summary>
        /// Creates the first italic span inside the create-request container. Its parent is taken
        /// from _divCreateRequestDiv as it stands when this runs.
        /// </summary>
        public virtual void InitializeCreateRequestHelperText1Element()
        {
            if (this._spnCreateRequestHelperText1 == null)
            {
                // A single wrapper instance serves as HelpText, Title and Text, so all three share
                // one object rather than holding separate copies.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("O Procedimento ainda não foi concluído.");
                // The constructor argument is a dotted string that ends with the element's Id.
                this._spnCreateRequestHelperText1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnCreateRequestHelperText1")
                {
                    Controller = this,
                    Id = "spnCreateRequestHelperText1",
                    CssClass = "Italic",
                    ParentElement = _divCreateRequestDiv,
                    HelpText = _text,
                    Title = _text,
                    Text = _text
                };
                // This branch runs only if Text holds a StringFormatValueWrapper after the
                // assignment above. It then exposes the format's placeholder values to the page as
                // an attribute.
                if (this._spnCreateRequestHelperText1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // One anonymous entry is collected for each value in the format wrapper,
                    // keeping the order of Values.
                    List<object> _values01 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _values02 = this._spnCreateRequestHelperText1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _values03 in _values02.Values)
                    {
                        // Each entry has an empty HtmlEncode and the value's text, or an empty
                        // string when HasValue is false. For example, two values where only the
                        // first is set, "a", give [{HtmlEncode:"", Value:"a"}, {HtmlEncode:"",
                        // Value:""}]. An empty Values list gives an empty array.
                        _values01.Add(new
                        {
                            HtmlEncode = string.Empty,
                            Value = _values03.HasValue ? _values03.Value : string.Empty
                        });
                    }
                    // The list is serialized for use inside an HTML attribute and written to
                    // data-sentencevalues, replacing any value already stored under that name.
                    this._spnCreateRequestHelperText1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values01);
                }
                // Registered only after the attribute is set, so the registered element already
                // carries its data-sentencevalues value.
                this.AddViewElementInstance("CreateRequestHelperText1", this._spnCreateRequestHelperText1);
            }
        }

        /// <summary>
        /// Line break between the first text span and the second. It has no text, CSS class or
        /// children.
        /// </summary>
        public virtual void InitializeCreateRequestDivCreateRequestBreakline1Element()
        {
            if (this._divCreateRequestDivBrkCreateRequestBreakline1 == null)
            {
                // The Id joins the container's Id and the break's own name with an underscore,
                // which keeps it distinct from the second break.
                this._divCreateRequestDivBrkCreateRequestBreakline1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divCreateRequestDiv_brkCreateRequestBreakline1",
                    ParentElement = _divCreateRequestDiv
                };
                this.AddViewElementInstance("CreateRequestDivCreateRequestBreakline1", this._divCreateRequestDivBrkCreateRequestBreakline1);
            }
        }

        /// <summary>
        /// Second italic span in the create-request container. It is built the same way as the
        /// first, with its own text and key.
        /// </summary>
        public virtual void InitializeCreateRequestHelperText2Element()
        {
            if (this._spnCreateRequestHelperText2 == null)
            {
                // The same wrapper object again supplies all three text properties.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Depois de concluído basta publicar.");
                this._spnCreateRequestHelperText2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnCreateRequestHelperText2")
                {
                    Controller = this,
                    Id = "spnCreateRequestHelperText2",
                    CssClass = "Italic",
                    ParentElement = _divCreateRequestDiv,
                    HelpText = _text,
                    Title = _text,
                    Text = _text
                };
                // Same placeholder handling as the first span. Nothing is written to the attribute
                // unless Text is a format wrapper.
                if (this._spnCreateRequestHelperText2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _values01 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _values02 = this._spnCreateRequestHelperText2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _values03 in _values02.Values)
                    {
                        _values01.Add(new
                        {
                            HtmlEncode = string.Empty,
                            Value = _values03.HasValue ? _values03.Value : string.Empty
                        });
                    }
                    this._spnCreateRequestHelperText2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values01);
                }
                this.AddViewElementInstance("CreateRequestHelperText2", this._spnCreateRequestHelperText2);
            }
        }

        /// <summary>
        /// Line break between the second span and the button. Its parent is read from the container
        /// field at creation time.
        /// </summary>
        public virtual void InitializeCreateRequestDivCreateRequestBreakline2Element()
        {
            if (this._divCreateRequestDivBrkCreateRequestBreakline2 == null)
            {
                this._divCreateRequestDivBrkCreateRequestBreakline2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divCreateRequestDiv_brkCreateRequestBreakline2",
                    ParentElement = _divCreateRequestDiv
                };
                this.AddViewElementInstance("CreateRequestDivCreateRequestBreakline2", this._divCreateRequestDivBrkCreateRequestBreakline2);
            }
        }

        /// <summary>
        /// Builds the button that sends the user to the procedure edit page. It also attaches the
        /// redirect trigger and the service action configuration before the button is registered.
        /// </summary>
        public virtual void InitializeCreateRequestButtonElement()
        {
            if (this._btnCreateRequestButton == null)
            {
                // The caption wrapper is shared by HelpText, Title and Text, as it is for the
                // spans.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Procedure");
                this._btnCreateRequestButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnCreateRequestButton")
                {
                    Controller = this,
                    Id = "btnCreateRequestButton",
                    CssClass = "buttonQuestionnaire",
                    ParentElement = _divCreateRequestDiv,
                    HelpText = _text,
                    Title = _text,
                    Text = _text
                };
                // Same data-sentencevalues handling as the spans. It applies only when the caption
                // is a format wrapper.
                if (this._btnCreateRequestButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _values01 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _values02 = this._btnCreateRequestButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _values03 in _values02.Values)
                    {
                        _values01.Add(new
                        {
                            HtmlEncode = string.Empty,
                            Value = _values03.HasValue ? _values03.Value : string.Empty
                        });
                    }
                    this._btnCreateRequestButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values01);
                }
                // Adds a redirect to the Update action of the ProcedureEdit controller in the
                // Tendering area. Model must be non-null here, because its properties are read
                // while the trigger is built, not when the button is clicked.
                this._btnCreateRequestButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "ProcedureEdit",
                    ActionName = "Update",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The three arguments carry the document identifier from the current URL
                        // and the current page name and URL. Under prevCtxLbl and prevCtxUrl,
                        // these let the target page know the page the user came from.
                        Name = "docUniqueIdentifier",
                        Value = this.Model.UrlDocumentUniqueIdentifier
                    }, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = this.Model.CurrentPageName
                    }, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = this.Model.CurrentUrl
                    } })
                });
                // The action name passed here is "ProcedureEdit.Update", the same controller and
                // action as the redirect. The button itself is also passed, and this call comes
                // after the trigger is attached and before registration.
                this.GetServiceActionConfiguration(new string[]
                {
                    "ProcedureEdit.Update"
                }, this._btnCreateRequestButton);
                this.AddViewElementInstance("CreateRequestButton", this._btnCreateRequestButton);
            }
        }

        /// <summary>
        /// Creates the clear-both div under _divRequestMainInfoDetailBoxContainer. Unlike the
        /// containers in this class, it sets no ChildElements collection.
        /// </summary>
        public virtual void InitializeRequestMainInfoDetailBoxContainerRequestMainInfoDetailBoxContainerClearBothElement()
        {
            if (this._divRequestMainInfoDetailBoxContainerDivRequestMainInfoDetailBoxContainerClearBoth == null)
            {
                this._divRequestMainInfoDetailBoxContainerDivRequestMainInfoDetailBoxContainerClearBoth = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRequestMainInfoDetailBoxContainer_divRequestMainInfoDetailBoxContainerClearBoth",
                    CssClass = "ClearBoth",
                    ParentElement = _divRequestMainInfoDetailBoxContainer
                };
                // The registration key is the Id without its "div" prefixes and underscore.
                this.AddViewElementInstance("RequestMainInfoDetailBoxContainerRequestMainInfoDetailBoxContainerClearBoth", this._divRequestMainInfoDetailBoxContainerDivRequestMainInfoDetailBoxContainerClearBoth);
            }
        }

        /// <summary>
        /// Builds the timeline container with its header and the timeline. No ParentElement is set,
        /// so it is not attached under another element here.
        /// </summary>
        public virtual void InitializeWorkAreaTimelineContainerDivElement()
        {
            if (this._divWorkAreaTimelineContainerDiv == null)
            {
                this._divWorkAreaTimelineContainerDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWorkAreaTimelineContainerDiv",
                    CssClass = "DossierTimelineBoxContainer",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The header is built and added before the timeline, giving ChildElements the
                // order header, timeline. The timeline field is filled by
                // InitializeHorizontalTimelineElement.
                this.InitializeHorizontalTimelineHeaderElement();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divWorkAreaTimelineContainerDiv.ChildElements.Add(this._divHorizontalTimelineHeader);
                this.InitializeHorizontalTimelineElement();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divWorkAreaTimelineContainerDiv.ChildElements.Add(this._tmlHorizontalTimeline);
                // Unlike the other elements, this container is also stored in ViewData under its
                // Id, so a view can reach it directly as well as through the registered instances.
                this.ViewData["divWorkAreaTimelineContainerDiv"] = _divWorkAreaTimelineContainerDiv;
                this.AddViewElementInstance("WorkAreaTimelineContainerDiv", this._divWorkAreaTimelineContainerDiv);
            }
        }

        /// <summary>
        /// Builds the timeline header under the timeline container. It holds the title span and
        /// then the link, in that order.
        /// </summary>
        public virtual void InitializeHorizontalTimelineHeaderElement()
        {
            if (this._divHorizontalTimelineHeader == null)
            {
                this._divHorizontalTimelineHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divHorizontalTimelineHeader",
                    CssClass = "HorizontalTimelineHeader",
                    ParentElement = _divWorkAreaTimelineContainerDiv,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // Each child initializer runs after this field is assigned, so the span and the
                // link get this header as their parent.
                this.InitializeHorizontalTimelineHeaderTextElement();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divHorizontalTimelineHeader.ChildElements.Add(this._spnHorizontalTimelineHeaderText);
                this.InitializeHorizontalTimelineHeaderSeeCompleteLinkElement();
                ((AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated)(this))._divHorizontalTimelineHeader.ChildElements.Add(this._lnkHorizontalTimelineHeaderSeeCompleteLink);
                this.AddViewElementInstance("HorizontalTimelineHeader", this._divHorizontalTimelineHeader);
            }
        }

        /// <summary>
        /// Builds the header's title span. It sets no CssClass, unlike the spans in the
        /// create-request container.
        /// </summary>
        public virtual void InitializeHorizontalTimelineHeaderTextElement()
        {
            if (this._spnHorizontalTimelineHeaderText == null)
            {
                // The same wrapper object is used for HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TIMELINE");
                this._spnHorizontalTimelineHeaderText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnHorizontalTimelineHeaderText")
                {
                    Controller = this,
                    Id = "spnHorizontalTimelineHeaderText",
                    ParentElement = _divHorizontalTimelineHeader,
                    HelpText = _text,
                    Title = _text,
                    Text = _text
                };
                // Same placeholder serialization as the other text elements, so an attribute is
                // added only for a format wrapper.
                if (this._spnHorizontalTimelineHeaderText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _values01 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _values02 = this._spnHorizontalTimelineHeaderText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _values03 in _values02.Values)
                    {
                        _values01.Add(new
                        {
                            HtmlEncode = string.Empty,
                            Value = _values03.HasValue ? _values03.Value : string.Empty
                        });
                    }
                    this._spnHorizontalTimelineHeaderText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values01);
                }
                // Registered last, after its text and any data-sentencevalues attribute are in
                // place.
                this.AddViewElementInstance("HorizontalTimelineHeaderText", this._spnHorizontalTimelineHeaderText);
            }
        }
    }

}
