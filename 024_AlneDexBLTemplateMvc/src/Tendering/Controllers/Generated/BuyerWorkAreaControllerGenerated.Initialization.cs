/*
 * Lazily builds a tree of view elements for the buyer work area page: an async-download warning
 * panel and a main-information container whose nested divs lead down to a star widget and a
 * title-and-reference row. Each Initialize method builds its element only while its backing field
 * is null, sets ParentElement from the parent's field, calls its children's Initialize methods,
 * adds them to ChildElements in a fixed order, and then registers itself through
 * AddViewElementInstance. Parents assign their own field before calling child initializers, so a
 * child built through its parent links to that parent; a child initialized on its own first
 * captures a null parent, and the null guard then keeps that instance. Only the two top-level
 * containers are also stored in ViewData, keyed by their Id. Visibility and values are delegates
 * that read Model when evaluated, but the star widget's enablement check reads Model during
 * initialization.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Configurations;
using Fenlalio.CommonLibrary.Common.Enum;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        #region Initialization

        #region divWorkAreaWarningPanelAsyncDownload

        /// <summary>
        /// Builds the panel that warns about documents prepared for asynchronous download, with a
        /// single warning span as its child.
        /// </summary>
        public virtual void InitializeWorkAreaWarningPanelAsyncDownloadElement()
        {
            // The null guard makes repeated calls do nothing, so the panel, its child and its
            // registration are created once per controller instance.
            if (_divWorkAreaWarningPanelAsyncDownload == null)
            {
                // IsVisible is a delegate, so visibility is recomputed from Model on each read
                // rather than fixed here; it is true only when HasAsynchronousDocuments has a
                // value and that value equals true, so a missing value or false hides the panel.
                _divWorkAreaWarningPanelAsyncDownload = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divWorkAreaWarningPanelAsyncDownload",
                    CssClass = "RequestCanceledPanel",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAsynchronousDocuments.HasValue && object.Equals(Model.HasAsynchronousDocuments.Value.Value, true))
                };
                // The child collection is created before the child is initialized, so the span can
                // be added right after it exists.
                _divWorkAreaWarningPanelAsyncDownload.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The panel field is already assigned at this point, which lets the span capture
                // this div as its ParentElement.
                InitializeWarningMessageElement();
                _divWorkAreaWarningPanelAsyncDownload.ChildElements.Add(_spnWarningMessage);

                // The ViewData key matches the element Id, while the registration name below drops
                // the "div" prefix.
                ViewData["divWorkAreaWarningPanelAsyncDownload"] = _divWorkAreaWarningPanelAsyncDownload;
                AddViewElementInstance("WorkAreaWarningPanelAsyncDownload", _divWorkAreaWarningPanelAsyncDownload);
            }
        }

        /// <summary>
        /// Builds the warning text span; its ParentElement is read from the panel field at
        /// construction, so it is null if this runs before
        /// InitializeWorkAreaWarningPanelAsyncDownloadElement.
        /// </summary>
        public virtual void InitializeWarningMessageElement()
        {
            if (_spnWarningMessage == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var sentenseTextvalue = new StringValueWrapper("You will receive a notification email when compressed file is ready for download. You can also check the files generation status in the Asynchronous Download page.");
                _spnWarningMessage = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnWarningMessage")
                {
                    Controller = this,
                    Id = "spnWarningMessage",
                    ParentElement = _divWorkAreaWarningPanelAsyncDownload,
                    HelpText = sentenseTextvalue,
                    Title = sentenseTextvalue,
                    Text = sentenseTextvalue
                };
                // This branch runs only when Text is a StringFormatValueWrapper, and it exposes
                // each format argument to the client side.
                if (this._spnWarningMessage.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceText = this._spnWarningMessage.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in sentenceText.Values)
                    {
                        // Each format value becomes an entry with an empty ContainerId, and a
                        // value that has none becomes an empty string; for example, the values "A"
                        // and one without a value yield [{ContainerId:"", Value:"A"},
                        // {ContainerId:"", Value:""}].
                        sentenceValues.Add(new { ContainerId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute so it can be
                    // written as the data-sentencevalues attribute.
                    _spnWarningMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The span is registered but not placed in ViewData; the view reaches it through
                // the panel's ChildElements.
                AddViewElementInstance("WarningMessage", _spnWarningMessage);
            }
        }

        #endregion

        #region divWorkAreaMainInfoContainerDiv

        /// <summary>
        /// Builds the root container of the page's main information area, holding the top container
        /// and then the detail box container, in that order.
        /// </summary>
        public virtual void InitializeWorkAreaMainInfoContainerDivElement()
        {
            if (_divWorkAreaMainInfoContainerDiv == null)
            {
                _divWorkAreaMainInfoContainerDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divWorkAreaMainInfoContainerDiv"
                };

                // Create and add child divDossierMainInformationParentTopContainer
                _divWorkAreaMainInfoContainerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The top container is added first, so it renders before the detail box.
                InitializeDossierMainInformationParentTopContainerElement();
                _divWorkAreaMainInfoContainerDiv.ChildElements.Add(_divDossierMainInformationParentTopContainer);

                // Create and add child divRequestMainInfoDetailBoxContainer
                InitializeRequestMainInfoDetailBoxContainerElement();
                _divWorkAreaMainInfoContainerDiv.ChildElements.Add(_divRequestMainInfoDetailBoxContainer);

                // Like the warning panel, this root element is exposed in ViewData under its Id.
                ViewData["divWorkAreaMainInfoContainerDiv"] = _divWorkAreaMainInfoContainerDiv;
                AddViewElementInstance("WorkAreaMainInfoContainerDiv", _divWorkAreaMainInfoContainerDiv);
            }
        }

        #endregion

        #region divDossierMainInformationParentTopContainer

        /// <summary>
        /// Builds the top row of the main information area, with a left container and then a right
        /// container as children.
        /// </summary>
        public virtual void InitializeDossierMainInformationParentTopContainerElement()
        {
            if (_divDossierMainInformationParentTopContainer == null)
            {
                _divDossierMainInformationParentTopContainer = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divDossierMainInformationParentTopContainer",
                    CssClass = "DossierMainInformationParentContainer ellipsisSizeReference",
                    ParentElement = _divWorkAreaMainInfoContainerDiv,
                };

                // Create and add child divDossierMainInformationTopLeftContainer
                _divDossierMainInformationParentTopContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The parent's field is set before this call, so the left container links back to
                // this div.
                InitializeDossierMainInformationTopLeftContainerElement();
                _divDossierMainInformationParentTopContainer.ChildElements.Add(_divDossierMainInformationTopLeftContainer);

                // Create and add child divDossierMainInformationTopRightContainer
                InitializeDossierMainInformationTopRightContainerElement();
                _divDossierMainInformationParentTopContainer.ChildElements.Add(_divDossierMainInformationTopRightContainer);


                // This element is not put in ViewData, so it is reached only through its parent's
                // ChildElements or the registered instance.
                AddViewElementInstance("DossierMainInformationParentTopContainer", _divDossierMainInformationParentTopContainer);
            }
        }

        #region divDossierMainInformationTopLeftContainer

        /// <summary>
        /// Builds the left part of the top row, holding the star container first and the title
        /// container second.
        /// </summary>
        public virtual void InitializeDossierMainInformationTopLeftContainerElement()
        {
            if (_divDossierMainInformationTopLeftContainer == null)
            {
                _divDossierMainInformationTopLeftContainer = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divDossierMainInformationTopLeftContainer",
                    CssClass = "pull-left BuyerDossierMainInformationLeftContainer",
                    ParentElement = _divDossierMainInformationParentTopContainer,
                };

                // Create and add child divDossierMainInformationStarredContainer
                _divDossierMainInformationTopLeftContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierMainInformationStarredContainerElement();
                _divDossierMainInformationTopLeftContainer.ChildElements.Add(_divDossierMainInformationStarredContainer);

                // Create and add child divDossierMainInformationTitleContainer
                InitializeDossierMainInformationTitleContainerElement();
                _divDossierMainInformationTopLeftContainer.ChildElements.Add(_divDossierMainInformationTitleContainer);


                AddViewElementInstance("DossierMainInformationTopLeftContainer", _divDossierMainInformationTopLeftContainer);
            }
        }

        #region divDossierMainInformationStarredContainer

        /// <summary>
        /// Builds a pull-left wrapper whose only child is the star widget.
        /// </summary>
        public virtual void InitializeDossierMainInformationStarredContainerElement()
        {
            if (_divDossierMainInformationStarredContainer == null)
            {
                _divDossierMainInformationStarredContainer = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divDossierMainInformationStarredContainer",
                    CssClass = "pull-left",
                    ParentElement = _divDossierMainInformationTopLeftContainer,
                };

                // Create and add child divDossierMainInformationStarredContainerSoStarred
                _divDossierMainInformationStarredContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierMainInformationStarredContainerStarredElement();
                _divDossierMainInformationStarredContainer.ChildElements.Add(_divDossierMainInformationStarredContainerSoStarred);


                AddViewElementInstance("DossierMainInformationStarredContainer", _divDossierMainInformationStarredContainer);
            }
        }

        #region divDossierMainInformationStarredContainer_soStarred

        /// <summary>
        /// Builds the star widget for the current dossier; its node delegates read Model when
        /// evaluated, taking the starred state from IsStarred, the code from CurrentDossier's
        /// UniqueIdentifier and the label from its Name.
        /// </summary>
        public virtual void InitializeDossierMainInformationStarredContainerStarredElement()
        {
            if (_divDossierMainInformationStarredContainerSoStarred == null)
            {
                // ClassName gives the entity type name that goes with CodeNode, and CancelBubble
                // is left false.
                _divDossierMainInformationStarredContainerSoStarred = new MVCViewStarredObject()
                {
                    Controller = this,
                    Id = "divDossierMainInformationStarredContainer_soStarred",
                    ValueNode = () => Model.IsStarred,
                    CssClass = "WidgetIcon",
                    ParentElement = _divDossierMainInformationStarredContainer,
                    CodeNode = () => Model.CurrentDossier.Value.UniqueIdentifier,
                    LabelNode = () => Model.CurrentDossier.Value.Name,
                    ClassName = "AlneDex.Entities.Marketplace.Tendering.BuyerDossier",
                    CancelBubble = false
                };
                // Unlike the delegates above, this check reads Model immediately, so Model must
                // already be set; when IsStarred is null or disabled, its NodeId is left
                // unchanged.
                if (!object.ReferenceEquals(Model.IsStarred, null) && Model.IsStarred.IsEnabled)
                {
                    // The node identifier named after the widget Id ties the IsStarred model node
                    // to this element.
                    var ci_soStarred = new MVCViewElementNodeIdentifier(Model.IsStarred);
                    ci_soStarred.Name = "divDossierMainInformationStarredContainer_soStarred";
                    Model.IsStarred.NodeId = ci_soStarred;
                }

                AddViewElementInstance("DossierMainInformationStarredContainerStarred", _divDossierMainInformationStarredContainerSoStarred);
            }
        }

        #endregion

        #endregion
        #region divDossierMainInformationTitleContainer

        /// <summary>
        /// Builds the title area, holding the title-and-reference row first and the
        /// unique-identifier div second.
        /// </summary>
        public virtual void InitializeDossierMainInformationTitleContainerElement()
        {
            if (_divDossierMainInformationTitleContainer == null)
            {
                _divDossierMainInformationTitleContainer = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divDossierMainInformationTitleContainer",
                    CssClass = "pull-left",
                    ParentElement = _divDossierMainInformationTopLeftContainer,
                };

                // Create and add child divDossierMainInformationTitleAndRef
                _divDossierMainInformationTitleContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierMainInformationTitleAndRefElement();
                _divDossierMainInformationTitleContainer.ChildElements.Add(_divDossierMainInformationTitleAndRef);

                // Create and add child divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId
                InitializeDossierMainInformationTitleContainerDossierMainInformationUniqueIdElement();
                // The unique-identifier child follows the title row, so it renders after it within
                // the same pull-left container.
                _divDossierMainInformationTitleContainer.ChildElements.Add(_divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId);


                AddViewElementInstance("DossierMainInformationTitleContainer", _divDossierMainInformationTitleContainer);
            }
        }

        #region divDossierMainInformationTitleAndRef

        /// <summary>
        /// Builds the bold title-and-reference row from three spans added in the order label,
        /// separator, value, which is the order they render.
        /// </summary>
        public virtual void InitializeDossierMainInformationTitleAndRefElement()
        {
            if (_divDossierMainInformationTitleAndRef == null)
            {
                _divDossierMainInformationTitleAndRef = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divDossierMainInformationTitleAndRef",
                    CssClass = "pull-left TextRules7 TextBold",
                    ParentElement = _divDossierMainInformationTitleContainer,
                };

                // Create and add child spnDossierMainInformationTitleAndRefLabel
                _divDossierMainInformationTitleAndRef.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierMainInformationTitleAndRefLabelElement();
                _divDossierMainInformationTitleAndRef.ChildElements.Add(_spnDossierMainInformationTitleAndRefLabel);

                // Create and add child spnDossierMainInformationTitleAndRefLabelSeparator
                InitializeDossierMainInformationTitleAndRefLabelSeparatorElement();
                _divDossierMainInformationTitleAndRef.ChildElements.Add(_spnDossierMainInformationTitleAndRefLabelSeparator);

                // Create and add child spnDossierMainInformationTitleAndRefValue
                InitializeDossierMainInformationTitleAndRefValueElement();
                _divDossierMainInformationTitleAndRef.ChildElements.Add(_spnDossierMainInformationTitleAndRefValue);


                // Registration comes last, after all three spans are attached, so the registered
                // instance already holds its full child list.
                AddViewElementInstance("DossierMainInformationTitleAndRef", _divDossierMainInformationTitleAndRef);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
