/*
 * Builds, once per controller instance, the view elements of an award editing screen: a breadcrumb
 * trail with one label and four links, the list of screen codes that trail can reach, and the
 * first children of a post-it container div. Each Initialize method checks its backing field for
 * null and builds the element only on the first call, so later calls reuse the same instance and
 * register nothing again. The container initializer assigns its own field first, then calls each
 * child initializer and adds that child's field. This order is what gives children a non-null
 * ParentElement. A child initialized on its own before the container keeps a null parent, because
 * its field is then already set.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Newtonsoft.Json.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<
            global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Overriden Methods

        /// <summary>
        /// Builds the trail in display order: the "Award" label for the current screen, then four
        /// links. Each link gets a redirect trigger in its OnClick collection, and its screen code
        /// is added to ScreenCodes.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null guard also means ViewData receives the breadcrumb only on the first build.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                var item = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.BreadCrumb") {
                    Controller = this, CssClass = "BreadCrumbLabel", Text = new StringValueWrapper("Award") };
                _breadcrumb._list.Add(item);
                var item1 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb") {
                    Controller = this,
                Text = new StringValueWrapper("Buyer Work Area"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(item1);
                // This link is the only one that carries an argument. The other links redirect to
                // Index with no arguments.
                var item1_OnClick = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkArea",
                    ReleaseName = "BusinessLine",

                    Arguments=
                    new MVCViewArgumentCollection(
                    new List<MVCViewArgument>(
                    new []{ new MVCViewArgument
                    {
                    // The lambda reads Model when the value node is evaluated, not when the
                    // trigger is built, so it picks up the model as it is at that time.
                    Name = "DocUniqueIdentifier",
                    Value = new DelegateValueNode<StringValueNode>(() => Model.BuyerDossierUniqueIdentifier),}})) };

                (item1).OnClick.Add(item1_OnClick); 
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                var item2 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb") {
                    Controller = this,
                Text = new StringValueWrapper("Buyer Dossier Workspace"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(item2);
                // This trigger and the next one use the controller's AREA_NAME and the
                // "BusinessLine" release, as the first link does.
                var item2_OnClick = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ReleaseName = "BusinessLine",
                    };
                (item2).OnClick.Add(item2_OnClick); 
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                var item3 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") {
                    Controller = this,
                Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(item3);
                var item3_OnClick = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine",
                    };
                (item3).OnClick.Add(item3_OnClick); 
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                // The leading space in the text is part of the label as written.
                var item4 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {
                    Controller = this,
                Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(item4);
                // Unlike the other three links, this one targets the fixed "Common" area and the
                // "Marketplace" release instead of AREA_NAME and "BusinessLine".
                var item4_OnClick = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace",
                    };
                (item4).OnClick.Add(item4_OnClick); 
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                // Views find the breadcrumb under this key.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Returns the same four codes, in the same order, that InitializeBreadCrumbElement adds to
        /// ScreenCodes. The two lists are written out separately, so a change to the trail must be
        /// made in both places. The list is built once and the same instance is returned each time,
        /// so a caller that modifies it changes every later result.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        #endregion
        #region Initializations
        #region View Elements Initializations
        /// <summary>
        /// Children are added in the order their initializers run, and that order is the order of
        /// ChildElements.
        /// </summary>
        public virtual void InitializePostItContainerElement()
        {
            if (_divPostItContainer == null)
            {
                // The field is assigned before any child initializer runs, so each child's
                // ParentElement initializer sees this div rather than null.
                _divPostItContainer = new MVCViewDiv { Controller = this, Id = "divPostItContainer", CssClass = @"BackLightYellow Padding5 " };
                _divPostItContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStateLabelElement();
                _divPostItContainer.ChildElements.Add(_spnStateLabel);
                InitializePostItContainerBreakLine1Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakLine1);
                InitializePostItUniqueIdentifierElement();
                _divPostItContainer.ChildElements.Add(_lnkPostItUniqueIdentifier);
                InitializePostItContainerBreakline2Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2);
                InitializePostItRequestTypeElement();
                _divPostItContainer.ChildElements.Add(_spnPostItRequestType);
                InitializePostItContainerBreakline4Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline4);
                InitializePostItRequestPhaseElement();
                _divPostItContainer.ChildElements.Add(_spnPostItRequestPhase);
                InitializePostItContainerBreakline5Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline5);
                InitializePostItContainerPostItAwardTypeContainerElement();
                _divPostItContainer.ChildElements.Add(_divPostItContainerDivPostItAwardTypeContainer);
                InitializePostItPublicOperationLabelElement();
                _divPostItContainer.ChildElements.Add(_lblPostItPublicOperationLabel);
                InitializePostItPublicOperationElement();
                _divPostItContainer.ChildElements.Add(_spnPostItPublicOperation);
                // The container is exposed both through ViewData and by name through
                // AddViewElementInstance.
                ViewData["divPostItContainer"] = _divPostItContainer;
                AddViewElementInstance("PostItContainer", _divPostItContainer);
            }
        }

        public virtual void InitializeStateLabelElement()
        {
            if (_spnStateLabel == null)
            {
                // ValueNode is a lambda evaluated later and does not check HasValue. Text is read
                // now and is guarded by HasValue checks.
                _spnStateLabel = new MVCViewSpan { Controller = this, Id = "spnStateLabel", ValueNode = () => Model.CurrentAward.Value.StateLabel, CssClass = @"Grey_4 Bold Italic UpperCase DisplayInlineBlock ", ParentElement = _divPostItContainer };
                // Text stays null when there is no current award or its state label has no value.
                _spnStateLabel.Text = Model.CurrentAward.HasValue && Model.CurrentAward.Value.StateLabel.HasValue ? Model.CurrentAward.Value.StateLabel : null;
                    // For format text, each format value goes into a data-sentencevalues attribute
                    // as an object with an empty key. A value without HasValue becomes an empty
                    // string. For example, values "Open" and an empty one give two entries, with
                    // values "Open" and "".
                    if (_spnStateLabel.Text is StringFormatValueWrapper)
                    {
                        var sentenceData = new List<Object>();
                        var text = _spnStateLabel.Text as StringFormatValueWrapper;
                        foreach(var textVal in text.Values)
                        {
                            sentenceData.Add(new { key = "", value = textVal.HasValue ? textVal.Value : ""});
                        }
                        _spnStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
                    }
                // The label's node is linked to the span only when an award exists and its label
                // is non-null and enabled. The node name matches the span's Id.
                if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.StateLabel != null && (Model.CurrentAward.Value.StateLabel).IsEnabled)
                    Model.CurrentAward.Value.StateLabel.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAward.Value.StateLabel) { Name = "spnStateLabel" };

                AddViewElementInstance("StateLabel", _spnStateLabel);
            }
        }

        public virtual void InitializePostItContainerBreakLine1Element()
        {
            if (_divPostItContainerBrkBreakLine1 == null)
            {
                // ParentElement reads _divPostItContainer when this element is built, so it is
                // null unless the container initializer is already running.
                _divPostItContainerBrkBreakLine1 = new MVCViewBreakline { Controller = this, Id = "divPostItContainer_brkBreakLine1", CssClass = @"LineHeight17 ", ParentElement = _divPostItContainer };
                AddViewElementInstance("PostItContainerBreakLine1", _divPostItContainerBrkBreakLine1);
            }
        }
        #endregion

        #endregion

    }
}
