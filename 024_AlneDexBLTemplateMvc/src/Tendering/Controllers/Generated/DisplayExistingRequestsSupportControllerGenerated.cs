/*
 * Builds and serves a read-only list of the buyer work area's procedure requests. The page's
 * element tree is a form holding a div holding a repeater bound to Model.ProceduresRequests. For
 * each row, a chain of Initialize…Element methods builds a clickable container with a check mark,
 * the request's title, reference and dates, and its state label, with every element id suffixed by
 * the row index. Clicking a row sends a GET to DisplayExistingRequestsModal with that row's
 * dossier and request identifiers, and that action renders the same view again. Both actions check
 * credits and before/after meta actions, and they call InitializeElements before rendering so the
 * tree is in ViewData.
 */
#region namespace

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Web.Mvc;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Theming;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Reflection.Emit;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the support controller of the existing-requests screen, typed to
    /// BuyerWorkAreaModel so Model exposes the buyer work area's request list and flags. The form,
    /// div and repeater are held in fields and built at most once per controller instance. Per-row
    /// elements are not kept in fields. The repeater's element-creator delegate creates them, and
    /// each Initialize method receives the row's value node and index as arguments.
    /// </summary>
    public abstract class DisplayExistingRequestsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel> 
    {
        
        
        /// <summary>
        /// This area name is returned by AreaName and also copied into every row's click trigger,
        /// so changing it changes where row clicks are routed.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// This controller name is returned by ControllerName, used as the click target in each row
        /// trigger and passed to both CreditViewAction calls.
        /// </summary>
        private const string CONTROLLER_NAME = "DisplayExistingRequestsSupport";

        /// <summary>
        /// Both action methods render this one view path, the modal action included. ViewName
        /// returns it, and the fallback branches pass it to View explicitly.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerWorkArea/DisplayExistingRequestsSupportView.aspx";

        /// <summary>
        /// Root of the element tree. InitializeSupportMainFormElement assigns it and publishes it
        /// to ViewData. Later calls see it is non-null and reuse the same instance.
        /// </summary>
        protected MVCViewForm _frmSupportMainForm;

        /// <summary>
        /// Div between the form and the repeater. When it is created, its ParentElement is read
        /// from _frmSupportMainForm.
        /// </summary>
        protected MVCViewDiv _divDisplayRequestsDiv;

        /// <summary>
        /// Repeater over Model.ProceduresRequests. It holds the per-row element creator configured
        /// in InitializeDisplayRequestsRepeaterElement.
        /// </summary>
        protected MVCViewRepeater _rptDisplayRequestsRepeater;

        /// <summary>
        /// Dossier identifier received by DisplayExistingRequestsModal. It stays null until that
        /// action runs on this instance.
        /// </summary>
        private string _displayExistingRequestsModalBuyerDossierUniqueIdentifier;

        /// <summary>
        /// Request identifier from the same action call. It is written before any other step of the
        /// action, so it is already set when ProcessDisplayExistingRequestsModalBoundArguments is
        /// called.
        /// </summary>
        private string _displayExistingRequestsModalRequestUniqueIdentifier;

        public override string ReleaseName
        {
            get
            {
                // The same literal is passed as the last argument to both CreditViewAction calls
                // below.
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        public override string ScreenCode
        {
            get
            {
                // Prefix of the credit keys in both actions. For View, the key becomes
                // "BusinessLine.Tendering.DisplayExistingRequests.DisplayExistingRequestsSupport.View".
                // The separator, label, date-box and state element keys passed to constructors
                // below start with the same text.
                return "BusinessLine.Tendering.DisplayExistingRequests";
            }
        }

        /// <summary>
        /// Exposes the dossier identifier captured by DisplayExistingRequestsModal. The setter
        /// writes the same backing field the action writes, so a value set here is overwritten the
        /// next time that action runs.
        /// </summary>
        public string DisplayExistingRequestsModalBuyerDossierUniqueIdentifier
        {
            get
            {
                return this._displayExistingRequestsModalBuyerDossierUniqueIdentifier;
            }
            set
            {
                this._displayExistingRequestsModalBuyerDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Exposes the request identifier captured by DisplayExistingRequestsModal. It shares its
        /// backing field with that action, like the dossier identifier property.
        /// </summary>
        public string DisplayExistingRequestsModalRequestUniqueIdentifier
        {
            get
            {
                return this._displayExistingRequestsModalRequestUniqueIdentifier;
            }
            set
            {
                this._displayExistingRequestsModalRequestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the screen codes this screen offers for breadcrumbs. The list is filled on the
        /// first call and the same instance is returned afterwards, so it holds the four codes in
        /// insertion order. Any change a caller makes to the returned list is seen by later calls
        /// on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the top of the element tree: the form, then the div under it, and the div in turn
        /// builds the repeater. When the form already exists nothing happens, so repeated
        /// InitializeElements calls do not add duplicate children.
        /// </summary>
        public virtual void InitializeSupportMainFormElement()
        {
            if(_frmSupportMainForm == null)
            {
				MVCViewForm _frmSupportMainFormElement =  new MVCViewForm(null);
				_frmSupportMainFormElement.Controller = this;
				_frmSupportMainFormElement.Id = "frmSupportMainForm";
				// The form must be stored in its field before InitializeDisplayRequestsDivElement
				// runs, because that method reads _frmSupportMainForm as the div's parent.
				// Reversing the order would leave the div with a null parent.
				this._frmSupportMainForm = _frmSupportMainFormElement;
				// Makes the form available to the view under the key "frmSupportMainForm". If this
				// step is skipped, the view data holds no form for this screen.
				ViewData["frmSupportMainForm"] = _frmSupportMainForm;
                _frmSupportMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDisplayRequestsDivElement();
                _frmSupportMainForm.ChildElements.Add(_divDisplayRequestsDiv);
            }
        }

        /// <summary>
        /// Creates the div once and links it below the form, then builds the repeater and adds it
        /// as the div's only child. If this runs before the form exists, the div's parent is null.
        /// </summary>
        public virtual void InitializeDisplayRequestsDivElement()
        {
            if(_divDisplayRequestsDiv == null)
            {
				MVCViewDiv _divDisplayRequestsDivElement = new MVCViewDiv(null);
				_divDisplayRequestsDivElement.Controller = this;
				_divDisplayRequestsDivElement.Id = "divDisplayRequestsDiv";
                _divDisplayRequestsDivElement.ParentElement = _frmSupportMainForm;
				// As with the form, the div field is set before the repeater initializer runs,
				// because the repeater reads _divDisplayRequestsDiv as its parent.
				_divDisplayRequestsDiv = _divDisplayRequestsDivElement;
                _divDisplayRequestsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDisplayRequestsRepeaterElement();
                _divDisplayRequestsDiv.ChildElements.Add(_rptDisplayRequestsRepeater);
            }
        }


        /// <summary>
        /// Configures the repeater once: the list binding, full height with no side padding, the
        /// parent div, and the per-row element creator.
        /// </summary>
        public virtual void InitializeDisplayRequestsRepeaterElement()
        {
            if(_rptDisplayRequestsRepeater == null)
            {
				MVCViewRepeater _rptDisplayRequestsRepeaterElement = new MVCViewRepeater(null);
				_rptDisplayRequestsRepeaterElement.Controller = this;
				_rptDisplayRequestsRepeaterElement.Id = "rptDisplayRequestsRepeater";
                // ValueNode is a delegate, so Model.ProceduresRequests is read whenever the
                // repeater asks for it rather than now.
                _rptDisplayRequestsRepeaterElement.ValueNode = () => { return Model.ProceduresRequests; };
                _rptDisplayRequestsRepeaterElement.Height = new Unit("100%");
                _rptDisplayRequestsRepeaterElement.PaddingLeft = new Unit("0");
                _rptDisplayRequestsRepeaterElement.PaddingRight = new Unit("0");
                _rptDisplayRequestsRepeaterElement.ParentElement = _divDisplayRequestsDiv;
				_rptDisplayRequestsRepeater = _rptDisplayRequestsRepeaterElement;
                // Element creator called with a row index and that row's value node. Each row gets
                // its own repeater element, one item inside it, and inside the item the container
                // div from InitializeDisplayRequestsContainerElement. The row index is passed down
                // so every descendant id ends with it.
                MVCViewRepeaterElementCreator<ProcedureRequestModelValueNode> _rptDisplayRequestsRepeaterElementCreator = delegate (int rowIdxDisplayRequestsRepeater, ProcedureRequestModelValueNode item)
                {
                    MVCViewRepeaterElement _rptDisplayRequestsRepeaterContainerElement = new MVCViewRepeaterElement(_rptDisplayRequestsRepeater, rowIdxDisplayRequestsRepeater);
                    _rptDisplayRequestsRepeaterContainerElement.Controller = this;
                    MVCViewRepeaterElement repContainer = _rptDisplayRequestsRepeaterContainerElement;
                    MVCViewRepeaterElementItem _rptDisplayRequestsRepeaterContainerElementItem = new MVCViewRepeaterElementItem(repContainer);
                    _rptDisplayRequestsRepeaterContainerElementItem.ParentElement = repContainer;
                    repContainer.Items.Add(_rptDisplayRequestsRepeaterContainerElementItem);
                    // The repeater item is passed as the parent, so the row container's
                    // ParentElement is the item, not the repeater itself.
                    MVCViewDiv _divDisplayRequestsContainerElement = InitializeDisplayRequestsContainerElement(_rptDisplayRequestsRepeaterContainerElementItem, item, rowIdxDisplayRequestsRepeater);
                    _rptDisplayRequestsRepeaterContainerElementItem.Elements.Add(_divDisplayRequestsContainerElement);
                    return repContainer; 
                };
                // Unlike ValueNode, this passes the Model.ProceduresRequests node as it is at this
                // moment to the element-creator wrapper, together with the delegate above.
                _rptDisplayRequestsRepeater.ElementCreator =  new MVCViewRepeaterValueNodeElementsCreator<ProcedureRequestModelValueNode, ProcedureRequestModel>(Model.ProceduresRequests, _rptDisplayRequestsRepeaterElementCreator);
                // The node identifier is attached only when the list node exists and is enabled.
                // Its name equals the repeater's Id, "rptDisplayRequestsRepeater".
                if (Model.ProceduresRequests != null && Model.ProceduresRequests.IsEnabled)
                {
                    MVCViewElementNodeIdentifier rptModelAttNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ProceduresRequests);
                    rptModelAttNodeIdentifier.Name = "rptDisplayRequestsRepeater";
                Model.ProceduresRequests.NodeId = rptModelAttNodeIdentifier;
                }
            }
        }

		#region Container

        /// <summary>
        /// Builds one clickable row. Children are added in a fixed order: check-mark column, text
        /// column, state column, then the clear div. That is also their order in ChildElements.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsContainerElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsContainerElement = new MVCViewDiv(null);
            _divDisplayRequestsContainerElement.Controller = this;
            // Row-suffixed ids keep elements distinct across rows; for row 2 this gives
            // "divDisplayRequestsContainer_2".
            _divDisplayRequestsContainerElement.Id = string.Format("divDisplayRequestsContainer_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsContainerElement.ParentElement = parent;
            // A request whose base state is DECIDED gets the border classes plus Ocupacity0_4. Any
            // other state gets the border classes alone. The two conditions are complementary, so
            // exactly one class assignment runs per row.
            if (item.Value.BaseState.Value.Equals(ProcedureRequestStateDataContract.DECIDED))
            {
                _divDisplayRequestsContainerElement.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("ItemRepeaterContainer BorderLineBottom BorderLineWidth1 BorderColorGrey1 Ocupacity0_4");
            }

            if (!item.Value.BaseState.Value.Equals(ProcedureRequestStateDataContract.DECIDED))
            {
                _divDisplayRequestsContainerElement.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("ItemRepeaterContainer BorderLineBottom BorderLineWidth1 BorderColorGrey1");
            }


            // Clicking the row sends a full (non-AJAX) GET to DisplayExistingRequestsModal on this
            // controller and blocks the form. The argument names must match that action's
            // parameter names, because MVC binds query values to parameters by name. The values
            // are this row's own nodes, so row 3's click carries row 3's identifiers.
            _divDisplayRequestsContainerElement.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "DisplayExistingRequestsModal",
				UseAjax = false,
				BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                new MVCViewArgument{ Name = "buyerDossierUniqueIdentifier", Value = item.Value.BuyerDossierUniqueIdentifier },
                new MVCViewArgument{ Name = "requestUniqueIdentifier", Value = item.Value.UniqueIdentifier }
                }
            }
            );
            _divDisplayRequestsContainerElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv _divDisplayRequestsColumn1Element = InitializeDisplayRequestsColumn1Element(_divDisplayRequestsContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsContainerElement.ChildElements.Add(_divDisplayRequestsColumn1Element);
            MVCViewDiv _divDisplayRequestsColumn2Element = InitializeDisplayRequestsColumn2Element(_divDisplayRequestsContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsContainerElement.ChildElements.Add(_divDisplayRequestsColumn2Element);
            MVCViewDiv _divDisplayRequestsColumn3Element = InitializeDisplayRequestsColumn3Element(_divDisplayRequestsContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsContainerElement.ChildElements.Add(_divDisplayRequestsColumn3Element);
            MVCViewDiv _divDisplayRequestsClearElement = InitializeDisplayRequestsClearElement(_divDisplayRequestsContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsContainerElement.ChildElements.Add(_divDisplayRequestsClearElement);
            // The key passed here is the same string the modal action checks with
            // HasCreditsToPerformAction. It is applied to the row div after all four children have
            // been added.
            GetServiceActionConfiguration(new string [] { "DisplayExistingRequestsSupport.DisplayExistingRequestsModal"}, _divDisplayRequestsContainerElement);

            return _divDisplayRequestsContainerElement;
        }

        /// <summary>
        /// First column: a fixed-width, centered cell whose only child is the selection check mark.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsColumn1Element(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsColumn1Element = new MVCViewDiv(null);
            _divDisplayRequestsColumn1Element.Controller = this;
            _divDisplayRequestsColumn1Element.Id = string.Format("divDisplayRequestsColumn1_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn1Element.CssClass = "pull-left WidthPixel30 TextAlignCenter";
            _divDisplayRequestsColumn1Element.ParentElement = parent;
            _divDisplayRequestsColumn1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage _imgDisplayRequestsSelectedElement = InitializeDisplayRequestsSelectedElement(_divDisplayRequestsColumn1Element, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn1Element.ChildElements.Add(_imgDisplayRequestsSelectedElement);

            return _divDisplayRequestsColumn1Element;
        }

        /// <summary>
        /// Check-mark image for one row. The image URL comes from GenerateContentUrl applied to a
        /// relative content path.
        /// </summary>
        public virtual MVCViewImage InitializeDisplayRequestsSelectedElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            MVCViewImage _imgDisplayRequestsSelectedElement = new MVCViewImage(null);
            _imgDisplayRequestsSelectedElement.Controller = this;
            _imgDisplayRequestsSelectedElement.Id = string.Format("imgDisplayRequestsSelected_{0}", rowIdxDisplayRequestsRepeater);
            // Visibility is a delegate, so the selected identifier is compared with this row's
            // identifier when visibility is read, not when the row is built. Changing
            // Model.SelectedRequestUniqueIdentifier before rendering moves the mark without
            // rebuilding rows. Only rows whose identifier value equals the selected value show it.
            _imgDisplayRequestsSelectedElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return this.Model.SelectedRequestUniqueIdentifier.Value == item.Value.UniqueIdentifier.Value;
            });
            _imgDisplayRequestsSelectedElement.ParentElement = parent;
            _imgDisplayRequestsSelectedElement.Source = new StringValueWrapper(GenerateContentUrl(@"Images\blue_Check_.png"));
            return _imgDisplayRequestsSelectedElement;
        }


        /// <summary>
        /// Second column, with classes pull-left and Width80. It holds a top line with phase,
        /// title, separator and reference, and below it the bottom block with the dates.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsColumn2Element(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsColumn2Element = new MVCViewDiv(null);
            _divDisplayRequestsColumn2Element.Controller = this;
            _divDisplayRequestsColumn2Element.Id = string.Format("divDisplayRequestsColumn2_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn2Element.CssClass = "pull-left Width80";
            _divDisplayRequestsColumn2Element.ParentElement = parent;
            _divDisplayRequestsColumn2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv _divDisplayRequestsTopElement = InitializeDisplayRequestsTopElement(_divDisplayRequestsColumn2Element, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn2Element.ChildElements.Add(_divDisplayRequestsTopElement);
            MVCViewDiv _divDisplayRequestsBottomElement = InitializeDisplayRequestsBottomElement(_divDisplayRequestsColumn2Element, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn2Element.ChildElements.Add(_divDisplayRequestsBottomElement);

            return _divDisplayRequestsColumn2Element;
        }

        #region DisplayRequests_Top


        /// <summary>
        /// The top line's children are added as phase, title, separator, reference, so the " - "
        /// separator sits between the title and the reference.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsTopElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsTopElement = new MVCViewDiv(null);
            _divDisplayRequestsTopElement.Controller = this;
            _divDisplayRequestsTopElement.Id = string.Format("divDisplayRequestsTop_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsTopElement.ParentElement = parent;
            _divDisplayRequestsTopElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _spnDisplayRequestsPhaseElement = InitializeDisplayRequestsPhaseElement(_divDisplayRequestsTopElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsTopElement.ChildElements.Add(_spnDisplayRequestsPhaseElement);
            MVCViewSpan _spnDisplayRequestsTitleElement = InitializeDisplayRequestsTitleElement(_divDisplayRequestsTopElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsTopElement.ChildElements.Add(_spnDisplayRequestsTitleElement);
            MVCViewSpan _spnDisplayRequestsPhaseSeparatorElement = InitializeDisplayRequestsPhaseSeparatorElement(_divDisplayRequestsTopElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsTopElement.ChildElements.Add(_spnDisplayRequestsPhaseSeparatorElement);
            MVCViewSpan _spnDisplayRequestsRequestReferenceElement = InitializeDisplayRequestsRequestReferenceElement(_divDisplayRequestsTopElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsTopElement.ChildElements.Add(_spnDisplayRequestsRequestReferenceElement);
            return _divDisplayRequestsTopElement;
        }

        /// <summary>
        /// Phase span. Only id, classes and parent are set here and no Text is assigned, so whether
        /// the sentence-values block runs depends on the Text the span already has after
        /// construction.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayRequestsPhaseElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            MVCViewSpan _spnDisplayRequestsPhaseElement = new MVCViewSpan(null);
            _spnDisplayRequestsPhaseElement.Controller = this;
            _spnDisplayRequestsPhaseElement.Id = string.Format("spnDisplayRequestsPhase_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayRequestsPhaseElement.CssClass = "TextRules8 TextBold PaddingRight5";
            _spnDisplayRequestsPhaseElement.ParentElement = parent;
            // This pattern recurs in the span builders. When Text is a StringFormatValueWrapper,
            // each of its values becomes a pair of an empty string and the value, or an empty
            // string when the value is missing. The list is then serialized into
            // data-sentencevalues. For values A and a missing one, the list is [("", A), ("",
            // "")]. Otherwise the cast yields null and no attribute is written.
            StringFormatValueWrapper _spnDisplayRequestsPhaseElementFormatTextValues = _spnDisplayRequestsPhaseElement.Text as StringFormatValueWrapper;
            if(_spnDisplayRequestsPhaseElementFormatTextValues != null)
            {
                List<object> _spnDisplayRequestsPhaseElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayRequestsPhaseElementFormatTextValues.Values)
                {
                    _spnDisplayRequestsPhaseElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayRequestsPhaseElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayRequestsPhaseElementTextValues);
            }
            return _spnDisplayRequestsPhaseElement;
        }


        /// <summary>
        /// Title span styled with classes TextRules8, Blue_1 and TextBold.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayRequestsTitleElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            MVCViewSpan _spnDisplayRequestsTitleElement = new MVCViewSpan(null);
            _spnDisplayRequestsTitleElement.Controller = this;
            _spnDisplayRequestsTitleElement.Id = string.Format("spnDisplayRequestsTitle_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayRequestsTitleElement.CssClass = "TextRules8 Blue_1 TextBold";
            _spnDisplayRequestsTitleElement.ParentElement = parent;
            // Text is the item's Name node when both the item and the name have values, and null
            // otherwise. A null Text makes the cast below null, so that row gets no
            // data-sentencevalues attribute on its title.
            _spnDisplayRequestsTitleElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            StringFormatValueWrapper _spnDisplayRequestsTitleElementFormatTextValues = _spnDisplayRequestsTitleElement.Text as StringFormatValueWrapper;
            if(_spnDisplayRequestsTitleElementFormatTextValues != null)
            {
                List<object> _spnDisplayRequestsTitleElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayRequestsTitleElementFormatTextValues.Values)
                {
                    _spnDisplayRequestsTitleElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayRequestsTitleElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayRequestsTitleElementTextValues);
            }
            return _spnDisplayRequestsTitleElement;
        }

        /// <summary>
        /// Separator between title and reference. Unlike the data spans, it is constructed with a
        /// screen-qualified key ending in '@'.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayRequestsPhaseSeparatorElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            // One wrapper holding " - " is shared as help text, title and visible text.
            StringValueWrapper separatorImageHelpText = new StringValueWrapper(" - ");
            MVCViewSpan _spnDisplayRequestsPhaseSeparatorElement = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingRequests.spnDisplayRequestsPhaseSeparator@");
            _spnDisplayRequestsPhaseSeparatorElement.Controller = this;
            _spnDisplayRequestsPhaseSeparatorElement.Id = string.Format("spnDisplayRequestsPhaseSeparator_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayRequestsPhaseSeparatorElement.CssClass = "TextRules8 Blue_1 TextBold";
            _spnDisplayRequestsPhaseSeparatorElement.ParentElement = parent;
            _spnDisplayRequestsPhaseSeparatorElement.HelpText = separatorImageHelpText;
            _spnDisplayRequestsPhaseSeparatorElement.Title = separatorImageHelpText;
            _spnDisplayRequestsPhaseSeparatorElement.Text = separatorImageHelpText;
            StringFormatValueWrapper _spnDisplayRequestsPhaseSeparatorElementFormatTextValues = _spnDisplayRequestsPhaseSeparatorElement.Text as StringFormatValueWrapper;
            if(_spnDisplayRequestsPhaseSeparatorElementFormatTextValues != null)
            {
                List<object> _spnDisplayRequestsPhaseSeparatorElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayRequestsPhaseSeparatorElementFormatTextValues.Values)
                {
                    _spnDisplayRequestsPhaseSeparatorElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayRequestsPhaseSeparatorElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayRequestsPhaseSeparatorElementTextValues);
            }
            return _spnDisplayRequestsPhaseSeparatorElement;
        }

        /// <summary>
        /// Reference span. It follows the same rule as the title.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayRequestsRequestReferenceElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            MVCViewSpan _spnDisplayRequestsRequestReferenceElement = new MVCViewSpan(null);
            _spnDisplayRequestsRequestReferenceElement.Controller = this;
            _spnDisplayRequestsRequestReferenceElement.Id = string.Format("spnDisplayRequestsRequestReference_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayRequestsRequestReferenceElement.CssClass = "TextRules8 Blue_1 TextBold";
            _spnDisplayRequestsRequestReferenceElement.ParentElement = parent;
            // The span gets the item's Reference node only when both the item and the reference
            // have values, and null otherwise.
            _spnDisplayRequestsRequestReferenceElement.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            StringFormatValueWrapper _spnDisplayRequestsRequestReferenceElementFormatTextValues = _spnDisplayRequestsRequestReferenceElement.Text as StringFormatValueWrapper;
            if(_spnDisplayRequestsRequestReferenceElementFormatTextValues != null)
            {
                List<object> _spnDisplayRequestsRequestReferenceElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayRequestsRequestReferenceElementFormatTextValues.Values)
                {
                    _spnDisplayRequestsRequestReferenceElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayRequestsRequestReferenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayRequestsRequestReferenceElementTextValues);
            }
            return _spnDisplayRequestsRequestReferenceElement;
        }

		#endregion

		#region DisplayRequests_Bottom

        /// <summary>
        /// Bottom block with the request's dates. It alternates date containers and separator
        /// spans: replies due date, separator, publishing date, a line break, clarifications due
        /// date, separator, opening date. The result is two lines of two dates each.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsBottomElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsBottomElement = new MVCViewDiv(null);
            _divDisplayRequestsBottomElement.Controller = this;
            _divDisplayRequestsBottomElement.Id = string.Format("divDisplayRequestsBottom_{0}", rowIdxDisplayRequestsRepeater);
            // Hidden through a delegate whenever the base state is DECIDED, so decided rows show
            // only the top line, the check mark and the state.
            _divDisplayRequestsBottomElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return !item.Value.BaseState.Value.Equals(ProcedureRequestStateDataContract.DECIDED); });
            _divDisplayRequestsBottomElement.ParentElement = parent;
            _divDisplayRequestsBottomElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv _divDisplayPhaseDueDateForReceivingRepliesContainerElement = InitializeDisplayPhaseDueDateForReceivingRepliesContainerElement(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_divDisplayPhaseDueDateForReceivingRepliesContainerElement);
            MVCViewSpan _spnDisplayPhase_Line1_SpaceElement = InitializeDisplayPhase_Line1_SpaceElement(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_spnDisplayPhase_Line1_SpaceElement);
            MVCViewDiv _divDisplayPhaseRequestOnlinePublishingDateContainerElement = InitializeDisplayPhaseRequestOnlinePublishingDateContainerElement(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_divDisplayPhaseRequestOnlinePublishingDateContainerElement);
            MVCViewBreakline _breakbreak1Element = Initializebreak1Element(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_breakbreak1Element);
            MVCViewDiv _divDisplayDueDateForReceivingClarificationsContainerElement = InitializeDisplayDueDateForReceivingClarificationsContainerElement(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_divDisplayDueDateForReceivingClarificationsContainerElement);
            MVCViewSpan _spnDisplayPhase_Line2_SpaceElement = InitializeDisplayPhase_Line2_SpaceElement(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_spnDisplayPhase_Line2_SpaceElement);
            MVCViewDiv _divDisplayPhaseOpeningRepliesDateContainerElement = InitializeDisplayPhaseOpeningRepliesDateContainerElement(_divDisplayRequestsBottomElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsBottomElement.ChildElements.Add(_divDisplayPhaseOpeningRepliesDateContainerElement);

            return _divDisplayRequestsBottomElement;
        }

        #region DisplayPhaseDueDateForReceivingRepliesContainer


        /// <summary>
        /// Container for the replies due date, with a label span followed by a date box.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayPhaseDueDateForReceivingRepliesContainerElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayPhaseDueDateForReceivingRepliesContainerElement = new MVCViewDiv(null);
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.Controller = this;
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.Id = string.Format("divDisplayPhaseDueDateForReceivingRepliesContainer_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.CssClass = "pull-left";
            // Visible only when the item's DueDateForReceivingReplies node is not null. This tests
            // the node reference, while the separator spans test HasValue, so a node that exists
            // but holds no value keeps this container visible but hides the separator next to it.
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.DueDateForReceivingReplies != null); });
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.ParentElement = parent;
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _spnDisplayPhaseDueDateForReceivingRepliesLabelElement = InitializeDisplayPhaseDueDateForReceivingRepliesLabelElement(_divDisplayPhaseDueDateForReceivingRepliesContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.ChildElements.Add(_spnDisplayPhaseDueDateForReceivingRepliesLabelElement);
            MVCViewDateTimeBox _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement = InitializeDisplayPhaseDueDateForReceivingRepliesValueElement(_divDisplayPhaseDueDateForReceivingRepliesContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseDueDateForReceivingRepliesContainerElement.ChildElements.Add(_dtmbDisplayPhaseDueDateForReceivingRepliesValueElement);

            return _divDisplayPhaseDueDateForReceivingRepliesContainerElement;
        }

        /// <summary>
        /// Label for the replies due date. The English text is wrapped once and shared as help
        /// text, title and visible text. The span is constructed with a screen-qualified key ending
        /// in '@', like the other labels here.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayPhaseDueDateForReceivingRepliesLabelElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerImageHelpText = new StringValueWrapper("Due datetime for receiving replies");
            MVCViewSpan _spnDisplayPhaseDueDateForReceivingRepliesLabelElement = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingRequests.spnDisplayPhaseDueDateForReceivingRepliesLabel@");
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.Controller = this;
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.Id = string.Format("spnDisplayPhaseDueDateForReceivingRepliesLabel_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.CssClass = "pull-left RightSpacer Bold Grey_2";
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.ParentElement = parent;
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.HelpText = dateTimePickerImageHelpText;
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.Title = dateTimePickerImageHelpText;
            _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.Text = dateTimePickerImageHelpText;
            StringFormatValueWrapper _spnDisplayPhaseDueDateForReceivingRepliesLabelElementFormatTextValues = _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.Text as StringFormatValueWrapper;
            if(_spnDisplayPhaseDueDateForReceivingRepliesLabelElementFormatTextValues != null)
            {
                List<object> _spnDisplayPhaseDueDateForReceivingRepliesLabelElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayPhaseDueDateForReceivingRepliesLabelElementFormatTextValues.Values)
                {
                    _spnDisplayPhaseDueDateForReceivingRepliesLabelElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayPhaseDueDateForReceivingRepliesLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayPhaseDueDateForReceivingRepliesLabelElementTextValues);
            }
            return _spnDisplayPhaseDueDateForReceivingRepliesLabelElement;
        }


        /// <summary>
        /// Read-only date box for the replies due date; IsEnabled is false. The same node is given
        /// both through the ValueNode delegate and as Value, and it is shown with the
        /// TimeInformNoSeconds pattern. Id and Name are both
        /// "dtmbDisplayPhaseDueDateForReceivingRepliesValue_" plus the row index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDisplayPhaseDueDateForReceivingRepliesValueElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerHelpText = new StringValueWrapper(""); 
            MVCViewDateTimeBox _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingRequests.dtmbDisplayPhaseDueDateForReceivingRepliesValue@");
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.Controller = this;
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.Id = string.Format("dtmbDisplayPhaseDueDateForReceivingRepliesValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.Name = string.Format("dtmbDisplayPhaseDueDateForReceivingRepliesValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.ValueNode = () => { return item.Value.DueDateForReceivingReplies; };
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.CssClass = "pull-left";
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.IsEnabled = false;
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.ParentElement = parent;
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.HelpText = dateTimePickerHelpText;
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.Title = dateTimePickerHelpText;
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.Value = item.Value.DueDateForReceivingReplies;
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.Pattern = MVCViewDateBox.DatePattern.TimeInformNoSeconds;
            // ValidateWorkingHours is evaluated once, here, for the name
            // "item_DueDateForReceivingReplies", and its result is fixed inside a
            // BooleanValueWrapper. It is not re-evaluated at render time.
            _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDisplayPhaseDueDateForReceivingRepliesValueElement, "item_DueDateForReceivingReplies"));
            // The node gets an identifier only when the item has a value and the node exists and
            // is enabled. The name inserts "_txt" before the row index, so for row 0 it is
            // "dtmbDisplayPhaseDueDateForReceivingRepliesValue_txt_0", which differs from the
            // box's Id.
            if (item.HasValue && item.Value.DueDateForReceivingReplies != null && item.Value.DueDateForReceivingReplies.IsEnabled)
            {
                MVCViewElementNodeIdentifier dateNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
                dateNodeIdentifier.Name = string.Format("dtmbDisplayPhaseDueDateForReceivingRepliesValue_txt_{0}", rowIdxDisplayRequestsRepeater);
                item.Value.DueDateForReceivingReplies.NodeId = dateNodeIdentifier;
            }
            return _dtmbDisplayPhaseDueDateForReceivingRepliesValueElement;
        }


        /// <summary>
        /// Separator between the replies due date and the publishing date. Its text is two
        /// non-breaking spaces, a dash and two more, written as HTML entities.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayPhase_Line1_SpaceElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            MVCViewSpan _spnDisplayPhase_Line1_SpaceElement = new MVCViewSpan(null);
            _spnDisplayPhase_Line1_SpaceElement.Controller = this;
            _spnDisplayPhase_Line1_SpaceElement.Id = string.Format("spnDisplayPhase_Line1_Space_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayPhase_Line1_SpaceElement.CssClass = "pull-left";
            // Shown only when both the replies due date and the publishing date have values. If
            // either is empty, no dash is left dangling beside a single date.
            _spnDisplayPhase_Line1_SpaceElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.DueDateForReceivingReplies.HasValue && item.Value.RequestOnlinePublishingDate.HasValue); });
            _spnDisplayPhase_Line1_SpaceElement.ParentElement = parent;
            _spnDisplayPhase_Line1_SpaceElement.Text = new StringValueWrapper("&nbsp;&nbsp;-&nbsp;&nbsp;");
            StringFormatValueWrapper _spnDisplayPhase_Line1_SpaceElementFormatTextValues = _spnDisplayPhase_Line1_SpaceElement.Text as StringFormatValueWrapper;
            if(_spnDisplayPhase_Line1_SpaceElementFormatTextValues != null)
            {
                List<object> _spnDisplayPhase_Line1_SpaceElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayPhase_Line1_SpaceElementFormatTextValues.Values)
                {
                    _spnDisplayPhase_Line1_SpaceElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayPhase_Line1_SpaceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayPhase_Line1_SpaceElementTextValues);
            }
            return _spnDisplayPhase_Line1_SpaceElement;
        }

        #endregion


        #region DisplayPhaseRequestOnlinePublishingDateContainer


        /// <summary>
        /// Container for the online publishing date, with a label span followed by a date box.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayPhaseRequestOnlinePublishingDateContainerElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayPhaseRequestOnlinePublishingDateContainerElement = new MVCViewDiv(null);
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.Controller = this;
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.Id = string.Format("divDisplayPhaseRequestOnlinePublishingDateContainer_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.CssClass = "pull-left";
            // Visible when the RequestOnlinePublishingDate node is not null. Like the replies
            // container, this tests the reference, not HasValue.
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.RequestOnlinePublishingDate != null); });
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.ParentElement = parent;
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _spnDisplayRequestOnlinePublishingDateLabelElement = InitializeDisplayRequestOnlinePublishingDateLabelElement(_divDisplayPhaseRequestOnlinePublishingDateContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.ChildElements.Add(_spnDisplayRequestOnlinePublishingDateLabelElement);
            MVCViewDateTimeBox _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement = InitializeDisplayPhaseRequestOnlinePublishingDateValueElement(_divDisplayPhaseRequestOnlinePublishingDateContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseRequestOnlinePublishingDateContainerElement.ChildElements.Add(_dtmbDisplayPhaseRequestOnlinePublishingDateValueElement);

            return _divDisplayPhaseRequestOnlinePublishingDateContainerElement;
        }

        /// <summary>
        /// Label for the publishing date. One wrapper serves as help text, title and text, and the
        /// key ends in '@' like the other labels.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayRequestOnlinePublishingDateLabelElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerImageHelpText = new StringValueWrapper("Request online publishing date");
            MVCViewSpan _spnDisplayRequestOnlinePublishingDateLabelElement = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingRequests.spnDisplayRequestOnlinePublishingDateLabel@");
            _spnDisplayRequestOnlinePublishingDateLabelElement.Controller = this;
            _spnDisplayRequestOnlinePublishingDateLabelElement.Id = string.Format("spnDisplayRequestOnlinePublishingDateLabel_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayRequestOnlinePublishingDateLabelElement.CssClass = "pull-left RightSpacer Bold Grey_2";
            _spnDisplayRequestOnlinePublishingDateLabelElement.ParentElement = parent;
            _spnDisplayRequestOnlinePublishingDateLabelElement.HelpText = dateTimePickerImageHelpText;
            _spnDisplayRequestOnlinePublishingDateLabelElement.Title = dateTimePickerImageHelpText;
            _spnDisplayRequestOnlinePublishingDateLabelElement.Text = dateTimePickerImageHelpText;
            StringFormatValueWrapper _spnDisplayRequestOnlinePublishingDateLabelElementFormatTextValues = _spnDisplayRequestOnlinePublishingDateLabelElement.Text as StringFormatValueWrapper;
            if(_spnDisplayRequestOnlinePublishingDateLabelElementFormatTextValues != null)
            {
                List<object> _spnDisplayRequestOnlinePublishingDateLabelElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayRequestOnlinePublishingDateLabelElementFormatTextValues.Values)
                {
                    _spnDisplayRequestOnlinePublishingDateLabelElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayRequestOnlinePublishingDateLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayRequestOnlinePublishingDateLabelElementTextValues);
            }
            return _spnDisplayRequestOnlinePublishingDateLabelElement;
        }


        /// <summary>
        /// Read-only date box for the publishing date. It is built the same way as the replies box:
        /// disabled, bound to the same node through ValueNode and Value, and shown with the
        /// TimeInformNoSeconds pattern.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDisplayPhaseRequestOnlinePublishingDateValueElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerHelpText = new StringValueWrapper(""); 
            MVCViewDateTimeBox _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingRequests.dtmbDisplayPhaseRequestOnlinePublishingDateValue@");
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.Controller = this;
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.Id = string.Format("dtmbDisplayPhaseRequestOnlinePublishingDateValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.Name = string.Format("dtmbDisplayPhaseRequestOnlinePublishingDateValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.ValueNode = () => { return item.Value.RequestOnlinePublishingDate; };
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.CssClass = "pull-left";
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.IsEnabled = false;
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.ParentElement = parent;
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.HelpText = dateTimePickerHelpText;
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.Title = dateTimePickerHelpText;
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.Value = item.Value.RequestOnlinePublishingDate;
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.Pattern = MVCViewDateBox.DatePattern.TimeInformNoSeconds;
            // Working-hours validation is computed once for "item_RequestOnlinePublishingDate" and
            // stored as a fixed boolean wrapper.
            _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDisplayPhaseRequestOnlinePublishingDateValueElement, "item_RequestOnlinePublishingDate"));
            // The identifier is attached only for an existing, enabled node. For row 1 its name is
            // "dtmbDisplayPhaseRequestOnlinePublishingDateValue_txt_1".
            if (item.HasValue && item.Value.RequestOnlinePublishingDate != null && item.Value.RequestOnlinePublishingDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier dateNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RequestOnlinePublishingDate);
                dateNodeIdentifier.Name = string.Format("dtmbDisplayPhaseRequestOnlinePublishingDateValue_txt_{0}", rowIdxDisplayRequestsRepeater);
                item.Value.RequestOnlinePublishingDate.NodeId = dateNodeIdentifier;
            }
            return _dtmbDisplayPhaseRequestOnlinePublishingDateValueElement;
        }

        #endregion

        /// <summary>
        /// Line break between the first pair of dates and the second. It has no visibility
        /// condition of its own, and only its row-suffixed id and parent are set.
        /// </summary>
        public virtual MVCViewBreakline Initializebreak1Element(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewBreakline _breakbreak1Element = new MVCViewBreakline(null);
            _breakbreak1Element.Controller = this;
            _breakbreak1Element.Id = string.Format("brkbreak1_{0}", rowIdxDisplayRequestsRepeater);
            _breakbreak1Element.ParentElement = parent;
            return _breakbreak1Element;
        }

        #region DisplayDueDateForReceivingClarificationsContainer


        /// <summary>
        /// Container for the clarifications due date, with a label span followed by a date box.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayDueDateForReceivingClarificationsContainerElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayDueDateForReceivingClarificationsContainerElement = new MVCViewDiv(null);
            _divDisplayDueDateForReceivingClarificationsContainerElement.Controller = this;
            _divDisplayDueDateForReceivingClarificationsContainerElement.Id = string.Format("divDisplayDueDateForReceivingClarificationsContainer_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayDueDateForReceivingClarificationsContainerElement.CssClass = "pull-left";
            // This container tests HasValue on the node rather than comparing it with null, unlike
            // the other three date containers. It therefore hides when the node exists but holds
            // no value.
            _divDisplayDueDateForReceivingClarificationsContainerElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.DueDateForReceivingClarifications.HasValue); });
            _divDisplayDueDateForReceivingClarificationsContainerElement.ParentElement = parent;
            _divDisplayDueDateForReceivingClarificationsContainerElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement = InitializeDisplayPhaseDueDateForReceivingClarificationsLabelElement(_divDisplayDueDateForReceivingClarificationsContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayDueDateForReceivingClarificationsContainerElement.ChildElements.Add(_spnDisplayPhaseDueDateForReceivingClarificationsLabelElement);
            MVCViewDateTimeBox _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement = InitializeDisplayPhaseDueDateForReceivingClarificationsValueElement(_divDisplayDueDateForReceivingClarificationsContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayDueDateForReceivingClarificationsContainerElement.ChildElements.Add(_dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement);

            return _divDisplayDueDateForReceivingClarificationsContainerElement;
        }

        /// <summary>
        /// Label for the clarifications due date. One wrapper serves as help text, title and text,
        /// and the key ends in '@'.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayPhaseDueDateForReceivingClarificationsLabelElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerImageHelpText = new StringValueWrapper("Due datetime for receiving clarifications");
            MVCViewSpan _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingRequests.spnDisplayPhaseDueDateForReceivingClarificationsLabel@");
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.Controller = this;
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.Id = string.Format("spnDisplayPhaseDueDateForReceivingClarificationsLabel_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.CssClass = "pull-left RightSpacer Bold Grey_2";
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.ParentElement = parent;
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.HelpText = dateTimePickerImageHelpText;
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.Title = dateTimePickerImageHelpText;
            _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.Text = dateTimePickerImageHelpText;
            StringFormatValueWrapper _spnDisplayPhaseDueDateForReceivingClarificationsLabelElementFormatTextValues = _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.Text as StringFormatValueWrapper;
            if(_spnDisplayPhaseDueDateForReceivingClarificationsLabelElementFormatTextValues != null)
            {
                List<object> _spnDisplayPhaseDueDateForReceivingClarificationsLabelElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayPhaseDueDateForReceivingClarificationsLabelElementFormatTextValues.Values)
                {
                    _spnDisplayPhaseDueDateForReceivingClarificationsLabelElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayPhaseDueDateForReceivingClarificationsLabelElementTextValues);
            }
            return _spnDisplayPhaseDueDateForReceivingClarificationsLabelElement;
        }


        /// <summary>
        /// Read-only date box for the clarifications due date. It is bound to the same node through
        /// ValueNode and Value, and shown with the TimeInformNoSeconds pattern.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDisplayPhaseDueDateForReceivingClarificationsValueElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerHelpText = new StringValueWrapper(""); 
            MVCViewDateTimeBox _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingRequests.dtmbDisplayPhaseDueDateForReceivingClarificationsValue@");
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.Controller = this;
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.Id = string.Format("dtmbDisplayPhaseDueDateForReceivingClarificationsValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.Name = string.Format("dtmbDisplayPhaseDueDateForReceivingClarificationsValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.ValueNode = () => { return item.Value.DueDateForReceivingClarifications; };
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.CssClass = "pull-left";
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.IsEnabled = false;
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.ParentElement = parent;
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.HelpText = dateTimePickerHelpText;
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.Title = dateTimePickerHelpText;
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.Value = item.Value.DueDateForReceivingClarifications;
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.Pattern = MVCViewDateBox.DatePattern.TimeInformNoSeconds;
            // Working-hours validation is evaluated once for
            // "item_DueDateForReceivingClarifications" and fixed in a boolean wrapper.
            _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement, "item_DueDateForReceivingClarifications"));
            // The identifier is attached only for an existing, enabled node, with "_txt" inserted
            // before the row index in its name.
            if (item.HasValue && item.Value.DueDateForReceivingClarifications != null && item.Value.DueDateForReceivingClarifications.IsEnabled)
            {
                MVCViewElementNodeIdentifier dateNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingClarifications);
                dateNodeIdentifier.Name = string.Format("dtmbDisplayPhaseDueDateForReceivingClarificationsValue_txt_{0}", rowIdxDisplayRequestsRepeater);
                item.Value.DueDateForReceivingClarifications.NodeId = dateNodeIdentifier;
            }
            return _dtmbDisplayPhaseDueDateForReceivingClarificationsValueElement;
        }

        #endregion


        /// <summary>
        /// Separator on the second line, between the clarifications due date and the opening date,
        /// using the same entity-encoded dash text as the first separator.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayPhase_Line2_SpaceElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            MVCViewSpan _spnDisplayPhase_Line2_SpaceElement = new MVCViewSpan(null);
            _spnDisplayPhase_Line2_SpaceElement.Controller = this;
            _spnDisplayPhase_Line2_SpaceElement.Id = string.Format("spnDisplayPhase_Line2_Space_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayPhase_Line2_SpaceElement.CssClass = "pull-left";
            // Shown only when both the clarifications due date and the opening date have values.
            _spnDisplayPhase_Line2_SpaceElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.DueDateForReceivingClarifications.HasValue && item.Value.OpeningRepliesDate.HasValue); });
            _spnDisplayPhase_Line2_SpaceElement.ParentElement = parent;
            _spnDisplayPhase_Line2_SpaceElement.Text = new StringValueWrapper("&nbsp;&nbsp;-&nbsp;&nbsp;");
            StringFormatValueWrapper _spnDisplayPhase_Line2_SpaceElementFormatTextValues = _spnDisplayPhase_Line2_SpaceElement.Text as StringFormatValueWrapper;
            if(_spnDisplayPhase_Line2_SpaceElementFormatTextValues != null)
            {
                List<object> _spnDisplayPhase_Line2_SpaceElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayPhase_Line2_SpaceElementFormatTextValues.Values)
                {
                    _spnDisplayPhase_Line2_SpaceElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayPhase_Line2_SpaceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayPhase_Line2_SpaceElementTextValues);
            }
            return _spnDisplayPhase_Line2_SpaceElement;
        }

        #region DisplayPhaseOpeningRepliesDateContainer


        /// <summary>
        /// Container for the opening date, with a label span followed by a date box.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayPhaseOpeningRepliesDateContainerElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayPhaseOpeningRepliesDateContainerElement = new MVCViewDiv(null);
            _divDisplayPhaseOpeningRepliesDateContainerElement.Controller = this;
            _divDisplayPhaseOpeningRepliesDateContainerElement.Id = string.Format("divDisplayPhaseOpeningRepliesDateContainer_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseOpeningRepliesDateContainerElement.CssClass = "pull-left";
            // Visible when the OpeningRepliesDate node is not null; this tests the reference, like
            // the first two date containers.
            _divDisplayPhaseOpeningRepliesDateContainerElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.OpeningRepliesDate != null); });
            _divDisplayPhaseOpeningRepliesDateContainerElement.ParentElement = parent;
            _divDisplayPhaseOpeningRepliesDateContainerElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _spnDisplayPhaseOpeningRepliesDateLabelElement = InitializeDisplayPhaseOpeningRepliesDateLabelElement(_divDisplayPhaseOpeningRepliesDateContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseOpeningRepliesDateContainerElement.ChildElements.Add(_spnDisplayPhaseOpeningRepliesDateLabelElement);
            MVCViewDateTimeBox _dtmbDisplayPhaseOpeningRepliesDateValueElement = InitializeDisplayPhaseOpeningRepliesDateValueElement(_divDisplayPhaseOpeningRepliesDateContainerElement, item, rowIdxDisplayRequestsRepeater);
            _divDisplayPhaseOpeningRepliesDateContainerElement.ChildElements.Add(_dtmbDisplayPhaseOpeningRepliesDateValueElement);

            return _divDisplayPhaseOpeningRepliesDateContainerElement;
        }

        /// <summary>
        /// Label for the opening date. It uses the same classes as the other labels in a different
        /// order, and one wrapper serves as help text, title and text.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayPhaseOpeningRepliesDateLabelElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerImageHelpText = new StringValueWrapper("Opening");
            MVCViewSpan _spnDisplayPhaseOpeningRepliesDateLabelElement = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingRequests.spnDisplayPhaseOpeningRepliesDateLabel@");
            _spnDisplayPhaseOpeningRepliesDateLabelElement.Controller = this;
            _spnDisplayPhaseOpeningRepliesDateLabelElement.Id = string.Format("spnDisplayPhaseOpeningRepliesDateLabel_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayPhaseOpeningRepliesDateLabelElement.CssClass = "pull-left Bold RightSpacer Grey_2";
            _spnDisplayPhaseOpeningRepliesDateLabelElement.ParentElement = parent;
            _spnDisplayPhaseOpeningRepliesDateLabelElement.HelpText = dateTimePickerImageHelpText;
            _spnDisplayPhaseOpeningRepliesDateLabelElement.Title = dateTimePickerImageHelpText;
            _spnDisplayPhaseOpeningRepliesDateLabelElement.Text = dateTimePickerImageHelpText;
            StringFormatValueWrapper _spnDisplayPhaseOpeningRepliesDateLabelElementFormatTextValues = _spnDisplayPhaseOpeningRepliesDateLabelElement.Text as StringFormatValueWrapper;
            if(_spnDisplayPhaseOpeningRepliesDateLabelElementFormatTextValues != null)
            {
                List<object> _spnDisplayPhaseOpeningRepliesDateLabelElementTextValues =  new List<object>();
                foreach(IValueWrapper<string> valWrapper in _spnDisplayPhaseOpeningRepliesDateLabelElementFormatTextValues.Values)
                {
                    _spnDisplayPhaseOpeningRepliesDateLabelElementTextValues.Add(new Tuple<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty ));
                }
                _spnDisplayPhaseOpeningRepliesDateLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayPhaseOpeningRepliesDateLabelElementTextValues);
            }
            return _spnDisplayPhaseOpeningRepliesDateLabelElement;
        }


        /// <summary>
        /// Read-only date box for the opening date. It is bound to the same node through ValueNode
        /// and Value, and shown with the TimeInformNoSeconds pattern.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDisplayPhaseOpeningRepliesDateValueElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringValueWrapper dateTimePickerHelpText = new StringValueWrapper(""); 
            MVCViewDateTimeBox _dtmbDisplayPhaseOpeningRepliesDateValueElement = new MVCViewDateTimeBox("BusinessLine.Tendering.DisplayExistingRequests.dtmbDisplayPhaseOpeningRepliesDateValue@");
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.Controller = this;
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.Id = string.Format("dtmbDisplayPhaseOpeningRepliesDateValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.Name = string.Format("dtmbDisplayPhaseOpeningRepliesDateValue_{0}", rowIdxDisplayRequestsRepeater);
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.ValueNode = () => { return item.Value.OpeningRepliesDate; };
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.CssClass = "pull-left";
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.IsEnabled = false;
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.ParentElement = parent;
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.HelpText = dateTimePickerHelpText;
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.Title = dateTimePickerHelpText;
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.Value = item.Value.OpeningRepliesDate;
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.Pattern = MVCViewDateBox.DatePattern.TimeInformNoSeconds;
            // Working-hours validation is evaluated once for "item_OpeningRepliesDate" and fixed
            // in a boolean wrapper.
            _dtmbDisplayPhaseOpeningRepliesDateValueElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDisplayPhaseOpeningRepliesDateValueElement, "item_OpeningRepliesDate"));
            // The identifier is attached only for an existing, enabled node. For row 0 its name is
            // "dtmbDisplayPhaseOpeningRepliesDateValue_txt_0".
            if (item.HasValue && item.Value.OpeningRepliesDate != null && item.Value.OpeningRepliesDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier dateNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OpeningRepliesDate);
                dateNodeIdentifier.Name = string.Format("dtmbDisplayPhaseOpeningRepliesDateValue_txt_{0}", rowIdxDisplayRequestsRepeater);
                item.Value.OpeningRepliesDate.NodeId = dateNodeIdentifier;
            }
            return _dtmbDisplayPhaseOpeningRepliesDateValueElement;
        }

        #endregion


		#endregion

        /// <summary>
        /// Third column, right-aligned, holding the request's state label. Its ellipsisfactor
        /// attribute is "2.1", while the span inside it gets "2.2".
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsColumn3Element(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsColumn3Element = new MVCViewDiv(null);
            _divDisplayRequestsColumn3Element.Controller = this;
            _divDisplayRequestsColumn3Element.Id = string.Format("divDisplayRequestsColumn3_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn3Element.CssClass = "AlignRight";
            _divDisplayRequestsColumn3Element.ParentElement = parent;
            _divDisplayRequestsColumn3Element.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("2.1"); ;
            _divDisplayRequestsColumn3Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan _spnDisplayExistingRequestsRequestInformationDossierStateElement = InitializeDisplayExistingRequestsRequestInformationDossierStateElement(_divDisplayRequestsColumn3Element, item, rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsColumn3Element.ChildElements.Add(_spnDisplayExistingRequestsRequestInformationDossierStateElement);

            return _divDisplayRequestsColumn3Element;
        }

        /// <summary>
        /// State span. Help text and title share one wrapper with the format "{0}" over the item's
        /// StateLabel, and Text gets a second wrapper with the same content.
        /// </summary>
        public virtual MVCViewSpan InitializeDisplayExistingRequestsRequestInformationDossierStateElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)        
        {
            StringFormatValueWrapper textFormatWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>()
                {
                    item.Value.StateLabel
                })
            };

                            MVCViewSpan _spnDisplayExistingRequestsRequestInformationDossierStateElement = new MVCViewSpan("BusinessLine.Tendering.DisplayExistingRequests.spnDisplayExistingRequestsRequestInformationDossierState@");
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.Controller = this;
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.Id = string.Format("spnDisplayExistingRequestsRequestInformationDossierState_{0}", rowIdxDisplayRequestsRepeater);
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.CssClass = "ws_ellipsis pull-right";
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.ParentElement = parent;
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.HelpText = textFormatWrapper;
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.Title = textFormatWrapper;
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>()
                {
                    item.Value.StateLabel
                })
            };

                            // Text was just assigned a StringFormatValueWrapper, so this check
                            // passes. However, the list is built directly from StateLabel instead
                            // of looping over the wrapper's values.
                            StringFormatValueWrapper _spnDisplayExistingRequestsRequestInformationDossierStateElementFormatTextValues = _spnDisplayExistingRequestsRequestInformationDossierStateElement.Text as StringFormatValueWrapper;
            if(_spnDisplayExistingRequestsRequestInformationDossierStateElementFormatTextValues != null)
            {
                // One pair: an empty string and StateLabel's value via ToString(), or an empty
                // string when the label has no value.
                List<object> _spnDisplayExistingRequestsRequestInformationDossierStateElementTextValues =  new List<object>() 
                {
                    new Tuple<string, string>(string.Empty, item.Value.StateLabel.HasValue ? item.Value.StateLabel.Value.ToString() : string.Empty)
				};
                _spnDisplayExistingRequestsRequestInformationDossierStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnDisplayExistingRequestsRequestInformationDossierStateElementTextValues);
            }
            _spnDisplayExistingRequestsRequestInformationDossierStateElement.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("2.2"); ;
            return _spnDisplayExistingRequestsRequestInformationDossierStateElement;
        }

        /// <summary>
        /// Clear div with class ClearBoth, added last in each row after the three columns.
        /// </summary>
        public virtual MVCViewDiv InitializeDisplayRequestsClearElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewDiv _divDisplayRequestsClearElement = new MVCViewDiv(null);
            _divDisplayRequestsClearElement.Controller = this;
            _divDisplayRequestsClearElement.Id = string.Format("divDisplayRequestsClear_{0}", rowIdxDisplayRequestsRepeater);
            _divDisplayRequestsClearElement.CssClass = "ClearBoth";
            _divDisplayRequestsClearElement.ParentElement = parent;
            return _divDisplayRequestsClearElement;
        }

		#endregion

		#region Elements 

        /// <summary>
        /// Builds the base elements first, then this screen's tree, then calls
        /// OnAfterInitializeElements, so that hook runs with the form, div and repeater already in
        /// place. Every rendering path in the two actions calls this before View.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeSupportMainFormElement();

            OnAfterInitializeElements();
        }


		/// <summary>
		/// Drops the form and div references. Because their initializers build only when the field
		/// is null, the next InitializeSupportMainFormElement call creates a new form and div and
		/// publishes the new form to ViewData.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmSupportMainForm = null;
			this._divDisplayRequestsDiv = null;
		}

		#endregion

		#region Default Values

		/// <summary>
		/// Fills defaults only where a model value is missing, so values already on the model are
		/// kept. Most flags default to false. IsCreateBuyerDossierActionAvailable,
		/// RequestCreationFinished, IsPrintPdfActionAvailable and IsCopyBuyerDossierActionAvailable
		/// default to true, and PhasesModalTitle defaults to "Phases".
		/// </summary>
		protected override void SetModelDefaultValues()
		{
            if (!Model.IsCreateExternalProposalActionAvailable.HasValue)
            {
                Model.IsCreateExternalProposalActionAvailable.Value = false;
            }

            if (!Model.IsCreateBuyerDossierActionAvailable.HasValue)
            {
                Model.IsCreateBuyerDossierActionAvailable.Value = true;
            }

            if (!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }

            if (!Model.IsCreateRequestActionAvailable.HasValue)
            {
                Model.IsCreateRequestActionAvailable.Value = false;
            }

            if (!Model.PhasesModalTitle.HasValue)
            {
                Model.PhasesModalTitle.Value = @"Phases";
            }

            // Paging defaults are page number 0, start index 1, and an end index taken from the
            // DefaultGridDatasourceSize app setting. With that setting at 20, a model with no
            // paging values gets page 0 and indexes 1 to 20.
            if (!Model.InterestedListToPublishPageNumber.HasValue)
            {
                Model.InterestedListToPublishPageNumber.Value = System.Int32.Parse(@"0");
            }

            if (!Model.IsCreateClarificationActionAvailable.HasValue)
            {
                Model.IsCreateClarificationActionAvailable.Value = false;
            }

            if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue)
            {
                Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }

            if (!Model.RequestCreationFinished.HasValue)
            {
                Model.RequestCreationFinished.Value = true;
            }

            if (!Model.IsExportAllDocumentsAvailable.HasValue)
            {
                Model.IsExportAllDocumentsAvailable.Value = false;
            }

            if (!Model.CreateTeamAutomatically.HasValue)
            {
                Model.CreateTeamAutomatically.Value = false;
            }

            if (!Model.IsCreateMessageActionAvailable.HasValue)
            {
                Model.IsCreateMessageActionAvailable.Value = false;
            }

            if (!Model.IsPrintPdfActionAvailable.HasValue)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }

            if (!Model.IsPrintView.HasValue)
            {
                Model.IsPrintView.Value = false;
            }

            if (!Model.IsFullTimelineAvailable.HasValue)
            {
                Model.IsFullTimelineAvailable.Value = false;
            }

            if (!Model.IsCopyBuyerDossierActionAvailable.HasValue)
            {
                Model.IsCopyBuyerDossierActionAvailable.Value = true;
            }

            if (!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }

            if (!Model.HasAsynchronousDocuments.HasValue)
            {
                Model.HasAsynchronousDocuments.Value = false;
            }

            if (!Model.IsOpening.HasValue)
            {
                Model.IsOpening.Value = false;
            }

            if (!Model.HasOpenProtocol.HasValue)
            {
                Model.HasOpenProtocol.Value = false;
            }

            if (!Model.IsCreateTaskActionAvailable.HasValue)
            {
                Model.IsCreateTaskActionAvailable.Value = false;
            }

            if (!Model.IsOpeningPhase.HasValue)
            {
                Model.IsOpeningPhase.Value = false;
            }

            if (!Model.IsCreateNegotiationRequestActionAvailable.HasValue)
            {
                Model.IsCreateNegotiationRequestActionAvailable.Value = false;
            }

            if (!Model.IsCreateComparativeMapActionAvailable.HasValue)
            {
                Model.IsCreateComparativeMapActionAvailable.Value = false;
            }

            if (!Model.IsChangeProcedureTeamAvailable.HasValue)
            {
                Model.IsChangeProcedureTeamAvailable.Value = false;
            }

            if (!Model.IsExternalProposal.HasValue)
            {
                Model.IsExternalProposal.Value = false;
            }

            if (!Model.IsCreateSecondFaseRequestActionAvailable.HasValue)
            {
                Model.IsCreateSecondFaseRequestActionAvailable.Value = false;
            }

            if (!Model.IsAwarded.HasValue)
            {
                Model.IsAwarded.Value = false;
            }

            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }

            if (!Model.IsCreateAwardActionAvailable.HasValue)
            {
                Model.IsCreateAwardActionAvailable.Value = false;
            }

            if (!Model.InterestedListToPublishStartIdx.HasValue)
            {
                Model.InterestedListToPublishStartIdx.Value = System.Int32.Parse(@"1");
            }

            if (!Model.InterestedListToPublishEndIdx.HasValue)
            {
                // Int32.Parse throws ArgumentNullException when the app setting is absent and
                // FormatException when it is not an integer. The setting must therefore exist
                // whenever EndIdx is unset.
                Model.InterestedListToPublishEndIdx.Value = System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }


        #endregion

        /// <summary>
        /// Assigns fresh, empty containers to the model's list and detail attributes without
        /// checking existing values, so whatever they held is replaced. Where InitializeChildNodes
        /// follows, the new node's children are prepared right after creation.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
            Model.CompanySearchCategory.Value = new CategoryRefDataModel();
            Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
            Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.InboxItems.Value.InitializeChildNodes();
            Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.CurrentDetails.Value = new WallDetailsModel();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            Model.SuppliersInterestedInReplyingListAll.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            Model.EventsWidgetSource.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode>();
            Model.EventsWidgetSource.Value.InitializeChildNodes();
            Model.SuppliersInterestedSource.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
        }

        #region SupportMainForm

        /// <summary>
        /// Has no body, so posted data for the main form is not copied into the model here. Being
        /// public and virtual, it can be overridden.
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

        #region View
        /// <summary>
        /// GET entry point. With no model it closes the modal. Otherwise it checks credits, then
        /// the before-action meta action, and only when both pass does ViewInternal render. After
        /// rendering, the after-action meta action runs and, on success, the credit record. On
        /// either failure a message is added; a normal request still gets the view, while an AJAX
        /// request gets the EmptyResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            // Starts as an empty result, which is what AJAX requests receive when the credit check
            // or the before-action step fails.
            ActionResult rtn = new EmptyResult();
            if (HasCreditsToPerformAction("DisplayExistingRequestsSupport.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    rtn = ViewInternal();
                    // Runs after the view result has been created but before it is returned, so
                    // the element tree already exists.
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        // The credit key joins ScreenCode and the action path, giving
                        // "BusinessLine.Tendering.DisplayExistingRequests.DisplayExistingRequestsSupport.View".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DisplayExistingRequestsSupport.View", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!base.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before View so the form is in ViewData on the
                        // failure path as well.
                        InitializeElements();
                        rtn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rtn = View(ViewName, Model);
                }
            }
            return rtn;
        }


        /// <summary>
        /// Initializes elements, then view actions, then returns the view, so the elements already
        /// exist when InitializeViewActions runs.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

		#endregion

		#region DisplayExistingRequestsModal
		/// <summary>
		/// Target of each row's click. Both query values are stored in fields first. When model
		/// storage is enabled, bound arguments are processed and the context URL updated, all
		/// before the null-model check. The rest follows View, using the key
		/// "DisplayExistingRequestsSupport.DisplayExistingRequestsModal" for credits and meta
		/// actions, with the same non-AJAX fallback rendering.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DisplayExistingRequestsModal(string buyerDossierUniqueIdentifier, string requestUniqueIdentifier)
		{
            _displayExistingRequestsModalBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _displayExistingRequestsModalRequestUniqueIdentifier = requestUniqueIdentifier;
			// Argument processing and the URL update run only when model storage is enabled, and
			// they happen before it is known whether a model exists.
			if (ModelStorageEnabled)
			{
				ProcessDisplayExistingRequestsModalBoundArguments();
                UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult rtn = new EmptyResult();
			if (HasCreditsToPerformAction("DisplayExistingRequestsSupport.DisplayExistingRequestsModal"))
			{
				if (ExecuteBeforeActionMetaAction("DisplayExistingRequestsModal"))
				{
					// Renders the same view as View, so the row list is rebuilt against the
					// current model, including its selected request.
					rtn = DisplayExistingRequestsModalInternal();
					ExecuteAfterActionMetaAction("DisplayExistingRequestsModal");
					if (IsActionSuccesful())
					{
						// The credit key becomes
						// "BusinessLine.Tendering.DisplayExistingRequests.DisplayExistingRequestsSupport.DisplayExistingRequestsModal".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DisplayExistingRequestsSupport.DisplayExistingRequestsModal", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DisplayExistingRequestsModal");
					if (!base.Request.IsAjaxRequest())
					{
						// As in View, elements are initialized so the fallback view has its form
						// in ViewData.
						InitializeElements();
						rtn = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					rtn = View(ViewName, Model);
				}
			}
			return rtn;
		}

		/// <summary>
		/// Same steps as ViewInternal: elements, then view actions, then the shared view path.
		/// </summary>
		protected virtual ActionResult DisplayExistingRequestsModalInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

        /// <summary>
        /// Empty here, so with model storage enabled the stored identifiers are not applied to the
        /// model by this class. An override can read them from the fields, which are already set
        /// when it is called.
        /// </summary>
        protected virtual void ProcessDisplayExistingRequestsModalBoundArguments()
        {
        }

		#endregion


		#endregion

        public override bool IsSupportController
        {
            get
            {
                // Returns true, reporting this controller to the base class as a support
                // controller.
                return true;
            }
        }

        /// <summary>
        /// Maps a model attribute path to its node. Only "Model_ProceduresRequests" is recognized,
        /// and it returns the request list; every other path yields null.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object result = null;
            switch (modelAttributePath)
            {
                case "Model_ProceduresRequests":                
                    {
                        result = Model.ProceduresRequests;
                                            
                        break;
                    }
            }
            // An is-test on null is false, so a missing ProceduresRequests node also comes back as
            // null instead of throwing.
            if (result is INode)
            {
                return result as INode;
            }
            else
            {
                return null;
            }

        }
    }
}
