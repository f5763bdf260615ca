/*
 * Builds the view elements for one row of a printed events grid, plus a link that switches the
 * wall view to a grid view. Each row method takes a parent column, the event node and the row
 * index, and returns a new MVCViewSpan whose Id ends in that index, so every row gets its own ids.
 * Every method then checks whether the element's text is a StringFormatValueWrapper and, if so,
 * writes its values as JSON into a data-sentencevalues attribute. The link is different: it is
 * built once into the shared field _lnkSwitchToGridViewP3Gen and reused after that, and
 * base.GetServiceActionConfiguration is applied to the link and to the author span.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        #region Creation stuff for Widget mainFormSumContentEvents

        /// <summary>
        /// Returns the ", by " separator span for one grid row, attached under the given created-by
        /// column; the event node is not read here.
        /// </summary>
        public virtual MVCViewSpan InitializePrintSpanByElement(MVCViewElement createdByColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            // The same wrapper instance serves as help text, title and visible text, so all three
            // show ", by ".
            StringValueWrapper lblPrintSpanBy = new StringValueWrapper(", by ");
            // The row index makes the Id unique per row, e.g. rowIdxPrintEventsGrid 3 gives
            // "spnPrintSpanBy_3".
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnPrintSpanBy@")
            {
                Controller = this,
                Id = string.Format("spnPrintSpanBy_{0}", rowIdxPrintEventsGrid),
                CssClass = "EventsGridSpanBy",
                ParentElement = createdByColColumn,
                HelpText = lblPrintSpanBy,
                Title = lblPrintSpanBy,
                Text = lblPrintSpanBy,
            };

            // The check uses the runtime type of Text, so the attribute is added only when the
            // text is a format wrapper that carries placeholder values.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                StringFormatValueWrapper dataSentenceValuesStringWrapper = result.Text as StringFormatValueWrapper;
                // Each placeholder becomes an object with an empty PlaceHolderValue; a value
                // wrapper without a value is sent as an empty string rather than skipped, so the
                // list keeps one entry per placeholder in order.
                foreach (IValueWrapper<string> dataSentenceValue in dataSentenceValuesStringWrapper.Values)
                    dataSentenceValues.Add(new { PlaceHolderValue = string.Empty, Value = dataSentenceValue.HasValue ? dataSentenceValue.Value : string.Empty, });

                // The JSON is encoded by JsonHelper for use inside an HTML attribute, which lets
                // client code read the sentence values.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            return result;
        }

        #region Creation stuff for Element "createdByColP1Gen/spnDisplayName"
        /// <summary>
        /// Returns the author display-name span for one grid row, with a hover preview of the
        /// author's public business card.
        /// </summary>
        public virtual MVCViewSpan InitializeCreatedByColP1GenDisplayNameElement(MVCViewElement createdByColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            // ValueNode is a lambda, so item.Value.AuthorDisplayName is read each time the node is
            // asked for, not when the span is created.
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdCreatedByColP1Gen_spnDisplayName_{0}", rowIdxPrintEventsGrid),
                ValueNode = () =>
                {
                    return item.Value.AuthorDisplayName;
                },
                CssClass = "EventsGridSpanCreatedByColSpan",
                ParentElement = createdByColColumn
            };
            
            // Text is null unless the node has a value and its AuthorDisplayName has a value;
            // otherwise the display name wrapper itself becomes the text.
            result.Text = item.HasValue && item.Value.AuthorDisplayName.HasValue ? item.Value.AuthorDisplayName : null;

            // Same placeholder export as in the other span methods, applied here to the display
            // name wrapper when it is a format wrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                StringFormatValueWrapper dataSentenceValuesStringWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dataSentenceValue in dataSentenceValuesStringWrapper.Values)
                    dataSentenceValues.Add(new { PlaceHolderValue = string.Empty, Value = dataSentenceValue.HasValue ? dataSentenceValue.Value : string.Empty, });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            
            #region Creation stuff for OnMouseHover action trigger in spnDisplayName
            // The hover trigger targets the Index action of PublicUserBusinessCard in the Users
            // area of the Marketplace application and passes the author's login name as the "code"
            // argument; that wrapper is taken from item.Value when the trigger is built.
            result.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
            {
                Controller = this,
                ApplicationName = "Marketplace",
                ActionName = "Index",
                AreaName = "Users",
                ControllerName = "PublicUserBusinessCard",
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {Name = "code", Value = item.Value.AuthorLoginName} })
            });
            #endregion

            #region Set the feature for Element spnDisplayName
            // The node identifier is only set when the node has a value and the display name
            // exists and is enabled; its Name equals the span's Id, so the value node and the
            // element share the same row-specific identifier.
            if (item.HasValue && item.Value.AuthorDisplayName != null && item.Value.AuthorDisplayName.IsEnabled)
                item.Value.AuthorDisplayName.NodeId = new MVCViewElementNodeIdentifier(item.Value.AuthorDisplayName){ Name = string.Format("tdCreatedByColP1Gen_spnDisplayName_{0}", rowIdxPrintEventsGrid) };
            #endregion

            // Applies the service action configuration for "PublicUserBusinessCard.Index", the
            // action the hover trigger calls, to this span.
            base.GetServiceActionConfiguration(new List<string> { "PublicUserBusinessCard.Index" }, result);

            return result;
        }
        #endregion

        #region Creation stuff for Element "spnDocumentName1"
        /// <summary>
        /// Returns the document-name span for one grid row under the given document column; its
        /// text is fixed at an empty string.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentName1Element(MVCViewElement docColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnDocumentName1_{0}", rowIdxPrintEventsGrid),
                ParentElement = docColColumn
            };
            
            // A plain StringValueWrapper with an empty string, so the format check below only
            // matters if this type is a StringFormatValueWrapper at runtime.
            result.Text = new StringValueWrapper("");

            if (result.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                StringFormatValueWrapper dataSentenceValuesStringWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dataSentenceValue in dataSentenceValuesStringWrapper.Values)
                    dataSentenceValues.Add(new { PlaceHolderValue = string.Empty, Value = dataSentenceValue.HasValue ? dataSentenceValue.Value : string.Empty, });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            return result;
        }
        #endregion
        #region Creation stuff for Element "spnEventTypeName1"
        /// <summary>
        /// Returns the event-type-name span for one grid row under the given type column, with a
        /// fixed empty text like the document-name span.
        /// </summary>
        public virtual MVCViewSpan InitializeEventTypeName1Element(MVCViewElement typeColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnEventTypeName1_{0}", rowIdxPrintEventsGrid),
                ParentElement = typeColColumn
            };
            
            // Fixed empty text; no value from the event node is used for this span.
            result.Text = new StringValueWrapper("");

            if (result.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                StringFormatValueWrapper dataSentenceValuesStringWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dataSentenceValue in dataSentenceValuesStringWrapper.Values)
                    dataSentenceValues.Add(new { PlaceHolderValue = string.Empty, Value = dataSentenceValue.HasValue ? dataSentenceValue.Value : string.Empty, });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            return result;
        }
        #endregion
        #region Creation stuff for Element "spnEventLabel1"
        /// <summary>
        /// Returns the event-label span for one grid row under the given description column,
        /// showing the event's Label.
        /// </summary>
        public virtual MVCViewSpan InitializeEventLabel1Element(MVCViewElement descColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnEventLabel1_{0}", rowIdxPrintEventsGrid),
                ParentElement = descColColumn
            };
            
            // Text is null when the node has no value or the Label wrapper has no value, so an
            // empty event yields a span with no text rather than an empty string.
            result.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;

            if (result.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                StringFormatValueWrapper dataSentenceValuesStringWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dataSentenceValue in dataSentenceValuesStringWrapper.Values)
                    dataSentenceValues.Add(new { PlaceHolderValue = string.Empty, Value = dataSentenceValue.HasValue ? dataSentenceValue.Value : string.Empty, });

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            return result;
        }
        #endregion
        #endregion
        #region Creation stuff for Widget mainFormSumActions

        #region Creation stuff for Element "lnkSwitchToGridViewP3Gen"
        /// <summary>
        /// Builds the "Switch to Grid View" link the first time it is called and stores it in
        /// _lnkSwitchToGridViewP3Gen; later calls return without changes while that field is set,
        /// so anything set up below runs once per controller instance.
        /// </summary>
        public virtual void InitializeSwitchToGridViewP3GenElement()
        {
            // Guarding on null stops repeated calls from adding a second click trigger or
            // attribute to the same link.
            if (_lnkSwitchToGridViewP3Gen == null)
            {
                StringValueWrapper lblMainFormSumActionswallCallActiononclickSwitchToGridView = new StringValueWrapper("Switch to Grid View");
                // Visibility is a delegate that compares Model.WallViewEnabled.Value.Value with
                // true at evaluation time, so the link shows only while the wall view is enabled;
                // OpenInNewWindow always returns false, and the parent is
                // _frmMainFormSumContentEvents.
                _lnkSwitchToGridViewP3Gen = new MVCViewLink("BusinessLine.Tendering.WallFlow.lnkSwitchToGridViewP3Gen")
                {
                    Controller = this,
                    Id = "lnkSwitchToGridViewP3Gen",
                    CssClass = "btn btn-sm btn-secondary FontSize12",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.WallViewEnabled.Value.Value, true)),
                    ParentElement = _frmMainFormSumContentEvents,
                    HelpText = lblMainFormSumActionswallCallActiononclickSwitchToGridView,
                    Title = lblMainFormSumActionswallCallActiononclickSwitchToGridView,
                    Text = lblMainFormSumActionswallCallActiononclickSwitchToGridView,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Same placeholder export as in the span methods, applied to the link text.
                if (_lnkSwitchToGridViewP3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper dataSentenceValuesStringWrapper = _lnkSwitchToGridViewP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> dataSentenceValue in dataSentenceValuesStringWrapper.Values)
                        dataSentenceValues.Add(new { PlaceHolderValue = string.Empty, Value = dataSentenceValue.HasValue ? dataSentenceValue.Value : string.Empty, });

                    _lnkSwitchToGridViewP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

                #region Add new Custom Attributes to Element
                // Adds an inline style attribute of position:relative to the link.
                _lnkSwitchToGridViewP3Gen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative;");
                #endregion

                #region Create action trigger on the element
                // A click sends an Ajax GET to WallFlow.SwitchToGridView in this controller's area
                // and blocks the form while the request runs.
                _lnkSwitchToGridViewP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WallFlow", 
                    ActionName = "SwitchToGridView", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get
                });                
                #endregion
                
                #region Set the feature for Element lnkSwitchToGridViewP3Gen
                // Applies the service action configuration for "WallFlow.SwitchToGridView" to the
                // link, matching the action its click trigger calls.
                base.GetServiceActionConfiguration(new List<string> { "WallFlow.SwitchToGridView" }, _lnkSwitchToGridViewP3Gen);
                #endregion
            }
        }
        #endregion
        #endregion
    }
}
