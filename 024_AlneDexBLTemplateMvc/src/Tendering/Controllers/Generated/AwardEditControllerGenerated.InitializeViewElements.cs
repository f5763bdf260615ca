/*
 * Builds part of the award edit screen's view-element tree. The two catalog-link methods make a
 * new link on every call, with an Id tied to the grid row, and attach a redirect to a buyer
 * catalog action. The other methods create their element only when its backing field is null,
 * cache it in that field and register it under a name with the base controller. Children read
 * their parent from those shared fields, so the award fieldset must exist before its container is
 * built, and the container before its labels and breakline; the fieldset and container
 * initializers keep that order themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Contracts.DataSheetManager;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary type="Controller" generatedId="BusinessLine.Tendering.AwardEdit">
    ///     <Perspectives>
    ///         <Perspective name="Default" />
    ///     </Perspectives>
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {               
        #region Initialize View Elements


        /// <summary type="ActionLink" generatedId="BusinessLine.Tendering.AwardEdit.lnkViewCatalogP3Gen">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual MVCViewLink InitializeViewCatalogP3GenElement(MVCViewElement viewCatalogColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxBuyerCatalogDetails)
        {
            // One wrapper supplies the help text, title and visible text, so all three read
            // "Detail".
            var ___s0 = new StringValueWrapper("Detail");
            // The Id ends in the row index, so each row of the catalog grid gets its own id; row 2
            // gives "lnkViewCatalogP3Gen_2". Nothing is cached in a field, so each call returns a
            // new link.
            var ___link = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkViewCatalogP3Gen@")
            {
                Controller = this 
                , Id = String.Format("lnkViewCatalogP3Gen_{0}", rowIdxBuyerCatalogDetails)
                , ParentElement = viewCatalogColColumn 
                
                , HelpText = ___s0 , Title = ___s0 
                , Text = ___s0 
                , OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool) false)
            }; 
            // Only a format-style text carries substitution values; a plain text skips this block
            // and gets no data-sentencevalues attribute.
            if (___link.Text is StringFormatValueWrapper)
            {
                var ___valueParamsO = new List<object>();

                var ___s = ___link.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty MetaPropertyId. A value with
                // HasValue false is sent as an empty string, so the list keeps one entry per
                // value, in order.
                foreach (var ___sv in ___s.Values)
                {
                    ___valueParamsO.Add(new { MetaPropertyId = String.Empty, Value = ___sv.HasValue ? ___sv.Value : (String.Empty) });
                }

                // The list is written to the element as a JSON string that is safe to place in an
                // HTML attribute.
                ___link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___valueParamsO);
            }
 
            // The click redirects to BuyerCatalogSummary/Index in this area. It passes the row's
            // catalog Id as bCatId, taken by casting item.Value to the catalog result model, and
            // the current page's URL and name as prevCtxUrl and prevCtxLbl.
            ___link.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this
                , AreaName = AREA_NAME
                , ControllerName = "BuyerCatalogSummary"
                , ActionName = "Index"
                , Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "bCatId", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Id}, new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName})
            }
            ); 

            // The base controller receives the target action key and the finished link, after its
            // click trigger is already attached.
            base.GetServiceActionConfiguration(new String[] { "BuyerCatalogSummary.Index", }, ___link);

            return ___link;
        }
        
        /// <summary type="ActionLink" generatedId="BusinessLine.Tendering.AwardEdit.lnkEditCatalogP3Gen">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual MVCViewLink InitializeEditCatalogP3GenElement(MVCViewElement editCatalogColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxBuyerCatalogDetails)
        {
            // Same pattern as the view link, but labelled "Edit" and aimed at
            // BuyerCatalogEdit/Update.
            var ___s0 = new StringValueWrapper("Edit");
            var ___link = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkEditCatalogP3Gen@")
            {
                Controller = this 
                , Id = String.Format("lnkEditCatalogP3Gen_{0}", rowIdxBuyerCatalogDetails)
                , ParentElement = editCatalogColColumn 
                
                , HelpText = ___s0 , Title = ___s0 
                , Text = ___s0 
                , OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool) false)
            }; 
            // Plain text skips this block, just as it does for the view link.
            if (___link.Text is StringFormatValueWrapper)
            {
                var ___valueParamsO = new List<object>();

                var ___s = ___link.Text as StringFormatValueWrapper;
                foreach (var ___sv in ___s.Values)
                {
                    ___valueParamsO.Add(new { MetaPropertyId = String.Empty, Value = ___sv.HasValue ? ___sv.Value : (String.Empty) });
                }

                ___link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___valueParamsO);
            }
 
            // Passes the same three arguments as the view link: bCatId from the row's catalog
            // result, and the current page's URL and label.
            ___link.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this
                , AreaName = AREA_NAME
                , ControllerName = "BuyerCatalogEdit"
                , ActionName = "Update"
                , Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "bCatId", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Id}, new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName})
            }
            ); 

            // The action key matches the redirect target above: BuyerCatalogEdit.Update.
            base.GetServiceActionConfiguration(new String[] { "BuyerCatalogEdit.Update", }, ___link);

            return ___link;
        }
        
        /// <summary type="Break" generatedId="BusinessLine.Tendering.AwardEdit.stpRepliesSelection_brkBreakline7_1">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual void InitializeRepliesSelectionBreakline7_1Element()
        {
            // The null check makes repeated calls harmless; the first instance is kept and
            // registered only once.
            if (_stpRepliesSelectionBrkBreakline7_1 == null)
            {
                // The parent comes from the _stpRepliesSelection field, so that field should be
                // set before this runs, or the breakline gets a null parent.
                _stpRepliesSelectionBrkBreakline7_1 = new MVCViewBreakline(sentenceCode: null)
                {
                    Controller = this 
                    , Id = "stpRepliesSelection_brkBreakline7_1"
                    , ParentElement = _stpRepliesSelection
                };
                base.AddViewElementInstance("RepliesSelectionBreakline7_1", _stpRepliesSelectionBrkBreakline7_1);
            }
        }

        /// <summary type="FieldSet" generatedId="BusinessLine.Tendering.AwardEdit.fdsAward_FieldSet">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual void InitializeAward_FieldSetElement()
        {

            // Created once; later calls leave the existing fieldset and its children untouched.
            if (_fdsAward_FieldSet == null)
            {
                var ___awardFieldSetLabel = new StringValueWrapper("Award");
 				// The field is assigned here, before the child initializers run, because the
 				// container reads _fdsAward_FieldSet as its ParentElement.
 				_fdsAward_FieldSet = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsAward_FieldSet")
                {
                    Controller = this 
                    , Id = "fdsAward_FieldSet"
					, IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.AvailableRequestLots.Value.Count() <= 0 || !Equals(Model.CurrentAward.Value.IsNew, true) || Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.CreateAward))
                    , ParentElement = _stpRepliesSelection,
					HelpText = ___awardFieldSetLabel, Title = ___awardFieldSetLabel,
					Legend = ___awardFieldSetLabel
                };
                // The help-text sentence code is set after construction, separately from the
                // constructor's element key.
                _fdsAward_FieldSet.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsAward_FieldSet.ScreenElementHelpText";
                // A new collection is needed here because the children below are added to it.
                _fdsAward_FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child is initialized before it is added, so the field passed to Add already
                // holds the instance. If the child already existed, the existing one is added.
                InitializeButtonConfirmationInformationContainerElement();
                _fdsAward_FieldSet.ChildElements.Add(_divButtonConfirmationInformationContainer);

                InitializeButtonConfirmationAwardContainerElement();
                _fdsAward_FieldSet.ChildElements.Add(_divButtonConfirmationAwardContainer);

                // The fieldset is registered only after its children are attached.
                base.AddViewElementInstance("Award_FieldSet", _fdsAward_FieldSet);
            }
        }

        /// <summary type="Division" generatedId="BusinessLine.Tendering.AwardEdit.divButtonConfirmationInformationContainer">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual void InitializeButtonConfirmationInformationContainerElement()
        {
            // Only the first call builds the container, and its children, once.
            if (_divButtonConfirmationInformationContainer == null)
            {
                // The parent is whatever _fdsAward_FieldSet holds at this moment. When reached
                // through the fieldset initializer, it is already set.
                _divButtonConfirmationInformationContainer = new MVCViewDiv(sentenceCode: null)
                {
                    Controller = this 
                    , Id = "divButtonConfirmationInformationContainer"
                    , CssClass = "AlignCenter"
                    , ParentElement = _fdsAward_FieldSet
                };
                // The children are added below in display order: final label, breakline,
                // final-lots label, approval label, products-qualification label.
                _divButtonConfirmationInformationContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each label or breakline initializer fills its field, and that field is then
                // appended. The order of these calls fixes the child order.
                InitializeButtonConfirmationInformationFinalLabelElement();
                _divButtonConfirmationInformationContainer.ChildElements.Add(_lblButtonConfirmationInformationFinalLabel);

                InitializeButtonConfirmationInformationContainerBreakline7_2Element();
                _divButtonConfirmationInformationContainer.ChildElements.Add(_divButtonConfirmationInformationContainerBrkBreakline7_2);

                InitializeButtonConfirmationInformationFinalLotsLabelElement();
                _divButtonConfirmationInformationContainer.ChildElements.Add(_lblButtonConfirmationInformationFinalLotsLabel);
                InitializeButtonConfirmationInformationApprovalLabelElement();
                _divButtonConfirmationInformationContainer.ChildElements.Add(_lblButtonConfirmationInformationApprovalLabel);
                InitializeProductsQualificationAwardInformationLabelElement();
                _divButtonConfirmationInformationContainer.ChildElements.Add(_lblProductsQualificationAwardInformationLabel);

                base.AddViewElementInstance("ButtonConfirmationInformationContainer", _divButtonConfirmationInformationContainer);
            }
        }

        /// <summary type="Label" generatedId="BusinessLine.Tendering.AwardEdit.lblButtonConfirmationInformationFinalLabel">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual void InitializeButtonConfirmationInformationFinalLabelElement()
        {
            // Built once and then reused on every later call.
            if (_lblButtonConfirmationInformationFinalLabel == null)
            {
                // One fixed instruction text serves as help text, title and visible text.
                var ___s0 = new StringValueWrapper("To Send Final Report to the Suppliers you must select items and confirm award first");
                // The visibility delegate is evaluated when read, not here. The label shows only
                // when the reports step is visible and the current award type is neither Partial
                // nor ProductsQualification; a Partial award hides it.
                _lblButtonConfirmationInformationFinalLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblButtonConfirmationInformationFinalLabel")
                {
                    Controller = this 
                    , Id = "lblButtonConfirmationInformationFinalLabel"
					, IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.StepReportsIsVisible.Value.Value && !Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Partial) && !Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.ProductsQualification))
                    , ParentElement = _divButtonConfirmationInformationContainer,
					HelpText = ___s0, Title = ___s0,
					Text = ___s0
                };
                // Same sentence-value handling as the links: plain text adds no attribute.
                if (_lblButtonConfirmationInformationFinalLabel.Text is StringFormatValueWrapper)
                {
                    var ___valueParamsO = new List<object>();

                    var ___s = _lblButtonConfirmationInformationFinalLabel.Text as StringFormatValueWrapper;
                    foreach (var ___sv in ___s.Values)
                    {
                        // A value that has none is sent as an empty string, so each format value
                        // yields one entry.
                        ___valueParamsO.Add(new { MetaPropertyId = String.Empty, Value = ___sv.HasValue ? ___sv.Value : (String.Empty) });
                    }

                    _lblButtonConfirmationInformationFinalLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___valueParamsO);
                }
                // Registered under a name without the "lbl" prefix, matching the naming used by
                // the other elements here.
                base.AddViewElementInstance("ButtonConfirmationInformationFinalLabel", _lblButtonConfirmationInformationFinalLabel);
            }
        }

        /// <summary type="Break" generatedId="BusinessLine.Tendering.AwardEdit.divButtonConfirmationInformationContainer_brkBreakline7_2">
        ///     <Perspectives>
        ///         <Perspective name="Default" />
        ///     </Perspectives>
        /// </summary>
        public virtual void InitializeButtonConfirmationInformationContainerBreakline7_2Element()
        {
            // The null check keeps this idempotent, like the other cached elements.
            if (_divButtonConfirmationInformationContainerBrkBreakline7_2 == null)
            {
                // The parent is read from _divButtonConfirmationInformationContainer, which the
                // container initializer assigns before calling this.
                _divButtonConfirmationInformationContainerBrkBreakline7_2 = new MVCViewBreakline(sentenceCode: null)
                {
                    Controller = this 
                    , Id = "divButtonConfirmationInformationContainer_brkBreakline7_2"
                    , ParentElement = _divButtonConfirmationInformationContainer
                };
                // Registration happens once, together with creation, inside the null check.
                base.AddViewElementInstance("ButtonConfirmationInformationContainerBreakline7_2", _divButtonConfirmationInformationContainerBrkBreakline7_2);
            }
        }
        #endregion
    }
}
