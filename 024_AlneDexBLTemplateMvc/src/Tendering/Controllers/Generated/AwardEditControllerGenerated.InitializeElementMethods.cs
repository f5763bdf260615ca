/*
 * Lazily builds part of the award edit page's view-element tree: the lot classification area, the
 * comparative-analysis map resume include, and the participants/contracts view switch. Each
 * Initialize method returns at once if its backing field is already set. Otherwise it creates the
 * element, attaches visibility delegates that read Model whenever they are evaluated, and sets its
 * parent. It then calls its children's Initialize methods and adds their fields in order, and
 * finally registers the element by name through AddViewElementInstance. A parent assigns its own
 * field before initializing its children, so each child can take that field as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DataTransferObjects;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Service;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
     public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {

        #region " Initialize Element Methods"


        //LotClassificationArea
        public virtual void InitializeLotClassificationAreaElement()
        {
            // The null guard makes repeated calls no-ops, so the element is built and registered
            // at most once per controller instance.
            if (_divLotClassificationArea == null)
            {

                _divLotClassificationArea = new MVCViewDiv
            {
                Controller = this,
                            Id = "divLotClassificationArea",
            };

                // Visible only for an existing award of type Standard, Framework or RFQ whose
                // qualification parties are visible. For example, a saved Framework award with
                // visible parties shows the area, while a new award hides it whatever its type.
                _divLotClassificationArea.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentAward.Value.IsNew, false) && (Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Standard) || Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Framework) || Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.RFQ)) && Model.AvailablePartiesForQualification.IsVisible);

                // Only the child-to-parent link is set here; nothing in this method adds the area
                // to the fieldset's ChildElements.
                _divLotClassificationArea.ParentElement = _fdsClassification_Selection_FieldSet;


                //Child Element Initialization
                _divLotClassificationArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If a child was already built by an earlier call, its guard skips creation and
                // the existing instance is added, keeping the ParentElement it was given when
                // first created.
                InitializeMapResumeContainerElement();
                _divLotClassificationArea.ChildElements.Add(_divMapResumeContainer);
                InitializeParticipantsContractViewsElement();
                _divLotClassificationArea.ChildElements.Add(_divParticipantsContractViews);
                InitializeClassificationFlatTreeElement();
                _divLotClassificationArea.ChildElements.Add(_fltClassificationFlatTree);

                InitializeAwardedSuppliersRepeaterElement();
                _divLotClassificationArea.ChildElements.Add(_rptAwardedSuppliersRepeater);

                // The registration key is the element name without its div prefix.
                AddViewElementInstance("LotClassificationArea", _divLotClassificationArea);
            
            }
        }




        //MapResumeContainer
        public virtual void InitializeMapResumeContainerElement()
        {
            if (_divMapResumeContainer == null)
            {

                _divMapResumeContainer = new MVCViewDiv
            {
                Controller = this,
                            Id = "divMapResumeContainer",
            };

                // Shown only when the creation flag is exactly true and the award carries a
                // comparative analysis identifier. A flag of false, or a missing identifier, hides
                // the container and the include inside it.
                _divMapResumeContainer.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CreatedFromComparativeAnalysis.Value.Value, true) && Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier.HasValue);

                _divMapResumeContainer.ParentElement = _divLotClassificationArea;


                //Child Element Initialization
                _divMapResumeContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMapResumeContainerMapResumeElement();
                _divMapResumeContainer.ChildElements.Add(_divMapResumeContainerIncMapResume);

                AddViewElementInstance("MapResumeContainer", _divMapResumeContainer);
            
            }
        }



        //MapResumeContainerMapResume
        public virtual void InitializeMapResumeContainerMapResumeElement()
        {
            if (_divMapResumeContainerIncMapResume == null)
            {
                // Embeds content from ComparativeAnalysisEditController into this page, targeting
                // the render element "Content". Its parent is set directly in the initializer
                // because the container field is assigned before this method runs.
                _divMapResumeContainerIncMapResume = new MVCViewInclude<ComparativeAnalysisEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>(String.Empty)
            {
                Controller = this,
                Id = "divMapResumeContainer_incMapResume",
                Name = "divMapResumeContainer_incMapResume",
                ParentElement = _divMapResumeContainer,
                RenderElementId = "Content",
            };

            // The creator is built from the Model available at initialization time and produces
            // the included page's ComparativeAnalysisEditModel from the award model.
            _divMapResumeContainerIncMapResume.ModelCreator = new AwardEditMapResumeModelCreator(Model);




                AddViewElementInstance("MapResumeContainerMapResume", _divMapResumeContainerIncMapResume);
            
            }
        }



        //ParticipantsContractViews
        public virtual void InitializeParticipantsContractViewsElement()
        {
            if (_divParticipantsContractViews == null)
            {

                _divParticipantsContractViews = new MVCViewDiv
            {
                Controller = this,
                            Id = "divParticipantsContractViews",
CssClass = "TextAlignRight PaddingBottom10",
            };

                // The whole view switch is hidden unless the award has supplier reports.
                _divParticipantsContractViews.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.HasAwardSupplierReports.Value.Value, true));

                _divParticipantsContractViews.ParentElement = _divLotClassificationArea;


                //Child Element Initialization
                _divParticipantsContractViews.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added as link/label pairs; the add order is the order they are
                // listed in ChildElements.
                InitializeParticipantsViewLinkElement();
                _divParticipantsContractViews.ChildElements.Add(_lnkParticipantsViewLink);
                InitializeParticipantsViewLabelElement();
                _divParticipantsContractViews.ChildElements.Add(_lblParticipantsViewLabel);
                InitializeContractsViewLinkElement();
                _divParticipantsContractViews.ChildElements.Add(_lnkContractsViewLink);
                InitializeContractsViewLabelElement();
                _divParticipantsContractViews.ChildElements.Add(_lblContractsViewLabel);

                AddViewElementInstance("ParticipantsContractViews", _divParticipantsContractViews);
            
            }
        }



        //ParticipantsViewLink
        public virtual void InitializeParticipantsViewLinkElement()
        {
            if (_lnkParticipantsViewLink == null)
            {
                // A single wrapper instance is shared by the help text, title and visible text, so
                // all three show the same string.
                var x1 = new StringValueWrapper("Participants View");

            _lnkParticipantsViewLink = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkParticipantsViewLink")
            {
                            Controller = this,
            Id = "lnkParticipantsViewLink",
CssClass = "PaddingRight10 Underline",

            };
            
            // The link shows only when the participants view is not selected, while the matching
            // label below shows only when it is. For a true or false flag, exactly one of the pair
            // is visible.
            _lnkParticipantsViewLink.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsParticipantsViewSelected.Value.Value, false));

            _lnkParticipantsViewLink.ParentElement = _divParticipantsContractViews;

            _lnkParticipantsViewLink.HelpText = x1;
            _lnkParticipantsViewLink.Title = x1;
            _lnkParticipantsViewLink.Text = x1;
            // The delegate always yields false, so the link never opens a new window.
            _lnkParticipantsViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Only format-style text carries arguments. Each argument is exported so client script
            // can read the sentence values from a data attribute.
            if (_lnkParticipantsViewLink.Text is StringFormatValueWrapper)
            {
                var objects = new List<object>();
                var wrapper = _lnkParticipantsViewLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> t1x in wrapper.Values)
                {
                    // Each entry has an empty field name, and an unset value becomes an empty
                    // string. For example, arguments "A" and an unset value serialize as
                    // [{field:"",value:"A"},{field:"",value:""}].
                    objects.Add(new {field = string.Empty, value = (t1x.HasValue ? t1x.Value : string.Empty)});
                }
                _lnkParticipantsViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
            }

            ((MVCViewElementTriggerCollection)_lnkParticipantsViewLink.OnClick).Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AwardEdit", ActionName = "ChangeToParticipantsView", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
            // Runs after the click trigger has been added, passing the action key
            // "AwardEdit.ChangeToParticipantsView" together with the link. The trigger itself
            // calls ChangeToParticipantsView with an Ajax GET and blocks the form while the call
            // runs.
            GetServiceActionConfiguration(new[] { "AwardEdit.ChangeToParticipantsView" }, _lnkParticipantsViewLink);

            AddViewElementInstance("ParticipantsViewLink", _lnkParticipantsViewLink);
            
            }
        }



        //ParticipantsViewLabel
        public virtual void InitializeParticipantsViewLabelElement()
        {
            if (_lblParticipantsViewLabel == null)
            {
                var x1 = new StringValueWrapper("Participants View");

            _lblParticipantsViewLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblParticipantsViewLabel")
            {
                            Controller = this,
            Id = "lblParticipantsViewLabel",
CssClass = "PaddingRight10",

            };
            
            // This is the inverse of the link's condition, so the label marks the active view
            // while the link offers the switch to it.
            _lblParticipantsViewLabel.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsParticipantsViewSelected.Value.Value, true));

            _lblParticipantsViewLabel.ParentElement = _divParticipantsContractViews;

            // As with the link, one wrapper supplies help text, title and text. Unlike the link,
            // the label gets no click trigger and no window setting.
            _lblParticipantsViewLabel.HelpText = x1;
            _lblParticipantsViewLabel.Title = x1;
            _lblParticipantsViewLabel.Text = x1;
            if (_lblParticipantsViewLabel.Text is StringFormatValueWrapper)
            {
                var objects = new List<object>();
                var wrapper = _lblParticipantsViewLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> t1x in wrapper.Values)
                {
                    objects.Add(new {field = string.Empty, value = (t1x.HasValue ? t1x.Value : string.Empty)});
                }
                _lblParticipantsViewLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
            }






                // The label is registered last, after its text attributes are filled in, and only
                // on the first call.
                AddViewElementInstance("ParticipantsViewLabel", _lblParticipantsViewLabel);
            
            }
        }


        #endregion // Initialize Elements Methods

    }
}
