/*
 * Builds and serves a read-only list of the contract notices held in Model.ContractNoticesFull,
 * one clickable row per notice, inside a support view of the tendering opportunity work area.
 * InitializeElements creates a form, then a div, then a repeater, caching each in a field so the
 * tree is built once per controller instance. The repeater is given a creator delegate that builds
 * each row on demand: a check image for the selected notice, the phase name and request reference,
 * and up to four read-only date boxes. Clicking a row issues a full GET to
 * RefreshContractNoticeModal with that notice's unique identifier. Both actions run the same
 * sequence of model null check, credit check, before-action meta action, inner render,
 * after-action meta action and, on success, a credit record.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Model;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Forms;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;



    /// <summary>
    /// Abstract base for the phase-list support controller, typed to OpportunityWorkAreaModel; a
    /// derived class supplies the concrete controller. The overridden identity properties below
    /// tell the base class which area, controller, view file and screen code this controller uses.
    /// The element-building methods are virtual, so a subclass can replace one part of a row
    /// without rebuilding the rest.
    /// </summary>
    public abstract class DisplayExistingPhasesSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityWorkAreaModel>
    {

            #region Constants and Fields

            /// <summary>
            /// The area and controller constants feed both the overridden AreaName and
            /// ControllerName properties and the row click trigger, so changing them also changes
            /// where a clicked row is routed.
            /// </summary>
            private const string AREA_NAME = "Tendering";
            private const string CONTROLLER_NAME = "DisplayExistingPhasesSupport";
            /// <summary>
            /// An absolute application path, so the View calls below render this exact file
            /// whatever the route's default view lookup would choose.
            /// </summary>
            private const string VIEW_NAME = "~/Areas/Tendering/Views/OpportunityWorkArea/DisplayExistingPhasesSupportView.aspx";

            /// <summary>
            /// The form, div and repeater form the fixed part of the tree; each is null until its
            /// Initialize method runs and is reused afterwards. Per-row elements are never stored
            /// in fields; the repeater's creator builds them again for every row.
            /// </summary>
            protected MVCViewForm _frmSupportMainForm;
            protected MVCViewDiv _divDisplayPhasesDiv;
            protected MVCViewRepeater _rptDisplayPhasesRepeater;

            /// <summary>
            /// Set from the contractNoticeUniqueId argument at the start of
            /// RefreshContractNoticeModal, before the model null check, and read back through the
            /// public property.
            /// </summary>
            private string _refreshContractNoticeModalContractNoticeUniqueId;
            /// <summary>
            /// Null until the first call to BreadCrumbAvailabledScreenCodes, which fills it and
            /// returns the same list from then on.
            /// </summary>
            private List<string> availableScreenCodes;

            #endregion


            #region Default Constructor

            protected DisplayExistingPhasesSupportControllerGenerated()
            {
            }

            #endregion


            #region Properties

            /// <summary>
            /// Gets Identifier of the release, "Release" is short name due to used architecture
            /// </summary>
            public override string ReleaseName
            {
                // Also passed as the last argument of CreditViewAction in both actions.
                get { return "BusinessLine"; }
            }

            /// <summary>
            /// Gets AreaName
            /// </summary>
            public override string AreaName
            {
                get { return AREA_NAME; }

            }

            /// <summary>
            /// Gets ControllerName
            /// </summary>
            public override string ControllerName
            {
                get { return CONTROLLER_NAME; }

            }

            /// <summary>
            /// Gets ViewName
            /// </summary>
            public override string ViewName
            {
                get { return VIEW_NAME; }

            }

            /// <summary>
            /// Gets ScreenCode
            /// </summary>
            public override string ScreenCode
            {
                // Used as the prefix of the credit key recorded after a successful action; for
                // View the key becomes
                // "BusinessLine.Tendering.DisplayExistingPhases.DisplayExistingPhasesSupport.View".
                get { return "BusinessLine.Tendering.DisplayExistingPhases"; }

            }

            /// <summary>
            /// Exposes the notice identifier passed to the most recent RefreshContractNoticeModal
            /// call on this instance; it stays null if that action has not run.
            /// </summary>
            public string RefreshContractNoticeModalContractNoticeUniqueId
            {
                get
                {
                    return this._refreshContractNoticeModalContractNoticeUniqueId;
                }
                set
                {
                    this._refreshContractNoticeModalContractNoticeUniqueId = value;
                }
            }
            #endregion


            #region Methods

            /// <summary>
            /// Builds the list of three screen codes on the first call and returns that same
            /// instance on every later call, so a caller that adds to or removes from the returned
            /// list changes what later callers see.
            /// </summary>
            public override List<string> BreadCrumbAvailabledScreenCodes()
            {
                if (this.availableScreenCodes == null)
                {
                    this.availableScreenCodes = new List<string>();

                    // Screens from which you can navigate into this one
                    this.availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");

                    // Breadcrumbs from which we navigate in breadcrumbs
                    this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                    // The work-area codes follow the dossier workspace code; the order is the
                    // insertion order of the list returned to callers.
                    this.availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");



                }

                // Never null after the first call, even though the field starts out null.
                return this.availableScreenCodes;
            }

            #region Elements
            /// <summary>
            /// Builds the root form only when the field is still null, so calling
            /// InitializeElements more than once on the same instance reuses the existing tree. The
            /// form must be assigned to its field before the div is built, because the div reads
            /// _frmSupportMainForm as its ParentElement.
            /// </summary>
            public virtual void InitializeSupportMainFormElement()
            {
                if (_frmSupportMainForm == null)
                {
                    // Controller points back at this instance so the element can reach the
                    // controller while it is configured and rendered.
                    _frmSupportMainForm = new MVCViewForm()
                    {
                        Controller = this,
                        Id = "frmSupportMainForm",
                    };

                    // The collection has to exist before the div is added to it below.
                    _frmSupportMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // Builds the div, and through it the repeater, before the div is added as the
                    // form's only child.
                    this.InitializeDisplayPhasesDivElement();

                    _frmSupportMainForm.ChildElements.Add(_divDisplayPhasesDiv);
 

                    // The view reads the form from ViewData under this key, which matches the form
                    // Id. It is stored only on the first build; if a later call finds the field
                    // already set, the existing ViewData entry is left as it is.
                    ViewData["frmSupportMainForm"] = _frmSupportMainForm;
                }
            }

            /// <summary>
            /// Builds the div that holds the repeater, also guarded by a null check. Its
            /// ParentElement is whatever _frmSupportMainForm holds at that moment, so calling this
            /// before InitializeSupportMainFormElement would leave the div without a parent.
            /// </summary>
            public virtual void InitializeDisplayPhasesDivElement()
            {
                if (_divDisplayPhasesDiv == null)
                {
                    _divDisplayPhasesDiv = new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divDisplayPhasesDiv",
                        ParentElement = _frmSupportMainForm,
                    };

                    _divDisplayPhasesDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The repeater is built before it is added, and it takes _divDisplayPhasesDiv
                    // as its parent, which this method assigned above.
                    this.InitializeDisplayPhasesRepeaterElement();

                    _divDisplayPhasesDiv.ChildElements.Add(_rptDisplayPhasesRepeater);
                }
            }

            /// <summary>
            /// Builds the repeater that turns Model.ContractNoticesFull into rows. ValueNode is a
            /// lambda, so the list node is read again each time the repeater evaluates it, while
            /// the element creator below receives the node value present at this call.
            /// </summary>
            public virtual void InitializeDisplayPhasesRepeaterElement()
            {
                if (_rptDisplayPhasesRepeater == null)
                {
                    _rptDisplayPhasesRepeater = new MVCViewRepeater()
                    {
                        Controller = this,
                        Id = "rptDisplayPhasesRepeater",
                        ValueNode = () => this.Model.ContractNoticesFull,
                        Height = new Unit("100%"),
                        PaddingLeft = new Unit("0"),
                        PaddingRight = new Unit("0"),
                        ParentElement = _divDisplayPhasesDiv,
                    };

                    // Called by the repeater with a zero-based row index and the value node for
                    // that row. It creates the row, one row item under it, and the container div
                    // for the notice, so each row holds exactly one item with one top-level
                    // element.
                    MVCViewRepeaterElementCreator<ContractNoticeModelValueNode> elementCreator = (int rowIdxDisplayPhasesRepeater, ContractNoticeModelValueNode item)  => 
                    { 

                        // The row is given the repeater and its index, which links it to its
                        // position in the list.
                        var elRow = new MVCViewRepeaterElement(_rptDisplayPhasesRepeater, rowIdxDisplayPhasesRepeater)
                        {
                            Controller = this,
                        };
                        
                        var elRowItem = new MVCViewRepeaterElementItem(elRow)
                        {
                            ParentElement = elRow, 
                        };
                        
                        elRow.Items.Add(elRowItem);
                        
                        // The row index is passed down so that every element in the row can suffix
                        // its Id with it and stay unique across rows.
                        var divDisplayPhasesContainer = this.InitializeDisplayPhasesContainerElement(elRowItem, item, rowIdxDisplayPhasesRepeater);
                        elRowItem.Elements.Add(divDisplayPhasesContainer);
                         

                        return elRow;
                    }
                    ;

                    // The creator wrapper receives the ContractNoticesFull node as it is now,
                    // together with the per-row delegate, and is typed to map each
                    // ContractNoticeModelValueNode to a ContractNoticeModel.
                    _rptDisplayPhasesRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ContractNoticeModelValueNode, ContractNoticeModel>(this.Model.ContractNoticesFull, elementCreator); 

                    // Tags the list node with an identifier named after the repeater Id. The step
                    // is skipped when the node is null or disabled, and in that case NodeId is
                    // left unchanged.
                    if (this.Model.ContractNoticesFull != null && this.Model.ContractNoticesFull.IsEnabled)
                    {
                        var nodeRptDisplayPhasesRepeater = new MVCViewElementNodeIdentifier(this.Model.ContractNoticesFull);
                        nodeRptDisplayPhasesRepeater.Name = "rptDisplayPhasesRepeater";
                        this.Model.ContractNoticesFull.NodeId = nodeRptDisplayPhasesRepeater;
                    }

                }
            }


            /// <summary>
            /// Builds the clickable container for one notice. Ids carry the row index, so row 2
            /// gets "divDisplayPhasesContainer_2". The class attribute depends on the notice state:
            /// a canceled notice gets the base class list plus "Ocupacity0_4", and any other state
            /// gets the base list alone. The two conditions are exact opposites, so exactly one
            /// assignment runs for each row. The children are the image column, the text column and
            /// a clearing div, added in that order.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhasesContainerElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhasesContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhasesContainer_{0}", rowIdxDisplayPhasesRepeater),
                    ParentElement = parent,
                };

                // The static object.Equals compares the state value with the Canceled constant and
                // returns false rather than throwing when the state value is null, so a notice
                // without a state is styled as not canceled.
                if (Equals(item.Value.ContractNoticeState.Value, ContractNoticeStateDataContract.Canceled))
                {
                    // The class goes into AddAttributes under the "class" key rather than into
                    // CssClass, and the second condition below never overwrites it, because it is
                    // false whenever this one is true.
                    divDisplayPhasesContainer.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("ItemRepeaterContainer BorderLineBottom BorderLineWidth1 BorderColorGrey1 Ocupacity0_4");
                }
                if (!Equals(item.Value.ContractNoticeState.Value, ContractNoticeStateDataContract.Canceled))
                {
                    divDisplayPhasesContainer.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("ItemRepeaterContainer BorderLineBottom BorderLineWidth1 BorderColorGrey1");
                }

                {
                    // Adds a click trigger that calls RefreshContractNoticeModal on this same area
                    // and controller with a blocking, non-Ajax GET. The argument name
                    // "contractNoticeUniqueId" has to match that action's parameter name for MVC
                    // model binding to fill it; the value is this row's UniqueIdentifier node.
                    MVCViewElementTriggerCollection triggersCollection = divDisplayPhasesContainer.OnClick;
                    MVCViewElementCallActionTrigger callActionForTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "RefreshContractNoticeModal",
                        UseAjax = false,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                        {
                            Name = "contractNoticeUniqueId",
                            Value = item.Value.UniqueIdentifier,
                        } }),
                    };

                    triggersCollection.Add(callActionForTrigger);
                }

                // The order of the children matters for layout: two pull-left columns followed by
                // a div with the ClearBoth class.
                divDisplayPhasesContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                var divDisplayPhasesColumn1 = this.InitializeDisplayPhasesColumn1Element(divDisplayPhasesContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesContainer.ChildElements.Add(divDisplayPhasesColumn1);

                var divDisplayPhasesColumn2 = this.InitializeDisplayPhasesColumn2Element(divDisplayPhasesContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesContainer.ChildElements.Add(divDisplayPhasesColumn2);

                var divDisplayPhasesClear = this.InitializeDisplayPhasesClearElement(divDisplayPhasesContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesContainer.ChildElements.Add(divDisplayPhasesClear);
                // Passes the container together with the same action key that
                // RefreshContractNoticeModal checks credits against, so both refer to one
                // configured action.
                this.GetServiceActionConfiguration(new List<string>()
                {
                  "DisplayExistingPhasesSupport.RefreshContractNoticeModal",
                }, divDisplayPhasesContainer);

                return divDisplayPhasesContainer;
            }


            /// <summary>
            /// Builds the narrow, centered left column whose only child is the selection check
            /// image.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhasesColumn1Element(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhasesColumn1 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhasesColumn1_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left WidthPixel30 TextAlignCenter",
                    ParentElement = parent,
                };

                divDisplayPhasesColumn1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                var imgDisplayPhasesSelected = this.InitializeDisplayPhasesSelectedElement(divDisplayPhasesColumn1, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesColumn1.ChildElements.Add(imgDisplayPhasesSelected);


                return divDisplayPhasesColumn1;
            }


            /// <summary>
            /// Builds the check image for one row. Its visibility is a delegate, so it is evaluated
            /// when the value is read, not here. It compares Model.SelectedContractNotice with this
            /// row's unique identifier, so only rows whose identifier equals the current selection
            /// show the check. Because object.Equals returns true when both sides are null, a row
            /// with no identifier also shows the check when no notice is selected.
            /// </summary>
            public virtual MVCViewImage InitializeDisplayPhasesSelectedElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var imgDisplayPhasesSelected = new MVCViewImage()
                {
                    Controller = this,
                    Id = string.Format("imgDisplayPhasesSelected_{0}", rowIdxDisplayPhasesRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return Equals(this.Model.SelectedContractNotice.Value, item.Value.UniqueIdentifier.Value);
                    })
                    ,
                    ParentElement = parent,
                };

                // GenerateContentUrl turns the relative content path into the URL stored as the
                // image source.
                imgDisplayPhasesSelected.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\blue_Check_.png"));


                return imgDisplayPhasesSelected;
            }


            /// <summary>
            /// Builds the main text column: a top line with name, separator and reference, and a
            /// bottom block with the dates.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhasesColumn2Element(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhasesColumn2 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhasesColumn2_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    ParentElement = parent,
                };

                divDisplayPhasesColumn2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                var divDisplayPhasesTop = this.InitializeDisplayPhasesTopElement(divDisplayPhasesColumn2, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesColumn2.ChildElements.Add(divDisplayPhasesTop);

                var divDisplayPhasesBottom = this.InitializeDisplayPhasesBottomElement(divDisplayPhasesColumn2, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesColumn2.ChildElements.Add(divDisplayPhasesBottom);


                return divDisplayPhasesColumn2;
            }


            /// <summary>
            /// The three spans are added in display order: phase name, " - " separator, request
            /// reference.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhasesTopElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhasesTop = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhasesTop_{0}", rowIdxDisplayPhasesRepeater),
                    ParentElement = parent,
                };

                divDisplayPhasesTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                var spnDisplayPhasesPhaseName = this.InitializeDisplayPhasesPhaseNameElement(divDisplayPhasesTop, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesTop.ChildElements.Add(spnDisplayPhasesPhaseName);

                var spnDisplayPhasesPhaseSeparator = this.InitializeDisplayPhasesPhaseSeparatorElement(divDisplayPhasesTop, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesTop.ChildElements.Add(spnDisplayPhasesPhaseSeparator);

                var spnDisplayPhasesRequestReference = this.InitializeDisplayPhasesRequestReferenceElement(divDisplayPhasesTop, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesTop.ChildElements.Add(spnDisplayPhasesRequestReference);


                return divDisplayPhasesTop;
            }


            /// <summary>
            /// Builds the bold phase name span. Text is set to the PhaseName node only when both
            /// the row node and PhaseName have a value; otherwise Text is null and the type check
            /// that follows is false.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhasesPhaseNameElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var spnDisplayPhasesPhaseName = new MVCViewSpan()
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhasesPhaseName_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "TextRules8 TextBold",
                    ParentElement = parent,
                };

                 spnDisplayPhasesPhaseName.Text = item.HasValue && item.Value.PhaseName.HasValue ? item.Value.PhaseName : null;
                 // This block runs only when Text is a StringFormatValueWrapper. It turns each of
                 // the wrapper's Values into an object with an empty key and the child's value,
                 // using an empty string for a child without a value. It then serializes the list
                 // into the data-sentencevalues attribute. For two values where the second is
                 // empty, the attribute holds two entries, the second with an empty-string value.
                 // The other span builders in this class repeat the same block.
                 if (spnDisplayPhasesPhaseName.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhasesPhaseName = new List<Object>();
                     var stringWrapperForms_spnDisplayPhasesPhaseName = spnDisplayPhasesPhaseName.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhasesPhaseName in stringWrapperForms_spnDisplayPhasesPhaseName.Values)
                     {
                         valueList_spnDisplayPhasesPhaseName.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhasesPhaseName.HasValue ? childItem_spnDisplayPhasesPhaseName.Value : string.Empty
                         });
                     }

                     // JsonHelper.SerializeToHtmlAttribute produces the attribute text written to
                     // the span.
                     spnDisplayPhasesPhaseName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhasesPhaseName);

                 }

                return spnDisplayPhasesPhaseName;
            }


            /// <summary>
            /// Builds the " - " separator between the phase name and the request reference. The
            /// constructor receives a key ending in "@", and one StringValueWrapper instance serves
            /// as HelpText, Title and Text together. Unlike the name and reference spans, the
            /// separator is present in every row, even when both neighbors are empty.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhasesPhaseSeparatorElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhasesPhaseSeparatordefaultValue = new StringValueWrapper(" - ");

                var spnDisplayPhasesPhaseSeparator = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingPhases.spnDisplayPhasesPhaseSeparator@")
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhasesPhaseSeparator_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "TextRules8 TextBold",
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhasesPhaseSeparatordefaultValue,
                    Title = nullableschemeDisplayPhasesPhaseSeparatordefaultValue,
                    Text = nullableschemeDisplayPhasesPhaseSeparatordefaultValue,
                };

                 // The same sentence-values block as in the phase name span; it takes effect only
                 // if the shared wrapper is a StringFormatValueWrapper.
                 if (spnDisplayPhasesPhaseSeparator.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhasesPhaseSeparator = new List<Object>();
                     var stringWrapperForms_spnDisplayPhasesPhaseSeparator = spnDisplayPhasesPhaseSeparator.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhasesPhaseSeparator in stringWrapperForms_spnDisplayPhasesPhaseSeparator.Values)
                     {
                         valueList_spnDisplayPhasesPhaseSeparator.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhasesPhaseSeparator.HasValue ? childItem_spnDisplayPhasesPhaseSeparator.Value : string.Empty
                         });
                     }

                     spnDisplayPhasesPhaseSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhasesPhaseSeparator);

                 }

                return spnDisplayPhasesPhaseSeparator;
            }


            /// <summary>
            /// Follows the same rule as the phase name span: Text becomes the RequestReference node
            /// only when the row and the reference both have a value, and null otherwise. Only the
            /// CSS classes differ.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhasesRequestReferenceElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var spnDisplayPhasesRequestReference = new MVCViewSpan()
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhasesRequestReference_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "TextRules8 Blue_1 TextBold",
                    ParentElement = parent,
                };

                 spnDisplayPhasesRequestReference.Text = item.HasValue && item.Value.RequestReference.HasValue ? item.Value.RequestReference : null;
                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayPhasesRequestReference.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhasesRequestReference = new List<Object>();
                     var stringWrapperForms_spnDisplayPhasesRequestReference = spnDisplayPhasesRequestReference.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhasesRequestReference in stringWrapperForms_spnDisplayPhasesRequestReference.Values)
                     {
                         valueList_spnDisplayPhasesRequestReference.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhasesRequestReference.HasValue ? childItem_spnDisplayPhasesRequestReference.Value : string.Empty
                         });
                     }

                     spnDisplayPhasesRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhasesRequestReference);

                 }

                return spnDisplayPhasesRequestReference;
            }


            /// <summary>
            /// Builds the date block for one notice. Its visibility delegate hides the whole block
            /// for a canceled notice, so canceled rows show only the dimmed top line. The children
            /// form two lines: replies due date, spacer and publishing date, then a line break,
            /// then clarifications due date, spacer and opening date.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhasesBottomElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhasesBottom = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhasesBottom_{0}", rowIdxDisplayPhasesRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Uses the same Equals comparison as the container class, so the block's
                        // visibility and the row's dimming always agree for a given state.
                        return !Equals(item.Value.ContractNoticeState.Value, ContractNoticeStateDataContract.Canceled);
                    })
                    ,
                    ParentElement = parent,
                };

                divDisplayPhasesBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child receives the block as its parent and the row index for its Id suffix.
                var divDisplayPhaseDueDateForReceivingRepliesContainer = this.InitializeDisplayPhaseDueDateForReceivingRepliesContainerElement(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(divDisplayPhaseDueDateForReceivingRepliesContainer);

                var spnDisplayPhase_Line1_Space = this.InitializeDisplayPhase_Line1_SpaceElement(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(spnDisplayPhase_Line1_Space);

                var divDisplayPhaseRequestOnlinePublishingDateContainer = this.InitializeDisplayPhaseRequestOnlinePublishingDateContainerElement(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(divDisplayPhaseRequestOnlinePublishingDateContainer);

                // The break line ends the first line of dates, so the two clarification and
                // opening fields start on a new line even though every container floats left.
                var break1 = this.Initializebreak1Element(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(break1);

                var divDisplayDueDateForReceivingClarificationsContainer = this.InitializeDisplayDueDateForReceivingClarificationsContainerElement(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(divDisplayDueDateForReceivingClarificationsContainer);

                var spnDisplayPhase_Line2_Space = this.InitializeDisplayPhase_Line2_SpaceElement(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(spnDisplayPhase_Line2_Space);

                var divDisplayPhaseOpeningRepliesDateContainer = this.InitializeDisplayPhaseOpeningRepliesDateContainerElement(divDisplayPhasesBottom, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhasesBottom.ChildElements.Add(divDisplayPhaseOpeningRepliesDateContainer);


                return divDisplayPhasesBottom;
            }


            /// <summary>
            /// Builds the replies due-date group. It is visible when the DueDateForReceivingReplies
            /// node exists, tested with != null rather than HasValue, so a node that exists but
            /// holds no date still shows its label.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhaseDueDateForReceivingRepliesContainerElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhaseDueDateForReceivingRepliesContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhaseDueDateForReceivingRepliesContainer_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return item.Value.DueDateForReceivingReplies != null;
                    })
                    ,
                    ParentElement = parent,
                };

                divDisplayPhaseDueDateForReceivingRepliesContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label comes before the value box, and both are floated left inside this
                // group.
                var spnDisplayPhaseDueDateForReceivingRepliesLabel = this.InitializeDisplayPhaseDueDateForReceivingRepliesLabelElement(divDisplayPhaseDueDateForReceivingRepliesContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhaseDueDateForReceivingRepliesContainer.ChildElements.Add(spnDisplayPhaseDueDateForReceivingRepliesLabel);

                var dtmbDisplayPhaseDueDateForReceivingRepliesValue = this.InitializeDisplayPhaseDueDateForReceivingRepliesValueElement(divDisplayPhaseDueDateForReceivingRepliesContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhaseDueDateForReceivingRepliesContainer.ChildElements.Add(dtmbDisplayPhaseDueDateForReceivingRepliesValue);


                return divDisplayPhaseDueDateForReceivingRepliesContainer;
            }


            /// <summary>
            /// Builds the replies due-date label. The keyed constructor and the shared default
            /// wrapper give HelpText, Title and Text the same English text.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhaseDueDateForReceivingRepliesLabelElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseDueDateForReceivingRepliesLabeldefaultValue = new StringValueWrapper("Due datetime for receiving replies");

                var spnDisplayPhaseDueDateForReceivingRepliesLabel = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingPhases.spnDisplayPhaseDueDateForReceivingRepliesLabel@")
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhaseDueDateForReceivingRepliesLabel_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left RightSpacer Bold Grey_2",
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseDueDateForReceivingRepliesLabeldefaultValue,
                    Title = nullableschemeDisplayPhaseDueDateForReceivingRepliesLabeldefaultValue,
                    Text = nullableschemeDisplayPhaseDueDateForReceivingRepliesLabeldefaultValue,
                };

                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayPhaseDueDateForReceivingRepliesLabel.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhaseDueDateForReceivingRepliesLabel = new List<Object>();
                     var stringWrapperForms_spnDisplayPhaseDueDateForReceivingRepliesLabel = spnDisplayPhaseDueDateForReceivingRepliesLabel.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhaseDueDateForReceivingRepliesLabel in stringWrapperForms_spnDisplayPhaseDueDateForReceivingRepliesLabel.Values)
                     {
                         valueList_spnDisplayPhaseDueDateForReceivingRepliesLabel.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhaseDueDateForReceivingRepliesLabel.HasValue ? childItem_spnDisplayPhaseDueDateForReceivingRepliesLabel.Value : string.Empty
                         });
                     }

                     spnDisplayPhaseDueDateForReceivingRepliesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhaseDueDateForReceivingRepliesLabel);

                 }

                return spnDisplayPhaseDueDateForReceivingRepliesLabel;
            }


            /// <summary>
            /// Builds a disabled date-time box showing DueDateForReceivingReplies. ValueNode, a
            /// lambda, and Value both point to the same node, and Name equals Id, so for row 0 both
            /// are "dtmbDisplayPhaseDueDateForReceivingRepliesValue_0". HelpText and Title share
            /// one wrapper built from an empty literal.
            /// </summary>
            public virtual MVCViewDateTimeBox InitializeDisplayPhaseDueDateForReceivingRepliesValueElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseDueDateForReceivingRepliesValuedefaultValue = new StringValueWrapper("");

                var dtmbDisplayPhaseDueDateForReceivingRepliesValue = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingPhases.dtmbDisplayPhaseDueDateForReceivingRepliesValue@")
                {
                    Controller = this,
                    Id = string.Format("dtmbDisplayPhaseDueDateForReceivingRepliesValue_{0}", rowIdxDisplayPhasesRepeater),
                    Name = string.Format("dtmbDisplayPhaseDueDateForReceivingRepliesValue_{0}", rowIdxDisplayPhasesRepeater),
                    ValueNode =  () => item.Value.DueDateForReceivingReplies,
                    CssClass = "pull-left",
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseDueDateForReceivingRepliesValuedefaultValue,
                    Title = nullableschemeDisplayPhaseDueDateForReceivingRepliesValuedefaultValue,
                    Value = item.Value.DueDateForReceivingReplies,
                    Pattern = MVCViewDateBox.DatePattern.dateTime,
                };
                // ValidateWorkingHours is computed once, from the box and the attribute key
                // "item_DueDateForReceivingReplies", and then wrapped as a fixed
                // BooleanValueWrapper, so the result does not change after this call.
                dtmbDisplayPhaseDueDateForReceivingRepliesValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDisplayPhaseDueDateForReceivingRepliesValue, "item_DueDateForReceivingReplies"));
                // Tags the date node with an identifier such as
                // "dtmbDisplayPhaseDueDateForReceivingRepliesValue_txt_0" for row 0. The step runs
                // only when the row has a value and the node exists and is enabled; otherwise
                // NodeId is left as it was.
                if (item.HasValue && item.Value.DueDateForReceivingReplies != null && item.Value.DueDateForReceivingReplies.IsEnabled)
                {
                    var nodeDtmbDisplayPhaseDueDateForReceivingRepliesValue_txt = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
                    nodeDtmbDisplayPhaseDueDateForReceivingRepliesValue_txt.Name = string.Format("dtmbDisplayPhaseDueDateForReceivingRepliesValue_txt_{0}", rowIdxDisplayPhasesRepeater);
                    item.Value.DueDateForReceivingReplies.NodeId = nodeDtmbDisplayPhaseDueDateForReceivingRepliesValue_txt;
                }

                return dtmbDisplayPhaseDueDateForReceivingRepliesValue;
            }


            /// <summary>
            /// Builds the dash spacer between the first two dates. It is visible only when both
            /// DueDateForReceivingReplies and RequestOnlinePublishingDate hold values. It tests
            /// HasValue, while the date groups only test that the node exists, so a present but
            /// empty node can show its group without the spacer.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhase_Line1_SpaceElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var spnDisplayPhase_Line1_Space = new MVCViewSpan()
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhase_Line1_Space_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return item.Value.DueDateForReceivingReplies.HasValue && item.Value.RequestOnlinePublishingDate.HasValue;
                    })
                    ,
                    ParentElement = parent,
                };

                 // Text is HTML: two non-breaking spaces, a dash, and two more non-breaking
                 // spaces, which keeps the padding from collapsing.
                 spnDisplayPhase_Line1_Space.Text = new StringValueWrapper("&nbsp;&nbsp;-&nbsp;&nbsp;");
                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayPhase_Line1_Space.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhase_Line1_Space = new List<Object>();
                     var stringWrapperForms_spnDisplayPhase_Line1_Space = spnDisplayPhase_Line1_Space.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhase_Line1_Space in stringWrapperForms_spnDisplayPhase_Line1_Space.Values)
                     {
                         valueList_spnDisplayPhase_Line1_Space.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhase_Line1_Space.HasValue ? childItem_spnDisplayPhase_Line1_Space.Value : string.Empty
                         });
                     }

                     spnDisplayPhase_Line1_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhase_Line1_Space);

                 }

                return spnDisplayPhase_Line1_Space;
            }


            /// <summary>
            /// Builds the publishing-date group. Like the replies group, it is visible whenever the
            /// RequestOnlinePublishingDate node is not null.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhaseRequestOnlinePublishingDateContainerElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhaseRequestOnlinePublishingDateContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhaseRequestOnlinePublishingDateContainer_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return item.Value.RequestOnlinePublishingDate != null;
                    })
                    ,
                    ParentElement = parent,
                };

                divDisplayPhaseRequestOnlinePublishingDateContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is added before the value box, as in the other date groups.
                var spnDisplayRequestOnlinePublishingDateLabel = this.InitializeDisplayRequestOnlinePublishingDateLabelElement(divDisplayPhaseRequestOnlinePublishingDateContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhaseRequestOnlinePublishingDateContainer.ChildElements.Add(spnDisplayRequestOnlinePublishingDateLabel);

                var dtmbDisplayPhaseRequestOnlinePublishingDateValue = this.InitializeDisplayPhaseRequestOnlinePublishingDateValueElement(divDisplayPhaseRequestOnlinePublishingDateContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhaseRequestOnlinePublishingDateContainer.ChildElements.Add(dtmbDisplayPhaseRequestOnlinePublishingDateValue);


                return divDisplayPhaseRequestOnlinePublishingDateContainer;
            }


            /// <summary>
            /// Builds the publishing-date label, using the same keyed constructor and shared
            /// default wrapper pattern as the other labels.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayRequestOnlinePublishingDateLabelElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayRequestOnlinePublishingDateLabeldefaultValue = new StringValueWrapper("Request online publishing date");

                var spnDisplayRequestOnlinePublishingDateLabel = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingPhases.spnDisplayRequestOnlinePublishingDateLabel@")
                {
                    Controller = this,
                    Id = string.Format("spnDisplayRequestOnlinePublishingDateLabel_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left RightSpacer Bold Grey_2",
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayRequestOnlinePublishingDateLabeldefaultValue,
                    Title = nullableschemeDisplayRequestOnlinePublishingDateLabeldefaultValue,
                    Text = nullableschemeDisplayRequestOnlinePublishingDateLabeldefaultValue,
                };

                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayRequestOnlinePublishingDateLabel.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayRequestOnlinePublishingDateLabel = new List<Object>();
                     var stringWrapperForms_spnDisplayRequestOnlinePublishingDateLabel = spnDisplayRequestOnlinePublishingDateLabel.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayRequestOnlinePublishingDateLabel in stringWrapperForms_spnDisplayRequestOnlinePublishingDateLabel.Values)
                     {
                         valueList_spnDisplayRequestOnlinePublishingDateLabel.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayRequestOnlinePublishingDateLabel.HasValue ? childItem_spnDisplayRequestOnlinePublishingDateLabel.Value : string.Empty
                         });
                     }

                     spnDisplayRequestOnlinePublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayRequestOnlinePublishingDateLabel);

                 }

                return spnDisplayRequestOnlinePublishingDateLabel;
            }


            /// <summary>
            /// Builds the disabled date-time box for RequestOnlinePublishingDate. Id and Name are
            /// both suffixed with the row index, and ValueNode and Value both point to the same
            /// node.
            /// </summary>
            public virtual MVCViewDateTimeBox InitializeDisplayPhaseRequestOnlinePublishingDateValueElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseRequestOnlinePublishingDateValuedefaultValue = new StringValueWrapper("");

                var dtmbDisplayPhaseRequestOnlinePublishingDateValue = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingPhases.dtmbDisplayPhaseRequestOnlinePublishingDateValue@")
                {
                    Controller = this,
                    Id = string.Format("dtmbDisplayPhaseRequestOnlinePublishingDateValue_{0}", rowIdxDisplayPhasesRepeater),
                    Name = string.Format("dtmbDisplayPhaseRequestOnlinePublishingDateValue_{0}", rowIdxDisplayPhasesRepeater),
                    ValueNode =  () => item.Value.RequestOnlinePublishingDate,
                    CssClass = "pull-left",
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseRequestOnlinePublishingDateValuedefaultValue,
                    Title = nullableschemeDisplayPhaseRequestOnlinePublishingDateValuedefaultValue,
                    Value = item.Value.RequestOnlinePublishingDate,
                    Pattern = MVCViewDateBox.DatePattern.dateTime,
                };
                // Computed once with the attribute key "item_RequestOnlinePublishingDate" and
                // fixed as a boolean wrapper.
                dtmbDisplayPhaseRequestOnlinePublishingDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDisplayPhaseRequestOnlinePublishingDateValue, "item_RequestOnlinePublishingDate"));
                // Gives the node an identifier named "..._txt_" plus the row index, but only when
                // the row has a value and the node exists and is enabled.
                if (item.HasValue && item.Value.RequestOnlinePublishingDate != null && item.Value.RequestOnlinePublishingDate.IsEnabled)
                {
                    var nodeDtmbDisplayPhaseRequestOnlinePublishingDateValue_txt = new MVCViewElementNodeIdentifier(item.Value.RequestOnlinePublishingDate);
                    nodeDtmbDisplayPhaseRequestOnlinePublishingDateValue_txt.Name = string.Format("dtmbDisplayPhaseRequestOnlinePublishingDateValue_txt_{0}", rowIdxDisplayPhasesRepeater);
                    item.Value.RequestOnlinePublishingDate.NodeId = nodeDtmbDisplayPhaseRequestOnlinePublishingDateValue_txt;
                }

                return dtmbDisplayPhaseRequestOnlinePublishingDateValue;
            }


            /// <summary>
            /// Builds the line break between the two date lines. Its Id uses the prefix
            /// "brkbreak1_" plus the row index, for example "brkbreak1_3" for row 3.
            /// </summary>
            public virtual MVCViewBreakline Initializebreak1Element(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var break1 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = string.Format("brkbreak1_{0}", rowIdxDisplayPhasesRepeater),
                    ParentElement = parent,
                };


                return break1;
            }


            /// <summary>
            /// Builds the clarifications due-date group. Unlike the other three date groups, its
            /// visibility tests DueDateForReceivingClarifications.HasValue rather than != null, so
            /// it is hidden when the node exists without a date.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayDueDateForReceivingClarificationsContainerElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayDueDateForReceivingClarificationsContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayDueDateForReceivingClarificationsContainer_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return item.Value.DueDateForReceivingClarifications.HasValue;
                    })
                    ,
                    ParentElement = parent,
                };

                divDisplayDueDateForReceivingClarificationsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is added before the value box inside the group.
                var spnDisplayPhaseDueDateForReceivingClarificationsLabel = this.InitializeDisplayPhaseDueDateForReceivingClarificationsLabelElement(divDisplayDueDateForReceivingClarificationsContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayDueDateForReceivingClarificationsContainer.ChildElements.Add(spnDisplayPhaseDueDateForReceivingClarificationsLabel);

                var dtmbDisplayPhaseDueDateForReceivingClarificationsValue = this.InitializeDisplayPhaseDueDateForReceivingClarificationsValueElement(divDisplayDueDateForReceivingClarificationsContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayDueDateForReceivingClarificationsContainer.ChildElements.Add(dtmbDisplayPhaseDueDateForReceivingClarificationsValue);


                return divDisplayDueDateForReceivingClarificationsContainer;
            }


            /// <summary>
            /// Builds the clarifications label, using the keyed constructor with one default
            /// wrapper for HelpText, Title and Text.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhaseDueDateForReceivingClarificationsLabelElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseDueDateForReceivingClarificationsLabeldefaultValue = new StringValueWrapper("Due datetime for receiving clarifications");

                var spnDisplayPhaseDueDateForReceivingClarificationsLabel = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingPhases.spnDisplayPhaseDueDateForReceivingClarificationsLabel@")
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhaseDueDateForReceivingClarificationsLabel_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left RightSpacer Bold Grey_2",
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseDueDateForReceivingClarificationsLabeldefaultValue,
                    Title = nullableschemeDisplayPhaseDueDateForReceivingClarificationsLabeldefaultValue,
                    Text = nullableschemeDisplayPhaseDueDateForReceivingClarificationsLabeldefaultValue,
                };

                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayPhaseDueDateForReceivingClarificationsLabel.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhaseDueDateForReceivingClarificationsLabel = new List<Object>();
                     var stringWrapperForms_spnDisplayPhaseDueDateForReceivingClarificationsLabel = spnDisplayPhaseDueDateForReceivingClarificationsLabel.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhaseDueDateForReceivingClarificationsLabel in stringWrapperForms_spnDisplayPhaseDueDateForReceivingClarificationsLabel.Values)
                     {
                         valueList_spnDisplayPhaseDueDateForReceivingClarificationsLabel.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhaseDueDateForReceivingClarificationsLabel.HasValue ? childItem_spnDisplayPhaseDueDateForReceivingClarificationsLabel.Value : string.Empty
                         });
                     }

                     spnDisplayPhaseDueDateForReceivingClarificationsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhaseDueDateForReceivingClarificationsLabel);

                 }

                return spnDisplayPhaseDueDateForReceivingClarificationsLabel;
            }


            /// <summary>
            /// Builds the disabled date-time box for DueDateForReceivingClarifications, with the
            /// same Id, Name, ValueNode and Value scheme as the other date boxes.
            /// </summary>
            public virtual MVCViewDateTimeBox InitializeDisplayPhaseDueDateForReceivingClarificationsValueElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseDueDateForReceivingClarificationsValuedefaultValue = new StringValueWrapper("");

                var dtmbDisplayPhaseDueDateForReceivingClarificationsValue = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingPhases.dtmbDisplayPhaseDueDateForReceivingClarificationsValue@")
                {
                    Controller = this,
                    Id = string.Format("dtmbDisplayPhaseDueDateForReceivingClarificationsValue_{0}", rowIdxDisplayPhasesRepeater),
                    Name = string.Format("dtmbDisplayPhaseDueDateForReceivingClarificationsValue_{0}", rowIdxDisplayPhasesRepeater),
                    ValueNode =  () => item.Value.DueDateForReceivingClarifications,
                    CssClass = "pull-left",
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseDueDateForReceivingClarificationsValuedefaultValue,
                    Title = nullableschemeDisplayPhaseDueDateForReceivingClarificationsValuedefaultValue,
                    Value = item.Value.DueDateForReceivingClarifications,
                    Pattern = MVCViewDateBox.DatePattern.dateTime,
                };
                // ValidateWorkingHours is fixed at build time from the key
                // "item_DueDateForReceivingClarifications".
                dtmbDisplayPhaseDueDateForReceivingClarificationsValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDisplayPhaseDueDateForReceivingClarificationsValue, "item_DueDateForReceivingClarifications"));
                // Tags the node with a "_txt_" identifier suffixed by the row index, only when the
                // row has a value and the node exists and is enabled.
                if (item.HasValue && item.Value.DueDateForReceivingClarifications != null && item.Value.DueDateForReceivingClarifications.IsEnabled)
                {
                    var nodeDtmbDisplayPhaseDueDateForReceivingClarificationsValue_txt = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingClarifications);
                    nodeDtmbDisplayPhaseDueDateForReceivingClarificationsValue_txt.Name = string.Format("dtmbDisplayPhaseDueDateForReceivingClarificationsValue_txt_{0}", rowIdxDisplayPhasesRepeater);
                    item.Value.DueDateForReceivingClarifications.NodeId = nodeDtmbDisplayPhaseDueDateForReceivingClarificationsValue_txt;
                }

                return dtmbDisplayPhaseDueDateForReceivingClarificationsValue;
            }


            /// <summary>
            /// Builds the dash spacer on the second line. It is visible only when both
            /// DueDateForReceivingClarifications and OpeningRepliesDate have values. Its Text is
            /// the same non-breaking-space HTML as the first spacer.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhase_Line2_SpaceElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var spnDisplayPhase_Line2_Space = new MVCViewSpan()
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhase_Line2_Space_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return item.Value.DueDateForReceivingClarifications.HasValue && item.Value.OpeningRepliesDate.HasValue;
                    })
                    ,
                    ParentElement = parent,
                };

                 spnDisplayPhase_Line2_Space.Text = new StringValueWrapper("&nbsp;&nbsp;-&nbsp;&nbsp;");
                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayPhase_Line2_Space.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhase_Line2_Space = new List<Object>();
                     var stringWrapperForms_spnDisplayPhase_Line2_Space = spnDisplayPhase_Line2_Space.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhase_Line2_Space in stringWrapperForms_spnDisplayPhase_Line2_Space.Values)
                     {
                         valueList_spnDisplayPhase_Line2_Space.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhase_Line2_Space.HasValue ? childItem_spnDisplayPhase_Line2_Space.Value : string.Empty
                         });
                     }

                     spnDisplayPhase_Line2_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhase_Line2_Space);

                 }

                return spnDisplayPhase_Line2_Space;
            }


            /// <summary>
            /// Builds the opening-date group, visible whenever the OpeningRepliesDate node is not
            /// null.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhaseOpeningRepliesDateContainerElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhaseOpeningRepliesDateContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhaseOpeningRepliesDateContainer_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return item.Value.OpeningRepliesDate != null;
                    })
                    ,
                    ParentElement = parent,
                };

                divDisplayPhaseOpeningRepliesDateContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label comes first and the value box second, as in the other groups.
                var spnDisplayPhaseOpeningRepliesDateLabel = this.InitializeDisplayPhaseOpeningRepliesDateLabelElement(divDisplayPhaseOpeningRepliesDateContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhaseOpeningRepliesDateContainer.ChildElements.Add(spnDisplayPhaseOpeningRepliesDateLabel);

                var dtmbDisplayPhaseOpeningRepliesDateValue = this.InitializeDisplayPhaseOpeningRepliesDateValueElement(divDisplayPhaseOpeningRepliesDateContainer, item, rowIdxDisplayPhasesRepeater);
                divDisplayPhaseOpeningRepliesDateContainer.ChildElements.Add(dtmbDisplayPhaseOpeningRepliesDateValue);


                return divDisplayPhaseOpeningRepliesDateContainer;
            }


            /// <summary>
            /// Builds the short "Opening" label. The CSS classes are the same set as the other
            /// labels, in a different order.
            /// </summary>
            public virtual MVCViewSpan InitializeDisplayPhaseOpeningRepliesDateLabelElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseOpeningRepliesDateLabeldefaultValue = new StringValueWrapper("Opening");

                var spnDisplayPhaseOpeningRepliesDateLabel = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingPhases.spnDisplayPhaseOpeningRepliesDateLabel@")
                {
                    Controller = this,
                    Id = string.Format("spnDisplayPhaseOpeningRepliesDateLabel_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "pull-left Bold RightSpacer Grey_2",
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseOpeningRepliesDateLabeldefaultValue,
                    Title = nullableschemeDisplayPhaseOpeningRepliesDateLabeldefaultValue,
                    Text = nullableschemeDisplayPhaseOpeningRepliesDateLabeldefaultValue,
                };

                 // The same sentence-values block as in the phase name span.
                 if (spnDisplayPhaseOpeningRepliesDateLabel.Text is StringFormatValueWrapper)
                 {
                     List<Object> valueList_spnDisplayPhaseOpeningRepliesDateLabel = new List<Object>();
                     var stringWrapperForms_spnDisplayPhaseOpeningRepliesDateLabel = spnDisplayPhaseOpeningRepliesDateLabel.Text as StringFormatValueWrapper;
                     foreach (var childItem_spnDisplayPhaseOpeningRepliesDateLabel in stringWrapperForms_spnDisplayPhaseOpeningRepliesDateLabel.Values)
                     {
                         valueList_spnDisplayPhaseOpeningRepliesDateLabel.Add(new
                         {
                             key = string.Empty,
                             value = childItem_spnDisplayPhaseOpeningRepliesDateLabel.HasValue ? childItem_spnDisplayPhaseOpeningRepliesDateLabel.Value : string.Empty
                         });
                     }

                     spnDisplayPhaseOpeningRepliesDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList_spnDisplayPhaseOpeningRepliesDateLabel);

                 }

                return spnDisplayPhaseOpeningRepliesDateLabel;
            }


            /// <summary>
            /// Builds the disabled date-time box for OpeningRepliesDate, following the same scheme
            /// as the other three date boxes.
            /// </summary>
            public virtual MVCViewDateTimeBox InitializeDisplayPhaseOpeningRepliesDateValueElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var nullableschemeDisplayPhaseOpeningRepliesDateValuedefaultValue = new StringValueWrapper("");

                var dtmbDisplayPhaseOpeningRepliesDateValue = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingPhases.dtmbDisplayPhaseOpeningRepliesDateValue@")
                {
                    Controller = this,
                    Id = string.Format("dtmbDisplayPhaseOpeningRepliesDateValue_{0}", rowIdxDisplayPhasesRepeater),
                    Name = string.Format("dtmbDisplayPhaseOpeningRepliesDateValue_{0}", rowIdxDisplayPhasesRepeater),
                    ValueNode =  () => item.Value.OpeningRepliesDate,
                    CssClass = "pull-left",
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = nullableschemeDisplayPhaseOpeningRepliesDateValuedefaultValue,
                    Title = nullableschemeDisplayPhaseOpeningRepliesDateValuedefaultValue,
                    Value = item.Value.OpeningRepliesDate,
                    Pattern = MVCViewDateBox.DatePattern.dateTime,
                };
                // Fixed at build time from the key "item_OpeningRepliesDate".
                dtmbDisplayPhaseOpeningRepliesDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDisplayPhaseOpeningRepliesDateValue, "item_OpeningRepliesDate"));
                // Tags the node with an identifier such as
                // "dtmbDisplayPhaseOpeningRepliesDateValue_txt_0" for row 0, under the same
                // existence and enabled conditions as the other dates.
                if (item.HasValue && item.Value.OpeningRepliesDate != null && item.Value.OpeningRepliesDate.IsEnabled)
                {
                    var nodeDtmbDisplayPhaseOpeningRepliesDateValue_txt = new MVCViewElementNodeIdentifier(item.Value.OpeningRepliesDate);
                    nodeDtmbDisplayPhaseOpeningRepliesDateValue_txt.Name = string.Format("dtmbDisplayPhaseOpeningRepliesDateValue_txt_{0}", rowIdxDisplayPhasesRepeater);
                    item.Value.OpeningRepliesDate.NodeId = nodeDtmbDisplayPhaseOpeningRepliesDateValue_txt;
                }

                return dtmbDisplayPhaseOpeningRepliesDateValue;
            }


            /// <summary>
            /// Builds the empty ClearBoth div that ends the row's floats, so the next row starts
            /// below both columns.
            /// </summary>
            public virtual MVCViewDiv InitializeDisplayPhasesClearElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
            {
                var divDisplayPhasesClear = new MVCViewDiv()
                {
                    Controller = this,
                    Id = string.Format("divDisplayPhasesClear_{0}", rowIdxDisplayPhasesRepeater),
                    CssClass = "ClearBoth",
                    ParentElement = parent,
                };


                return divDisplayPhasesClear;
            }

            #endregion

            /// <summary>
            /// Runs the base initialization first, then builds this controller's form tree, then
            /// calls the after-initialize hook. Because the tree is cached in fields, a second call
            /// on the same instance reuses the existing form, div and repeater.
            /// </summary>
            public override void InitializeElements()
            {
                base.InitializeElements();

                this.InitializeSupportMainFormElement();

                // Runs only after the form tree exists, so code in the hook can reach the built
                // elements.
                OnAfterInitializeElements();
            }

            /// <summary>
            /// Sets the form and div fields back to null, so the next
            /// InitializeSupportMainFormElement call creates a new form and div and stores them in
            /// ViewData again.
            /// </summary>
            protected virtual void CleanElements()
            {
                _frmSupportMainForm = null;
                _divDisplayPhasesDiv = null;
            }

            /// <summary>
            /// Fills in only those model flags that have no value yet and leaves flags that are
            /// already set untouched. Every default is false except CanChangeTeam, which defaults
            /// to true.
            /// </summary>
            protected override void SetModelDefaultValues()
            {
                if (!this.Model.UsingTeams.HasValue)
                {
                    this.Model.UsingTeams.Value = false;
                }
                if (!this.Model.BuyAccessToOpportunity.HasValue)
                {
                    this.Model.BuyAccessToOpportunity.Value = false;
                }
                if (!this.Model.HasNegotiationNotice.HasValue)
                {
                    this.Model.HasNegotiationNotice.Value = false;
                }
                if (!this.Model.IsCreateReplyActionAvailable.HasValue)
                {
                    this.Model.IsCreateReplyActionAvailable.Value = false;
                }
                if (!this.Model.IsCreateClarificationAvailable.HasValue)
                {
                    this.Model.IsCreateClarificationAvailable.Value = false;
                }
                if (!this.Model.CanOnlyReadContractNotice.HasValue)
                {
                    this.Model.CanOnlyReadContractNotice.Value = false;
                }
                if (!this.Model.HasNegotiationAuction.HasValue)
                {
                    this.Model.HasNegotiationAuction.Value = false;
                }
                if (!this.Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
                {
                    this.Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
                }
                if (!this.Model.CanChangeTeam.HasValue)
                {
                    // This is the one flag in this method whose default is true.
                    this.Model.CanChangeTeam.Value = true;
                }
                if (!this.Model.IsFullTimelineAvailable.HasValue)
                {
                    this.Model.IsFullTimelineAvailable.Value = false;
                }
                if (!this.Model.IsDeliveryPanelAvailable.HasValue)
                {
                    this.Model.IsDeliveryPanelAvailable.Value = false;
                }
            }

            /// <summary>
            /// Unlike the defaults above, these assignments run without a HasValue check, so any
            /// existing current notice or timeline value is replaced with a new empty object.
            /// </summary>
            protected override void InitializeModelAttributes()
            {
                this.Model.CurrentContractNotice.Value = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel();
                this.Model.CurrentHorizontalTimeline.Value = new HorizontalTimelineModel();
            }

            /// <summary>
            /// Takes nothing from the posted form in this class, because the form holds only
            /// display elements; a derived class can override it to read fields.
            /// </summary>
            public virtual void FillModelWithSupportMainFormFormData(FormCollection frmData)
            {
            }

            private void SupportMainFormUpdateReferenceDataVersionNorm()
            {
            }


            private void SupportMainFormExtensibleAttributesUpdate()
            {
            }


            /// <summary>
            /// Serves the phase list. A null model closes the modal at once. Otherwise the credit
            /// check comes first, then the before-action meta action; only when both pass is the
            /// view rendered, the after-action run and a credit recorded on success. If either
            /// check fails, a message is added and the view is rendered only for non-Ajax requests.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult View()
            {
                if (this.Model == null)
                {
                    return this.CloseModal();
                }

                // This default is returned unchanged when a check fails during an Ajax request, so
                // the client then receives an empty response and no view.
                ActionResult result = new EmptyResult();
                if (this.HasCreditsToPerformAction("DisplayExistingPhasesSupport.View"))
                {
                    if (this.ExecuteBeforeActionMetaAction("View"))
                    {
                        result = this.ViewInternal();
                        // The after-action runs after the view result has been built but before it
                        // is returned, and IsActionSuccesful is checked only after it.
                        this.ExecuteAfterActionMetaAction("View");

                        if (this.IsActionSuccesful())
                        {
                            // The credit key is the screen code plus
                            // ".DisplayExistingPhasesSupport.View". Its prefix differs from the
                            // key passed to HasCreditsToPerformAction above.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DisplayExistingPhasesSupport.View", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("View");
                        if (!Request.IsAjaxRequest())
                        {
                            // Elements must be initialized before the view is returned, because
                            // the view depends on the form stored in ViewData by that
                            // initialization.
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
				else
				{
					// This branch mirrors the failed before-action branch, except that the message
					// reports insufficient credits.
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}

                return result;

            }

            /// <summary>
            /// Builds the elements before the view actions, then renders the absolute ViewName with
            /// the current model.
            /// </summary>
            protected virtual ActionResult ViewInternal()
            {
                this.InitializeElements();
                this.InitializeViewActions();
                return this.View(this.ViewName, this.Model);
            }
            /// <summary>
            /// Handles a row click. The notice identifier is stored before anything else, so it is
            /// available even if the model then turns out to be null. When model storage is
            /// enabled, the bound-argument hook and the context URL update run before the
            /// null-model check. The rest follows the same credit and meta-action sequence as View,
            /// under this action's own keys.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult RefreshContractNoticeModal(string contractNoticeUniqueId)
            {
                this._refreshContractNoticeModalContractNoticeUniqueId = contractNoticeUniqueId;
                if (this.ModelStorageEnabled)
                {
                    // The hook runs before UpdateCurrentContextUrl, so changes it makes are in
                    // place before the URL update.
                    this.ProcessRefreshContractNoticeModalBoundArguments();
                    this.UpdateCurrentContextUrl();
                }

                if (this.Model == null)
                {
                    return this.CloseModal();
                }

                ActionResult result = new EmptyResult();
                // The credit key matches the one passed to GetServiceActionConfiguration for each
                // row container.
                if (this.HasCreditsToPerformAction("DisplayExistingPhasesSupport.RefreshContractNoticeModal"))
                {
                    if (this.ExecuteBeforeActionMetaAction("RefreshContractNoticeModal"))
                    {
                        result = this.RefreshContractNoticeModalInternal();
                        this.ExecuteAfterActionMetaAction("RefreshContractNoticeModal");

                        if (this.IsActionSuccesful())
                        {
                            // The recorded key is the screen code plus
                            // ".DisplayExistingPhasesSupport.RefreshContractNoticeModal".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DisplayExistingPhasesSupport.RefreshContractNoticeModal", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("RefreshContractNoticeModal");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
				else
				{
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}

                return result;

            }

            /// <summary>
            /// Renders the same view as ViewInternal. The stored notice identifier is not used
            /// here, so any effect of the clicked row has to come from the hooks or the base class.
            /// </summary>
            protected virtual ActionResult RefreshContractNoticeModalInternal()
            {
                this.InitializeElements();
                this.InitializeViewActions();
                return this.View(this.ViewName, this.Model);
            }
            /// <summary>
            /// Called only when ModelStorageEnabled is true, and before the model null check in
            /// RefreshContractNoticeModal.
            /// </summary>
            protected virtual void ProcessRefreshContractNoticeModalBoundArguments()
            {
            }

            /// <summary>
            /// Gets whether controller should be renders as support controller
            /// </summary>
            public override bool IsSupportController
            {
                // Always true for this controller.
                get { return true; }
            }

            /// <summary>
            /// Resolves only the path "Model_ContractNoticesFull", to the repeater's list node.
            /// Every other path leaves the target null. The null, or any target that is not an
            /// INode, makes the method return null rather than throw.
            /// </summary>
            public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
            {
                object targetObject = null;
                switch (modelAttributePath)
                {
                    case "Model_ContractNoticesFull":
                        targetObject = this.Model.ContractNoticesFull;
                        break;
                    default:
                        break;
                }

                // The type check also covers a null ContractNoticesFull, which fails the is test
                // and falls through to the null return.
                if (targetObject is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
                {
                    return targetObject as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
                }

                return null;
            }

            #endregion
 
    }
}
