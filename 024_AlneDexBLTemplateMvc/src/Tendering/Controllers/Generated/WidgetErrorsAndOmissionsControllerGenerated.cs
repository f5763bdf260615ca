/*
 * Builds and serves the errors-and-omissions summary widget: a panel listing the messages of one
 * message box, one table row per message, with a status icon, a subject link, the sender and the
 * date. The SupplierView and BuyerView GET actions store their query arguments in fields, create a
 * model whose init action and perspective match the action, copy the arguments into it, and call
 * the tendering service to fill it. InitializeElements then builds a cached element tree top-down,
 * and each parent must exist before its children read it as ParentElement. The perspective decides
 * where links go and whether the Create button shows; CreateMessage renders the view without
 * building a new model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DocumentManagement;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    /// <summary>
    /// Controller <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController">WidgetErrorsAndOmissionsController</see> implementation.
    /// </summary>
    /// <remarks>
    /// <para>This class represents the controller implementation specialized for the <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel">WidgetErrorsAndOmissionsModel</see> Model and instantiate it using the given strict generic typing.</para>
    /// <para>For a complete reference of the class properties please check the <see cref="P:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController">controller documention</see>.</para>
    /// </remarks>
    public abstract partial class WidgetErrorsAndOmissionsControllerGenerated : BusinessLineControllerBase<WidgetErrorsAndOmissionsModel>
    {
        // constants
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetErrorsAndOmissions";
        private const string VIEW_NAME = "WidgetErrorsAndOmissions";
        
        // properties
        public override string ReleaseName
        {
            // "BusinessLine" is also the first segment of ScreenCode and of every resource key
            // passed to the element constructors below. The See more triggers set their own
            // release, "Marketplace", so they point outside this release.
            get
            {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// AreaName property implementation.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // Returns the AREA_NAME constant, "Tendering". The Create button's trigger reuses
                // the same constant, while the subject-link triggers spell "Tendering" as a
                // literal, so changing the area means changing both.
                return WidgetErrorsAndOmissionsControllerGenerated.AREA_NAME;
            }
        }
        
        /// <summary>
        /// ControllerName property implementation.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "WidgetErrorsAndOmissions";
            }
        }
        
        /// <summary>
        /// ViewName property implementation.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "WidgetErrorsAndOmissions";
            }
        }
        
        /// <summary>
        /// ScreenCode property implementation.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Each element resource key below is this screen code plus "." plus the element
                // id, for example
                // "BusinessLine.Tendering.WidgetErrorsAndOmissions.spnNoMessages3Gen".
                // InitModelInternal also passes it to GetScreenLabelSentenceValue to label the
                // page.
                return "BusinessLine.Tendering.WidgetErrorsAndOmissions";
            }
        }
        
        /// <summary>
        /// CreateMessageMessageBoxName property implementation.
        /// </summary>
        public string CreateMessageMessageBoxName
        {
            get
            {
                // Backed by the same field that the CreateMessage action fills from its
                // messageBoxName argument. The Create button always sends "ErrorsAndOmissions" for
                // it.
                return this._createMessageMessageBoxName;
            }
            set
            {
                this._createMessageMessageBoxName = value;
            }
        }
        
        /// <summary>
        /// CreateMessagePrevCtxLbl property implementation.
        /// </summary>
        public string CreateMessagePrevCtxLbl
        {
            get
            {
                // Backed by the field that CreateMessage fills from its prevCtxLbl argument. The
                // Create button sends the fixed label "Opportunity Dossier WorkArea".
                return this._createMessagePrevCtxLbl;
            }
            set
            {
                this._createMessagePrevCtxLbl = value;
            }
        }
        
        // fields
        private WidgetErrorsAndOmissionsPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Along with _currentPerspective, this is read by CreateModel. In the view actions, a null
        /// perspective falls back to the perspective that matches the action.
        /// </summary>
        private WidgetErrorsAndOmissionsInitActionEnum? _currentInitAction;
        
        // variables
        protected MVCViewDiv _divWidgetErrorsAndOmissionsContainer;

        /// <summary>
        /// Each cached element field is built at most once by its Initialize method, which returns
        /// early while the field is set. CleanElements sets all seven back to null so that the next
        /// InitializeElements rebuilds the tree.
        /// </summary>
        protected MVCViewSummaryWidget _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions;

        protected MVCViewDiv _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding;

        /// <summary>
        /// The "no messages" span. Its visibility is re-evaluated from the model through a
        /// delegate, so one cached instance stays correct after the model changes.
        /// </summary>
        protected MVCViewSpan _spnNoMessages3Gen;

        protected MVCViewTable _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList;

        /// <summary>
        /// The repeater holds no row elements in fields. Rows are created per item by the element
        /// creator callback set in its Initialize method, so their ids carry the row index instead.
        /// </summary>
        protected MVCViewRepeater _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions;

        /// <summary>
        /// The Create button lives in the summary widget's header, not in its body.
        /// </summary>
        protected MVCViewButton _btnNew3Gen;
        
        /// <summary>
        /// The SupplierView action stores its five arguments in these fields.
        /// ProcessSupplierViewBoundArguments copies them into the model, and
        /// FillInitModelRequestMessage copies them into the service request.
        /// </summary>
        private string _supplierViewDossierUniqueIdentifier;
        
        private string _supplierViewRequestUniqueIdentifier;
        
        private string _supplierViewSupplierPPIUniqueIdentifier;
        
        private string _supplierViewBuyerPPIUniqueIdentifier;
        
        private bool? _supplierViewIsBuyerSide;
        
        /// <summary>
        /// The BuyerView fields mirror the supplier ones but have no supplier PPI identifier, so a
        /// BuyerView request never sets SupplierPPIUniqueIdentifier.
        /// </summary>
        private string _buyerViewDossierUniqueIdentifier;
        
        private string _buyerViewRequestUniqueIdentifier;
        
        private string _buyerViewBuyerPPIUniqueIdentifier;
        
        private bool? _buyerViewIsBuyerSide;
        
        private string _createMessageMessageBoxName;

        private string _createMessagePrevCtxLbl;

        #region Breadcrumb
        
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes. This class adds nothing to it.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Method BreadCrumbAvailabledScreenCodes

        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.BreadCrumbAvailabledScreenCodes">BreadCrumbAvailabledScreenCodes</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.BreadCrumbAvailabledScreenCodes">controller documention</see>.
        /// </remarks>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazily creates the list and then returns the same instance on every call, so
            // anything a caller adds to the returned list persists for the controller's lifetime.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #endregion

        #endregion

        #region MetaModelManagement
                
        #region MetaModelBag
        
        /// <summary>
        /// Returns true unconditionally. What this switches off is decided by the base controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #endregion
        
        #endregion

        #region State4
        #region Element InitializeWidgetErrorsAndOmissionsContainer
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerElement">InitializeWidgetErrorsAndOmissionsContainerElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeWidgetErrorsAndOmissionsContainerElement()
        {
            // The root of the element tree. The null check makes repeated calls cheap; after
            // CleanElements, the whole subtree is rebuilt on the next call.
            if (this._divWidgetErrorsAndOmissionsContainer == null)
            {
                // Passing null gives no resource key, unlike the summary widget and span, which
                // get keys built from ScreenCode.
                this._divWidgetErrorsAndOmissionsContainer = new MVCViewDiv(null);
                this._divWidgetErrorsAndOmissionsContainer.Controller = this;
                this._divWidgetErrorsAndOmissionsContainer.Id = "divWidgetErrorsAndOmissionsContainer";
                this._divWidgetErrorsAndOmissionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run after the field above is assigned, because the summary widget's
                // initializer reads _divWidgetErrorsAndOmissionsContainer as its ParentElement;
                // called earlier, the parent would be null.
                InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsElement();
                this._divWidgetErrorsAndOmissionsContainer.ChildElements.Add(this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions);
                // The container is published twice: in ViewData under its Id
                // "divWidgetErrorsAndOmissionsContainer", and through AddViewElementInstance under
                // the shorter name "WidgetErrorsAndOmissionsContainer". Views may look it up by
                // either key.
                base.ViewData[_divWidgetErrorsAndOmissionsContainer.Id] = _divWidgetErrorsAndOmissionsContainer;
                base.AddViewElementInstance("WidgetErrorsAndOmissionsContainer", this._divWidgetErrorsAndOmissionsContainer);
            }
        }
        #endregion

        #region Element WidgetErrorsAndOmissionsContainerErrorsAndOmissions
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsElement">InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsElement()
        {
            // Builds the summary widget, its See more triggers, its header button and its body. It
            // is called only from the container initializer, after the container exists.
            if (this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions == null)
            {
                // One wrapper object serves as both HelpText and Title; WidgetTitle below gets its
                // own wrapper with the same text.
                StringValueWrapper _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsHelpText = new StringValueWrapper("Errors and omissions");
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetErrorsAndOmissions.divWidgetErrorsAndOmissionsContainer_sumErrorsAndOmissions");
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.Controller = this;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.Id = "divWidgetErrorsAndOmissionsContainer_sumErrorsAndOmissions";
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.ParentElement = this._divWidgetErrorsAndOmissionsContainer;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.HelpText = _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsHelpText;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.Title = _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsHelpText;
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.WidgetTitle = new StringValueWrapper("Errors and omissions");
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.UseElevator = BooleanValueWrapper.FALSE;
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.ShowTitle = BooleanValueWrapper.TRUE;
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.ContentStartsClosed = new BooleanValueWrapper(false);
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;
                // Perspective is read once, while the element is built, so the model's
                // CurrentPerspective must already be set before InitializeElements runs. In
                // BuyerView, See more redirects to MessageBoxManagement/Index in the Messages
                // area.
                if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView))
                {
                    // element callActionTrigger
                    MVCViewElementRedirectToActionTrigger callActionTrigger_1029_48 = new MVCViewElementRedirectToActionTrigger();
                    callActionTrigger_1029_48.Controller = this;
                    callActionTrigger_1029_48.AreaName = "Messages";
                    callActionTrigger_1029_48.ControllerName = "MessageBoxManagement";
                    callActionTrigger_1029_48.ActionName = "Index";
                    callActionTrigger_1029_48.ReleaseName = "Marketplace";
                    
                    // messageBoxId comes from ErrorsAndOmissionsMsgBoxId, which FillModel sets
                    // only when the service response carries a value. The dossier is sent under
                    // the buyer-side parameter name.
                    callActionTrigger_1029_48.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                        Name = "messageBoxId", 
                                        Value = base.Model.ErrorsAndOmissionsMsgBoxId
                                    },
                                new MVCViewArgument {
                                        Name = "buyerDossierUniqueIdentifier", 
                                        Value = base.Model.DossierUniqueIdentifier
                                    }});
                    this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.SeeMore.OnClick.Add(callActionTrigger_1029_48);
                }
                // The SupplierView trigger is the same as the buyer one except that the dossier
                // goes under opportunityDossierUniqueIdentifier. The two conditions exclude each
                // other, so at most one trigger is added; the Default perspective gets none.
                if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView))
                {
                    // element callActionTrigger
                    MVCViewElementRedirectToActionTrigger callActionTrigger_1039_57 = new MVCViewElementRedirectToActionTrigger();
                    callActionTrigger_1039_57.Controller = this;
                    callActionTrigger_1039_57.AreaName = "Messages";
                    callActionTrigger_1039_57.ControllerName = "MessageBoxManagement";
                    callActionTrigger_1039_57.ActionName = "Index";
                    callActionTrigger_1039_57.ReleaseName = "Marketplace";
                    
                    callActionTrigger_1039_57.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                        Name = "messageBoxId", 
                                        Value = base.Model.ErrorsAndOmissionsMsgBoxId
                                    },
                                new MVCViewArgument {
                                        Name = "opportunityDossierUniqueIdentifier", 
                                        Value = base.Model.DossierUniqueIdentifier
                                    }});
                    this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.SeeMore.OnClick.Add(callActionTrigger_1039_57);
                }
                
                // Receives one action name per trigger branch above, so the same name appears
                // twice, along with the SeeMore element the triggers were added to.
                base.GetServiceActionConfiguration(new string[] {"MessageBoxManagement.Index", "MessageBoxManagement.Index"}, this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.SeeMore);
                // The button's initializer sets its ParentElement to the summary widget, so it
                // must run after the widget field is assigned. It goes into HeaderChildElements
                // rather than ChildElements.
                InitializeNew3GenElement();
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.HeaderChildElements.Add(this._btnNew3Gen);
                // The padding div is the widget's only body child. It holds the empty-list message
                // and the table.
                InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingElement();
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.ChildElements.Add(this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding);
            }
        }
        #endregion

        #region Element WidgetErrorsAndOmissionsContainerErrorsAndOmissionsPadding
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingElement">InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingElement()
        {
            // Wraps the empty-list span and the message table. It is parented to the summary
            // widget, so it is built only after that widget exists.
            if (this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding == null)
            {
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding = new MVCViewDiv(null);
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.Controller = this;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.Id = "divWidgetErrorsAndOmissionsContainer_sumErrorsAndOmissions_divPadding";
                // The CSS class is set here directly, not through a wrapper.
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.CssClass = "OverflowHidden";
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.ParentElement = this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is added before the table, so the empty-list message renders above the
                // table.
                InitializeNoMessages3GenElement();
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.ChildElements.Add(this._spnNoMessages3Gen);
                InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListElement();
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding.ChildElements.Add(this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList);
            }
        }
        #endregion

        #region Element WidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingNoMessages
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNoMessages3GenElement">InitializeNoMessages3GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNoMessages3GenElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeNoMessages3GenElement()
        {
            // Builds the "You do not have any error or omission" span, with one wrapper serving as
            // HelpText, Title and Text.
            if (this._spnNoMessages3Gen == null)
            {
                StringValueWrapper _spnNoMessages3GenHelpText = new StringValueWrapper("You do not have any error or omission");
                this._spnNoMessages3Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetErrorsAndOmissions.spnNoMessages3Gen");
                this._spnNoMessages3Gen.Controller = this;
                this._spnNoMessages3Gen.Id = "spnNoMessages3Gen";
                this._spnNoMessages3Gen.CssClass = "PaddingTable SummaryWidgetNoElementsMessage";
                // Visible when ErrorsAndOmissions has no value, or when its node has zero
                // children. For example, a response with no messages leaves the empty node from
                // InitializeModelAttributes in place, and the span shows. Because HasValue is
                // tested first, the Value access only happens when a value exists.
                this._spnNoMessages3Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return !(((ValueNodeBase<NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>, NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>>)base.Model.ErrorsAndOmissions).HasValue) || ((ValueNodeBase<NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>, NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>>)base.Model.ErrorsAndOmissions).Value.ChildNodesCount == 0;});
                this._spnNoMessages3Gen.ParentElement = this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding;
                this._spnNoMessages3Gen.HelpText = _spnNoMessages3GenHelpText;
                this._spnNoMessages3Gen.Title = _spnNoMessages3GenHelpText;
                this._spnNoMessages3Gen.Text = _spnNoMessages3GenHelpText;

                // Only a format wrapper has Values to expose. Each value becomes an entry in the
                // data-sentencevalues attribute, and a plain text wrapper gets no attribute.
                if (_spnNoMessages3Gen.Text is StringFormatValueWrapper) {
                    List<object> _dataSentenceMessageValues = new List<object>();
                    StringFormatValueWrapper strfmtBaseValue = _spnNoMessages3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> strfmtBaseValueItem in strfmtBaseValue.Values) {
                        // A missing value is written as an empty string, and Variable is always
                        // empty. For example, values "A" and a missing one give two entries with
                        // Value "A" and "".
                        _dataSentenceMessageValues.Add(new { Variable = "", Value = strfmtBaseValueItem.HasValue ? strfmtBaseValueItem.Value : string.Empty });
                    }

                    _spnNoMessages3Gen.Attributes["data-sentencevalues"] = _dataSentenceMessageValues.SerializeToHtmlAttribute<List<object>>();
                }
            }
        }
        #endregion

        #region Element WidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsList
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListElement">InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListElement()
        {
            // The table contains only the repeater. Its ParentElement is the padding div, so it
            // must be built after that div.
            if (this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList == null)
            {
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList = new MVCViewTable(null);
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList.Controller = this;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList.Id = "divWidgetErrorsAndOmissionsContainer_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList";
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList.CssClass = "PaddingTable";
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList.ParentElement = this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater's initializer reads this table field as its parent, so the call
                // must follow the assignment above.
                InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement();
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList.ChildElements.Add(this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions);
            }
        }
        #endregion

        #region Element WidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissions
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement">InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeWidgetErrorsAndOmissionsContainerErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement()
        {
            // Builds the repeater over Model.ErrorsAndOmissions, the callback that turns each
            // message into a row, and the node identifier that ties the node to the element.
            if (this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions == null)
            {
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions = new MVCViewRepeater(null);
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.Controller = this;
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.Id = "divWidgetErrorsAndOmissionsContainer_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions";
                // ValueNode is a lambda, so it reads Model.ErrorsAndOmissions each time it is
                // called and sees a node that was replaced later.
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.ValueNode = () => {return base.Model.ErrorsAndOmissions; };
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.ParentElement = this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList;
                // Called once per item with its zero-based row index. It wraps the row built by
                // InitializeRowErrorsAndOmissionsConditionalElementsMessageRowElement in a
                // repeater element holding a single item.
                MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> _errorsAndOmissionsElementCreator = (int rowIdxErrorsAndOmissions, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item) =>
                {
                    MVCViewRepeaterElement _errorsAndOmissionsRepeaterElement = new MVCViewRepeaterElement(this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions, rowIdxErrorsAndOmissions);
                    _errorsAndOmissionsRepeaterElement.Controller = this;
                    MVCViewRepeaterElementItem _message = new MVCViewRepeaterElementItem(_errorsAndOmissionsRepeaterElement);
                    _message.ParentElement = _errorsAndOmissionsRepeaterElement;
                    _errorsAndOmissionsRepeaterElement.Items.Add(_message);
                    // The row and everything below it are created fresh for each item. None of it
                    // is cached, so per-row state comes only from the item and the index.
                    MVCViewTableRow _messageRow = InitializeRowErrorsAndOmissionsConditionalElementsMessageRowElement(_message, item, rowIdxErrorsAndOmissions);
                    _message.Elements.Add(_messageRow);
                    return _errorsAndOmissionsRepeaterElement;
                };
                
                // Unlike ValueNode, the creator is given the node instance that exists right now,
                // so a node swapped in after this point is not the one it holds.
                this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>(base.Model.ErrorsAndOmissions, _errorsAndOmissionsElementCreator);
                // A node identifier is attached only when the node exists and is enabled. Its name
                // equals the repeater's element id, which links the node back to this element.
                if (base.Model.ErrorsAndOmissions != null && base.Model.ErrorsAndOmissions.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _errorsAndOmissionsElementsNodeId = new MVCViewElementNodeIdentifier(base.Model.ErrorsAndOmissions);
                    _errorsAndOmissionsElementsNodeId.Name = "divWidgetErrorsAndOmissionsContainer_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions";
                    base.Model.ErrorsAndOmissions.NodeId = _errorsAndOmissionsElementsNodeId;
                }

            }
        }
        #endregion

        #region Element RowErrorsAndOmissionsConditionalElementsMessageRow
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowElement">InitializeRowErrorsAndOmissionsConditionalElementsMessageRowElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewTableRow InitializeRowErrorsAndOmissionsConditionalElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // Row ids embed the index; row 0 gets
            // "rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_0". The icon and detail
            // cells add suffixes to this same prefix.
            MVCViewTableRow _messageRow = new MVCViewTableRow();
            _messageRow.Controller = this;
            _messageRow.Id = string.Concat("rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_", rowIdxErrorsAndOmissions);
            _messageRow.ParentElement = parent;
            _messageRow.Cells = new MVCViewTableCellCollection();
            // The icon cell is added first and the detail cell second, which fixes the column
            // order.
            MVCViewTableCell _messageRowIconCell = InitializeRowErrorsAndOmissionsConditionalElementsMessageRowIconCellElement(_messageRow, item, rowIdxErrorsAndOmissions);
            _messageRow.Cells.Add(_messageRowIconCell);
            MVCViewTableCell _messageRowDetailCell = InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellElement(_messageRow, item, rowIdxErrorsAndOmissions);
            _messageRow.Cells.Add(_messageRowDetailCell);
            return _messageRow;
        }
        #endregion

        #region Element RowErrorsAndOmissionsConditionalElementsMessageRowIconCell
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowIconCellElement">InitializeRowErrorsAndOmissionsConditionalElementsMessageRowIconCellElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowIconCellElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewTableCell InitializeRowErrorsAndOmissionsConditionalElementsMessageRowIconCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // The 1% width keeps the icon column as narrow as its content allows, and AlignTop
            // holds the icon at the top of a tall detail cell.
            MVCViewTableCell _messageRowIconCell = new MVCViewTableCell();
            _messageRowIconCell.Controller = this;
            // For row 3, the id is
            // "rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_3_tdIconCell".
            _messageRowIconCell.Id = string.Concat("rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_", rowIdxErrorsAndOmissions, "_tdIconCell");
            _messageRowIconCell.CssClass = "AlignTop";
            _messageRowIconCell.Width = new System.Web.UI.WebControls.Unit("1%");
            _messageRowIconCell.ParentElement = parent;
            _messageRowIconCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // All six icons are added to every row, and their IsVisible delegates choose which one
            // shows. A message whose state matches none of their conditions shows no icon.
            MVCViewImage _newMessageIcon3P2Gen = InitializeNewMessageIcon3P2GenElement(_messageRowIconCell, item, rowIdxErrorsAndOmissions);
            _messageRowIconCell.ChildElements.Add(_newMessageIcon3P2Gen);
            MVCViewImage _newMessageReplyIcon3P2Gen = InitializeNewMessageReplyIcon3P2GenElement(_messageRowIconCell, item, rowIdxErrorsAndOmissions);
            _messageRowIconCell.ChildElements.Add(_newMessageReplyIcon3P2Gen);
            MVCViewImage _readMessageIcon3P2Gen = InitializeReadMessageIcon3P2GenElement(_messageRowIconCell, item, rowIdxErrorsAndOmissions);
            _messageRowIconCell.ChildElements.Add(_readMessageIcon3P2Gen);
            MVCViewImage _readMessageReplyIcon3P2Gen = InitializeReadMessageReplyIcon3P2GenElement(_messageRowIconCell, item, rowIdxErrorsAndOmissions);
            _messageRowIconCell.ChildElements.Add(_readMessageReplyIcon3P2Gen);
            MVCViewImage _sentMessageIcon2P2Gen = InitializeSentMessageIcon2P2GenElement(_messageRowIconCell, item, rowIdxErrorsAndOmissions);
            _messageRowIconCell.ChildElements.Add(_sentMessageIcon2P2Gen);
            MVCViewImage _draftMessageIcon2P2Gen = InitializeDraftMessageIcon2P2GenElement(_messageRowIconCell, item, rowIdxErrorsAndOmissions);
            _messageRowIconCell.ChildElements.Add(_draftMessageIcon2P2Gen);
            return _messageRowIconCell;
        }
        #endregion

        #region Element NewMessageIcon3P2
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNewMessageIcon3P2GenElement">InitializeNewMessageIcon3P2GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNewMessageIcon3P2GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewImage InitializeNewMessageIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // The same text serves as HelpText, Title and Alt; the Alt is set through a separate
            // wrapper.
            StringValueWrapper _newMessageIcon3P2GenHelpText = new StringValueWrapper("New");
            MVCViewImage _newMessageIcon3P2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetErrorsAndOmissions.imgNewMessageIcon3P2Gen@Alt");
            _newMessageIcon3P2Gen.Controller = this;
            // Icon ids use only their own prefix and the index, for example
            // "imgNewMessageIcon3P2Gen_0". They do not use the row prefix, so ids stay unique only
            // while each icon appears once per row.
            _newMessageIcon3P2Gen.Id = string.Concat("imgNewMessageIcon3P2Gen_", rowIdxErrorsAndOmissions);
            _newMessageIcon3P2Gen.CssClass = "WidgetIcon";
            // Shown for a new message that is not a reply. The && short-circuits, so IsReply is
            // read only when the state is New; then IsReply must hold a value, or the nullable's
            // Value throws InvalidOperationException.
            _newMessageIcon3P2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.MessageState.Value == MessageStateDataContract.New && !item.Value.IsReply.Value.Value;});
            _newMessageIcon3P2Gen.Alt = new StringValueWrapper("New");
            _newMessageIcon3P2Gen.ParentElement = parent;
            _newMessageIcon3P2Gen.HelpText = _newMessageIcon3P2GenHelpText;
            _newMessageIcon3P2Gen.Title = _newMessageIcon3P2GenHelpText;
            // The path uses backslashes and is resolved by GenerateContentUrl. Each icon points to
            // a different file in the same Images\Mail folder.
            _newMessageIcon3P2Gen.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\new.png"));
            return _newMessageIcon3P2Gen;
        }
        #endregion

        #region Element NewMessageReplyIcon3P2
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNewMessageReplyIcon3P2GenElement">InitializeNewMessageReplyIcon3P2GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNewMessageReplyIcon3P2GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewImage InitializeNewMessageReplyIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            StringValueWrapper _newMessageReplyIcon3P2GenHelpText = new StringValueWrapper("New Reply");
            MVCViewImage _newMessageReplyIcon3P2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetErrorsAndOmissions.imgNewMessageReplyIcon3P2Gen@Alt");
            _newMessageReplyIcon3P2Gen.Controller = this;
            _newMessageReplyIcon3P2Gen.Id = string.Concat("imgNewMessageReplyIcon3P2Gen_", rowIdxErrorsAndOmissions);
            _newMessageReplyIcon3P2Gen.CssClass = "WidgetIcon";
            // The mirror of the New icon: state New and IsReply true. For example, New with
            // IsReply false shows new.png, and New with true shows newReply.png.
            _newMessageReplyIcon3P2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.MessageState.Value == MessageStateDataContract.New && item.Value.IsReply.Value.Value;});
            _newMessageReplyIcon3P2Gen.Alt = new StringValueWrapper("New Reply");
            _newMessageReplyIcon3P2Gen.ParentElement = parent;
            _newMessageReplyIcon3P2Gen.HelpText = _newMessageReplyIcon3P2GenHelpText;
            _newMessageReplyIcon3P2Gen.Title = _newMessageReplyIcon3P2GenHelpText;
            _newMessageReplyIcon3P2Gen.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\newReply.png"));
            return _newMessageReplyIcon3P2Gen;
        }
        #endregion

        #region Element ReadMessageIcon3P2
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeReadMessageIcon3P2GenElement">InitializeReadMessageIcon3P2GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeReadMessageIcon3P2GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewImage InitializeReadMessageIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            StringValueWrapper _readMessageIcon3P2GenHelpText = new StringValueWrapper("Read");
            MVCViewImage _readMessageIcon3P2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetErrorsAndOmissions.imgReadMessageIcon3P2Gen@Alt");
            _readMessageIcon3P2Gen.Controller = this;
            _readMessageIcon3P2Gen.Id = string.Concat("imgReadMessageIcon3P2Gen_", rowIdxErrorsAndOmissions);
            _readMessageIcon3P2Gen.CssClass = "WidgetIcon";
            // State Read and not a reply. As with New, IsReply is read only once the state
            // matches, and must then have a value.
            _readMessageIcon3P2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.MessageState.Value == MessageStateDataContract.Read && !item.Value.IsReply.Value.Value;});
            _readMessageIcon3P2Gen.Alt = new StringValueWrapper("Read");
            _readMessageIcon3P2Gen.ParentElement = parent;
            _readMessageIcon3P2Gen.HelpText = _readMessageIcon3P2GenHelpText;
            _readMessageIcon3P2Gen.Title = _readMessageIcon3P2GenHelpText;
            _readMessageIcon3P2Gen.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\read.png"));
            return _readMessageIcon3P2Gen;
        }
        #endregion

        #region Element ReadMessageReplyIcon3P2
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeReadMessageReplyIcon3P2GenElement">InitializeReadMessageReplyIcon3P2GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeReadMessageReplyIcon3P2GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewImage InitializeReadMessageReplyIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            StringValueWrapper _readMessageReplyIcon3P2GenHelpText = new StringValueWrapper("Read Reply");
            MVCViewImage _readMessageReplyIcon3P2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetErrorsAndOmissions.imgReadMessageReplyIcon3P2Gen@Alt");
            _readMessageReplyIcon3P2Gen.Controller = this;
            _readMessageReplyIcon3P2Gen.Id = string.Concat("imgReadMessageReplyIcon3P2Gen_", rowIdxErrorsAndOmissions);
            _readMessageReplyIcon3P2Gen.CssClass = "WidgetIcon";
            // State Read and IsReply true. Together with the Read icon above, exactly one of the
            // two shows for each read message whose IsReply has a value.
            _readMessageReplyIcon3P2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.MessageState.Value == MessageStateDataContract.Read && item.Value.IsReply.Value.Value;});
            _readMessageReplyIcon3P2Gen.Alt = new StringValueWrapper("Read Reply");
            _readMessageReplyIcon3P2Gen.ParentElement = parent;
            _readMessageReplyIcon3P2Gen.HelpText = _readMessageReplyIcon3P2GenHelpText;
            _readMessageReplyIcon3P2Gen.Title = _readMessageReplyIcon3P2GenHelpText;
            _readMessageReplyIcon3P2Gen.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\readReply.png"));
            return _readMessageReplyIcon3P2Gen;
        }
        #endregion

        #region Element SentMessageIcon2P2
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeSentMessageIcon2P2GenElement">InitializeSentMessageIcon2P2GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeSentMessageIcon2P2GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewImage InitializeSentMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            StringValueWrapper _sentMessageIcon2P2GenHelpText = new StringValueWrapper("Sent");
            MVCViewImage _sentMessageIcon2P2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetErrorsAndOmissions.imgSentMessageIcon2P2Gen@Alt");
            _sentMessageIcon2P2Gen.Controller = this;
            _sentMessageIcon2P2Gen.Id = string.Concat("imgSentMessageIcon2P2Gen_", rowIdxErrorsAndOmissions);
            _sentMessageIcon2P2Gen.CssClass = "WidgetIcon";
            // Sent messages show this icon whatever IsReply holds, because the condition never
            // reads IsReply.
            _sentMessageIcon2P2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.MessageState.Value == MessageStateDataContract.Sent;});
            _sentMessageIcon2P2Gen.Alt = new StringValueWrapper("Sent");
            _sentMessageIcon2P2Gen.ParentElement = parent;
            _sentMessageIcon2P2Gen.HelpText = _sentMessageIcon2P2GenHelpText;
            _sentMessageIcon2P2Gen.Title = _sentMessageIcon2P2GenHelpText;
            _sentMessageIcon2P2Gen.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\sent.png"));
            return _sentMessageIcon2P2Gen;
        }
        #endregion

        #region Element DraftMessageIcon2P2
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeDraftMessageIcon2P2GenElement">InitializeDraftMessageIcon2P2GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeDraftMessageIcon2P2GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewImage InitializeDraftMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            StringValueWrapper _draftMessageIcon2P2GenHelpText = new StringValueWrapper("Draft");
            MVCViewImage _draftMessageIcon2P2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetErrorsAndOmissions.imgDraftMessageIcon2P2Gen@Alt");
            _draftMessageIcon2P2Gen.Controller = this;
            _draftMessageIcon2P2Gen.Id = string.Concat("imgDraftMessageIcon2P2Gen_", rowIdxErrorsAndOmissions);
            _draftMessageIcon2P2Gen.CssClass = "WidgetIcon";
            // Draft messages match on Drafts alone, like Sent. Drafts also decide which action the
            // subject links open.
            _draftMessageIcon2P2Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.MessageState.Value == MessageStateDataContract.Drafts;});
            _draftMessageIcon2P2Gen.Alt = new StringValueWrapper("Draft");
            _draftMessageIcon2P2Gen.ParentElement = parent;
            _draftMessageIcon2P2Gen.HelpText = _draftMessageIcon2P2GenHelpText;
            _draftMessageIcon2P2Gen.Title = _draftMessageIcon2P2GenHelpText;
            _draftMessageIcon2P2Gen.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\draft.png"));
            return _draftMessageIcon2P2Gen;
        }
        #endregion

        #region Element RowErrorsAndOmissionsConditionalElementsMessageRowDetailCell
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellElement">InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewTableCell InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // The cell holds the subject links, a line break, the sender span and the date, in
            // that order. PaddingBottom5 spaces the rows apart.
            MVCViewTableCell _messageRowDetailCell = new MVCViewTableCell();
            _messageRowDetailCell.Controller = this;
            _messageRowDetailCell.Id = string.Concat("rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_", rowIdxErrorsAndOmissions, "_tdDetailCell");
            _messageRowDetailCell.CssClass = "PaddingBottom5";
            _messageRowDetailCell.ParentElement = parent;
            _messageRowDetailCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Both subject links are added to the row, and visibility picks one of them. The
            // subject link is tied to Subject having a value, and the fallback link to Subject
            // having no value.
            MVCViewLink _detailLinkSubject = InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement(_messageRowDetailCell, item, rowIdxErrorsAndOmissions);
            _messageRowDetailCell.ChildElements.Add(_detailLinkSubject);
            MVCViewLink _detailLinkNoSubject2P3Gen = InitializeDetailLinkNoSubject2P3GenElement(_messageRowDetailCell, item, rowIdxErrorsAndOmissions);
            _messageRowDetailCell.ChildElements.Add(_detailLinkNoSubject2P3Gen);
            // The break puts the sender and the date on a line below the subject.
            MVCViewBreakline _breakLine1 = InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellBreakLine1Element(_messageRowDetailCell, item, rowIdxErrorsAndOmissions);
            _messageRowDetailCell.ChildElements.Add(_breakLine1);
            MVCViewSpan _errorsAndOmissionsUserCompanySpan = InitializeErrorsAndOmissionsUserCompanySpanElement(_messageRowDetailCell, item, rowIdxErrorsAndOmissions);
            _messageRowDetailCell.ChildElements.Add(_errorsAndOmissionsUserCompanySpan);
            // The date box gets its own id and name per row, and binds its node only under the
            // guard inside its initializer.
            MVCViewDateTimeBox _messageDate3Gen = InitializeMessageDate3GenElement(_messageRowDetailCell, item, rowIdxErrorsAndOmissions);
            _messageRowDetailCell.ChildElements.Add(_messageDate3Gen);
            return _messageRowDetailCell;
        }
        #endregion

        #region Element DetailLinkSubject
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement">InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewLink InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // The subject link has no resource key, because its text comes straight from the
            // message.
            MVCViewLink _detailLinkSubject = new MVCViewLink();
            _detailLinkSubject.Controller = this;
            _detailLinkSubject.Id = string.Concat("rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_", rowIdxErrorsAndOmissions, "_tdDetailCell_lnkDetailLinkSubject");
            _detailLinkSubject.CssClass = "FenlalioBlueButton";
            // Visible only while Subject has a value; the "No Subject" link uses the negated
            // condition, so exactly one of the two shows.
            _detailLinkSubject.IsVisible = new DelegateValueWrapper<bool?>(()=>{return item.Value.Subject.HasValue;});
            _detailLinkSubject.ParentElement = parent;
            // The Text is the item's Subject node itself, not a copy of its text, so the link
            // shows whatever that node holds.
            _detailLinkSubject.Text = item.Value.Subject;
            // Both links always open in the same window.
            _detailLinkSubject.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;});

            if (_detailLinkSubject.Text is StringFormatValueWrapper) {
                List<object> _dataSentenceMessageValues = new List<object>();
                StringFormatValueWrapper strfmtBaseValue = _detailLinkSubject.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> strfmtBaseValueItem in strfmtBaseValue.Values) {
                    _dataSentenceMessageValues.Add(new { Variable = "", Value = strfmtBaseValueItem.HasValue ? strfmtBaseValueItem.Value : string.Empty });
                }

                _detailLinkSubject.Attributes["data-sentencevalues"] = _dataSentenceMessageValues.SerializeToHtmlAttribute<List<object>>();
            }
            // The four checks below cover perspective by draft state, and their conditions exclude
            // each other, so at most one trigger is added. A buyer viewing a non-draft goes to
            // ProcedureMessageDisplay/Index with the message id, the dossier and the current URL
            // and page name, so the target can link back.
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView) && !object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Drafts))
            {
                // element callActionTrigger
                MVCViewElementRedirectToActionTrigger callActionTrigger_1164_41 = new MVCViewElementRedirectToActionTrigger();
                callActionTrigger_1164_41.Controller = this;
                callActionTrigger_1164_41.AreaName = "Tendering";
                callActionTrigger_1164_41.ControllerName = "ProcedureMessageDisplay";
                callActionTrigger_1164_41.ActionName = "Index";
                
                callActionTrigger_1164_41.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "id", 
                                    Value = item.Value.Id
                                },
                            new MVCViewArgument {
                                    Name = "buyerDossierUniqueIdentifier", 
                                    Value = base.Model.DossierUniqueIdentifier
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxUrl", 
                                    Value = base.Model.CurrentUrl
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxLbl", 
                                    Value = base.Model.CurrentPageName
                                }});
                _detailLinkSubject.OnClick.Add(callActionTrigger_1164_41);
            }
            
            // A buyer viewing a draft opens ProcedureMessage/Edit instead, with the same four
            // arguments. In the Default perspective neither branch applies, and the link gets no
            // click action.
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView) && object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Drafts))
            {
                // element callActionTrigger
                MVCViewElementRedirectToActionTrigger callActionTrigger_1172_48 = new MVCViewElementRedirectToActionTrigger();
                callActionTrigger_1172_48.Controller = this;
                callActionTrigger_1172_48.AreaName = "Tendering";
                callActionTrigger_1172_48.ControllerName = "ProcedureMessage";
                callActionTrigger_1172_48.ActionName = "Edit";
                
                callActionTrigger_1172_48.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "id", 
                                    Value = item.Value.Id
                                },
                            new MVCViewArgument {
                                    Name = "buyerDossierUniqueIdentifier", 
                                    Value = base.Model.DossierUniqueIdentifier
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxUrl", 
                                    Value = base.Model.CurrentUrl
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxLbl", 
                                    Value = base.Model.CurrentPageName
                                }});
                _detailLinkSubject.OnClick.Add(callActionTrigger_1172_48);
            }
            
            // The supplier display branch names the dossier argument opDossierUniqueIdentifier,
            // while the supplier edit branch below uses opportunityDossierUniqueIdentifier.
            // Renaming either one means matching the target action's parameter name.
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView) && !object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Drafts))
            {
                // element callActionTrigger
                MVCViewElementRedirectToActionTrigger callActionTrigger_1180_50 = new MVCViewElementRedirectToActionTrigger();
                callActionTrigger_1180_50.Controller = this;
                callActionTrigger_1180_50.AreaName = "Tendering";
                callActionTrigger_1180_50.ControllerName = "ProcedureMessageDisplay";
                callActionTrigger_1180_50.ActionName = "Index";
                
                callActionTrigger_1180_50.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "id", 
                                    Value = item.Value.Id
                                },
                            new MVCViewArgument {
                                    Name = "opDossierUniqueIdentifier", 
                                    Value = base.Model.DossierUniqueIdentifier
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxUrl", 
                                    Value = base.Model.CurrentUrl
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxLbl", 
                                    Value = base.Model.CurrentPageName
                                }});
                _detailLinkSubject.OnClick.Add(callActionTrigger_1180_50);
            }
            
            // Supplier drafts go to ProcedureMessage/Edit. The conditions read the item's state
            // when the row is built, not when the link is clicked.
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView) && object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Drafts))
            {
                // element callActionTrigger
                MVCViewElementRedirectToActionTrigger callActionTrigger_1189_57 = new MVCViewElementRedirectToActionTrigger();
                callActionTrigger_1189_57.Controller = this;
                callActionTrigger_1189_57.AreaName = "Tendering";
                callActionTrigger_1189_57.ControllerName = "ProcedureMessage";
                callActionTrigger_1189_57.ActionName = "Edit";
                
                callActionTrigger_1189_57.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "id", 
                                    Value = item.Value.Id
                                },
                            new MVCViewArgument {
                                    Name = "opportunityDossierUniqueIdentifier", 
                                    Value = base.Model.DossierUniqueIdentifier
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxUrl", 
                                    Value = base.Model.CurrentUrl
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxLbl", 
                                    Value = base.Model.CurrentPageName
                                }});
                _detailLinkSubject.OnClick.Add(callActionTrigger_1189_57);
            }
            
            // Receives one name per trigger branch, so display and edit each appear twice, along
            // with the link itself.
            base.GetServiceActionConfiguration(new string[] {"ProcedureMessageDisplay.Index", "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index", "ProcedureMessage.Edit"}, _detailLinkSubject);
            return _detailLinkSubject;
        }
        #endregion

        #region Element DetailLinkNoSubject2P3
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeDetailLinkNoSubject2P3GenElement">InitializeDetailLinkNoSubject2P3GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeDetailLinkNoSubject2P3GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewLink InitializeDetailLinkNoSubject2P3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            StringValueWrapper _detailLinkNoSubject2P3GenHelpText = new StringValueWrapper("No Subject");
            // The fallback link shows the fixed text "No Subject" and is used when the message has
            // no subject.
            MVCViewLink _detailLinkNoSubject2P3Gen = new MVCViewLink("BusinessLine.Tendering.WidgetErrorsAndOmissions.lnkDetailLinkNoSubject2P3Gen@");
            _detailLinkNoSubject2P3Gen.Controller = this;
            _detailLinkNoSubject2P3Gen.Id = string.Concat("lnkDetailLinkNoSubject2P3Gen_", rowIdxErrorsAndOmissions);
            _detailLinkNoSubject2P3Gen.CssClass = "FenlalioBlueButton";
            // The negation of the subject link's condition. For a message whose Subject is empty,
            // only this link is visible.
            _detailLinkNoSubject2P3Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return !item.Value.Subject.HasValue;});
            _detailLinkNoSubject2P3Gen.ParentElement = parent;
            _detailLinkNoSubject2P3Gen.HelpText = _detailLinkNoSubject2P3GenHelpText;
            _detailLinkNoSubject2P3Gen.Title = _detailLinkNoSubject2P3GenHelpText;
            _detailLinkNoSubject2P3Gen.Text = _detailLinkNoSubject2P3GenHelpText;
            _detailLinkNoSubject2P3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;});

            if (_detailLinkNoSubject2P3Gen.Text is StringFormatValueWrapper) {
                List<object> _dataSentenceMessageValues = new List<object>();
                StringFormatValueWrapper strfmtBaseValue = _detailLinkNoSubject2P3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> strfmtBaseValueItem in strfmtBaseValue.Values) {
                    _dataSentenceMessageValues.Add(new { Variable = "", Value = strfmtBaseValueItem.HasValue ? strfmtBaseValueItem.Value : string.Empty });
                }

                _detailLinkNoSubject2P3Gen.Attributes["data-sentencevalues"] = _dataSentenceMessageValues.SerializeToHtmlAttribute<List<object>>();
            }
            
            // The perspective and state tests are nested here, where the subject link combines
            // them with &&. The outcome is the same four-way choice of display or edit, buyer or
            // supplier.
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView))
            {
                // MessageState.Value is nullable; the inner .Value throws if the state is missing,
                // and unlike the && form above, it is read even before the state is compared.
                MessageStateDataContract? messageStateDataContractValue = item.Value.MessageState.Value;
                if(!object.Equals(messageStateDataContractValue.Value, MessageStateDataContract.Drafts))
                {
                    // element callActionTrigger
                    MVCViewElementRedirectToActionTrigger callActionTrigger_1266_37 = new MVCViewElementRedirectToActionTrigger();
                    callActionTrigger_1266_37.Controller = this;
                    callActionTrigger_1266_37.AreaName = "Tendering";
                    callActionTrigger_1266_37.ControllerName = "ProcedureMessageDisplay";
                    callActionTrigger_1266_37.ActionName = "Index";
                    
                    callActionTrigger_1266_37.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                        Name = "id", 
                                        Value = item.Value.Id
                                    },
                                new MVCViewArgument {
                                        Name = "buyerDossierUniqueIdentifier", 
                                        Value = base.Model.DossierUniqueIdentifier
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = base.Model.CurrentUrl
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = base.Model.CurrentPageName
                                    }});
                    _detailLinkNoSubject2P3Gen.OnClick.Add(callActionTrigger_1266_37);
                }
            }
            
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView))
            {
                MessageStateDataContract? messageStateDataContractValue = item.Value.MessageState.Value;
                if(object.Equals(messageStateDataContractValue.Value, MessageStateDataContract.Drafts))
                {
                    // element callActionTrigger
                    MVCViewElementRedirectToActionTrigger callActionTrigger_1276_37 = new MVCViewElementRedirectToActionTrigger();
                    callActionTrigger_1276_37.Controller = this;
                    callActionTrigger_1276_37.AreaName = "Tendering";
                    callActionTrigger_1276_37.ControllerName = "ProcedureMessage";
                    callActionTrigger_1276_37.ActionName = "Edit";
                    
                    callActionTrigger_1276_37.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                        Name = "id", 
                                        Value = item.Value.Id
                                    },
                                new MVCViewArgument {
                                        Name = "buyerDossierUniqueIdentifier", 
                                        Value = base.Model.DossierUniqueIdentifier
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = base.Model.CurrentUrl
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = base.Model.CurrentPageName
                                    }});
                    _detailLinkNoSubject2P3Gen.OnClick.Add(callActionTrigger_1276_37);
                }
            }
            
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView))
            {
                MessageStateDataContract? messageStateDataContractValue = item.Value.MessageState.Value;
                // Supplier display uses opDossierUniqueIdentifier, matching the subject link's
                // branch of the same kind.
                if(!object.Equals(messageStateDataContractValue.Value, MessageStateDataContract.Drafts))
                {
                    // element callActionTrigger
                    MVCViewElementRedirectToActionTrigger callActionTrigger_1286_40 = new MVCViewElementRedirectToActionTrigger();
                    callActionTrigger_1286_40.Controller = this;
                    callActionTrigger_1286_40.AreaName = "Tendering";
                    callActionTrigger_1286_40.ControllerName = "ProcedureMessageDisplay";
                    callActionTrigger_1286_40.ActionName = "Index";
                    
                    callActionTrigger_1286_40.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                        Name = "id", 
                                        Value = item.Value.Id
                                    },
                                new MVCViewArgument {
                                        Name = "opDossierUniqueIdentifier", 
                                        Value = base.Model.DossierUniqueIdentifier
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = base.Model.CurrentUrl
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = base.Model.CurrentPageName
                                    }});
                    _detailLinkNoSubject2P3Gen.OnClick.Add(callActionTrigger_1286_40);
                }
            }
            
            if(object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView))
            {
                MessageStateDataContract? messageStateDataContractValue = item.Value.MessageState.Value;
                if(object.Equals(messageStateDataContractValue.Value, MessageStateDataContract.Drafts))
                {
                    // element callActionTrigger
                    MVCViewElementRedirectToActionTrigger callActionTrigger_1296_40 = new MVCViewElementRedirectToActionTrigger();
                    callActionTrigger_1296_40.Controller = this;
                    callActionTrigger_1296_40.AreaName = "Tendering";
                    callActionTrigger_1296_40.ControllerName = "ProcedureMessage";
                    callActionTrigger_1296_40.ActionName = "Edit";
                    
                    callActionTrigger_1296_40.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                        Name = "id", 
                                        Value = item.Value.Id
                                    },
                                new MVCViewArgument {
                                        Name = "opportunityDossierUniqueIdentifier", 
                                        Value = base.Model.DossierUniqueIdentifier
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxUrl", 
                                        Value = base.Model.CurrentUrl
                                    },
                                new MVCViewArgument {
                                        Name = "prevCtxLbl", 
                                        Value = base.Model.CurrentPageName
                                    }});
                    _detailLinkNoSubject2P3Gen.OnClick.Add(callActionTrigger_1296_40);
                }
            }
            
            // Same service-action list as the subject link, so both links are configured the same
            // way.
            base.GetServiceActionConfiguration(new string[] {"ProcedureMessageDisplay.Index", "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index", "ProcedureMessage.Edit"}, _detailLinkNoSubject2P3Gen);
            return _detailLinkNoSubject2P3Gen;
        }
        #endregion

        #region Element RowErrorsAndOmissionsConditionalElementsMessageRowDetailCellBreakLine1
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellBreakLine1Element">InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellBreakLine1Element</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellBreakLine1Element">controller documention</see>.
        /// </remarks>
        public virtual MVCViewBreakline InitializeRowErrorsAndOmissionsConditionalElementsMessageRowDetailCellBreakLine1Element(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // Only the id and parent are set. The element just separates the subject from the
            // sender line.
            MVCViewBreakline _breakLine1 = new MVCViewBreakline();
            _breakLine1.Controller = this;
            _breakLine1.Id = string.Concat("rpteRowErrorsAndOmissionsConditionalElements_trMessageRow_", rowIdxErrorsAndOmissions, "_tdDetailCell_brkBreakLine1");
            _breakLine1.ParentElement = parent;
            return _breakLine1;
        }
        #endregion

        #region Element ErrorsAndOmissionsUserCompanySpan
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeErrorsAndOmissionsUserCompanySpanElement">InitializeErrorsAndOmissionsUserCompanySpanElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeErrorsAndOmissionsUserCompanySpanElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewSpan InitializeErrorsAndOmissionsUserCompanySpanElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // The format is a plain "{0}" around the single name value from
            // GetErrorsAndOmissionsUserAndCompanyName, called with the sender's company and user
            // codes. HelpText and Title share this wrapper.
            StringFormatValueWrapper _errorsAndOmissionsUserCompanySpanHelpText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        GetErrorsAndOmissionsUserAndCompanyName(item.Value.SenderCompanyCode, item.Value.SenderUserCode)})
            };
            MVCViewSpan _errorsAndOmissionsUserCompanySpan = new MVCViewSpan("BusinessLine.Tendering.WidgetErrorsAndOmissions.spnErrorsAndOmissionsUserCompanySpan@");
            _errorsAndOmissionsUserCompanySpan.Controller = this;
            _errorsAndOmissionsUserCompanySpan.Id = string.Concat("spnErrorsAndOmissionsUserCompanySpan_", rowIdxErrorsAndOmissions);
            _errorsAndOmissionsUserCompanySpan.ParentElement = parent;
            _errorsAndOmissionsUserCompanySpan.HelpText = _errorsAndOmissionsUserCompanySpanHelpText;
            _errorsAndOmissionsUserCompanySpan.Title = _errorsAndOmissionsUserCompanySpanHelpText;
            // Text gets its own wrapper, built by a second call to the same name helper. Each row
            // therefore calls the helper twice here and twice more for the attribute.
            _errorsAndOmissionsUserCompanySpan.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        GetErrorsAndOmissionsUserAndCompanyName(item.Value.SenderCompanyCode, item.Value.SenderUserCode)})
            };

            if (_errorsAndOmissionsUserCompanySpan.Text is StringFormatValueWrapper) {
                // The attribute holds one entry with the helper's value as a string, or "" when
                // there is none. The helper is called once for the check and again for the value.
                List<object> _dataSentenceMessageValues = new List<object>() { new { Variable = "", Value = GetErrorsAndOmissionsUserAndCompanyName(item.Value.SenderCompanyCode, item.Value.SenderUserCode).HasValue ? GetErrorsAndOmissionsUserAndCompanyName(item.Value.SenderCompanyCode, item.Value.SenderUserCode).Value.ToString() : string.Empty }};

                _errorsAndOmissionsUserCompanySpan.Attributes["data-sentencevalues"] = _dataSentenceMessageValues.SerializeToHtmlAttribute<List<object>>();
            }
            return _errorsAndOmissionsUserCompanySpan;
        }
        #endregion

        #region Element MessageDate3Gen
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeMessageDate3GenElement">InitializeMessageDate3GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeMessageDate3GenElement">controller documention</see>.
        /// </remarks>
        public virtual MVCViewDateTimeBox InitializeMessageDate3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxErrorsAndOmissions)
        {
            // The empty help text gives the date box an empty tooltip.
            StringValueWrapper _messageDate3GenHelpText = new StringValueWrapper("");
            MVCViewDateTimeBox _messageDate3Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetErrorsAndOmissions.dtmbMessageDate3Gen@");
            _messageDate3Gen.Controller = this;
            _messageDate3Gen.Id = string.Concat("dtmbMessageDate3Gen_", rowIdxErrorsAndOmissions);
            // Id and Name match, for example "dtmbMessageDate3Gen_2" for row 2. The node
            // identifier below uses a different "_txt_" name.
            _messageDate3Gen.Name = string.Concat("dtmbMessageDate3Gen_", rowIdxErrorsAndOmissions);
            _messageDate3Gen.ValueNode = () => {
                        return item.Value.MessageDate;
                    };
            _messageDate3Gen.CssClass = "ws_rc_date NoWrapText pull-right";
            // Disabled, because the date is shown for display only and the widget never edits it.
            _messageDate3Gen.IsEnabled = false;
            _messageDate3Gen.ParentElement = parent;
            _messageDate3Gen.HelpText = _messageDate3GenHelpText;
            _messageDate3Gen.Title = _messageDate3GenHelpText;
            // Value and ValueNode both point at the item's MessageDate; ValueNode reads it lazily
            // through the lambda.
            _messageDate3Gen.Value = item.Value.MessageDate;
            _messageDate3Gen.Pattern = MVCViewDateBox.DatePattern.DateAndTime;
            // ValidateWorkingHours is evaluated once here with the key "item_MessageDate", and its
            // result is stored as a fixed wrapper.
            _messageDate3Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_messageDate3Gen, "item_MessageDate"));
            // The identifier is attached only when the item has a value and its date node exists
            // and is enabled. For row 2 it is named "dtmbMessageDate3Gen_txt_2".
            if (item.HasValue && item.Value.MessageDate != null && item.Value.MessageDate.IsEnabled) {
                MVCViewElementNodeIdentifier _messageDate3GenNodeId = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
                _messageDate3GenNodeId.Name = string.Concat("dtmbMessageDate3Gen_txt_", rowIdxErrorsAndOmissions);
                item.Value.MessageDate.NodeId = _messageDate3GenNodeId;
            }

            return _messageDate3Gen;
        }
        #endregion

        #region Element New3
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNew3GenElement">InitializeNew3GenElement</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeNew3GenElement">controller documention</see>.
        /// </remarks>
        public virtual void InitializeNew3GenElement()
        {
            // Builds the header Create button and its Ajax call to CreateMessage, and is called
            // from the summary widget's initializer after that widget exists.
            if (this._btnNew3Gen == null)
            {
                StringValueWrapper _btnNew3GenHelpText = new StringValueWrapper("Create");
                this._btnNew3Gen = new MVCViewButton("BusinessLine.Tendering.WidgetErrorsAndOmissions.btnNew3Gen");
                this._btnNew3Gen.Controller = this;
                this._btnNew3Gen.Id = "btnNew3Gen";
                this._btnNew3Gen.CssClass = "btn btn-sm btn-secondary pull-right";
                // Visible only in SupplierView when IsCreateErrorsAndOmissionsAvailable is true.
                // Value.Value needs that flag to hold a value; SetModelDefaultValues sets it to
                // false when it is missing, and the && skips it in other perspectives.
                this._btnNew3Gen.IsVisible = new DelegateValueWrapper<bool?>(()=>{return object.Equals(base.Model.CurrentPerspective, WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView) && object.Equals(base.Model.IsCreateErrorsAndOmissionsAvailable.Value.Value, true);});
                this._btnNew3Gen.Alt = new StringValueWrapper("New Error and Omission");
                this._btnNew3Gen.ParentElement = this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions;
                this._btnNew3Gen.HelpText = _btnNew3GenHelpText;
                this._btnNew3Gen.Title = _btnNew3GenHelpText;
                this._btnNew3Gen.Text = _btnNew3GenHelpText;

                if (_btnNew3Gen.Text is StringFormatValueWrapper) {
                    List<object> _dataSentenceMessageValues = new List<object>();
                    StringFormatValueWrapper strfmtBaseValue = _btnNew3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> strfmtBaseValueItem in strfmtBaseValue.Values) {
                        _dataSentenceMessageValues.Add(new { Variable = "", Value = strfmtBaseValueItem.HasValue ? strfmtBaseValueItem.Value : string.Empty });
                    }

                    _btnNew3Gen.Attributes["data-sentencevalues"] = _dataSentenceMessageValues.SerializeToHtmlAttribute<List<object>>();
                }
                // element callActionTrigger
                MVCViewElementCallActionTrigger callActionTrigger_1799_27 = new MVCViewElementCallActionTrigger();
                callActionTrigger_1799_27.AreaName = AREA_NAME;
                callActionTrigger_1799_27.ControllerName = "WidgetErrorsAndOmissions";
                callActionTrigger_1799_27.ActionName = "CreateMessage";
                callActionTrigger_1799_27.UseAjax = true;
                callActionTrigger_1799_27.BlockForm = true;
                callActionTrigger_1799_27.Method = HttpVerbs.Get;
                
                // Both arguments are fixed strings, not model values, so the call does not depend
                // on the model state.
                callActionTrigger_1799_27.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "messageBoxName", 
                                    Value = new StringValueWrapper("ErrorsAndOmissions")
                                },
                            new MVCViewArgument {
                                    Name = "prevCtxLbl", 
                                    Value = new StringValueWrapper("Opportunity Dossier WorkArea")
                                }});
                this._btnNew3Gen.OnClick.Add(callActionTrigger_1799_27);
                // Registers the one action this button calls.
                base.GetServiceActionConfiguration(new string[] {"WidgetErrorsAndOmissions.CreateMessage"}, this._btnNew3Gen);
            }
        }
        #endregion
        #endregion

        #region Initialize Elements
        
        /// <summary>
        /// The <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeElements()">InitializeElements</see> method.
        /// </summary>
        /// <remarks>
        /// For a complete reference of the method please check the <see cref="M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController.InitializeElements()">controller documention</see>.
        /// </remarks>
        public override void InitializeElements()
        {
            // The base elements come first, then this widget's tree from the root down, and
            // OnAfterInitializeElements runs last, so the hook sees every element built.
            base.InitializeElements();
            InitializeWidgetErrorsAndOmissionsContainerElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// In every perspective the switch leaves the value null, so the method returns null unless
        /// a subclass overrides it. The help text and tooltip methods below follow the same
        /// pattern.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> perspectivePlaceholderValue = null;
            switch (base.Model.CurrentPerspective)
            {
                case WidgetErrorsAndOmissionsPerspectiveEnum.Default:
                    break;

                case WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView:
                    break;

                case WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView:
                    break;
            }
            return perspectivePlaceholderValue;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> perspectivePlaceholderHelpText = null;
            switch (base.Model.CurrentPerspective)
            {
                case WidgetErrorsAndOmissionsPerspectiveEnum.Default:
                    break;

                case WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView:
                    break;

                case WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView:
                    break;
            }
            return perspectivePlaceholderHelpText;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> perspectivePlaceholderToolTip = null;
            switch (base.Model.CurrentPerspective)
            {
                case WidgetErrorsAndOmissionsPerspectiveEnum.Default:
                    break;

                case WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView:
                    break;

                case WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView:
                    break;
            }
            return perspectivePlaceholderToolTip;
        }

        /// <summary>
        /// Nulls every cached element field, so the next InitializeElements builds a new tree.
        /// Per-row elements need no reset, because they are never stored in fields.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._divWidgetErrorsAndOmissionsContainer = null;
            this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions = null;
            this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPadding = null;
            this._spnNoMessages3Gen = null;
            this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsList = null;
            this._divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions = null;
            this._btnNew3Gen = null;
        }
        #endregion
        
        /// <summary>
        /// Runs after the bound arguments are copied in. It guarantees that the create flag has a
        /// value, which the Create button's visibility delegate reads through Value.Value.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!base.Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
            {
                base.Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
            }
        }
        
        protected override void InitializeModelAttributes()
        {
            // Gives ErrorsAndOmissions an empty node before anything else, so the repeater and the
            // empty-list check have a node even when the service returns no messages.
            base.Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
        }
        
        protected override WidgetErrorsAndOmissionsModel CreateModel()
        {
            // Builds the model from the stored init action and perspective. The view actions do
            // not use this method; they construct their models directly.
            return new WidgetErrorsAndOmissionsModel(this._currentInitAction, this._currentPerspective);
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SupplierView(string dossierUniqueIdentifier, string requestUniqueIdentifier, string supplierPPIUniqueIdentifier, string buyerPPIUniqueIdentifier, bool? isBuyerSide)
        {            
            // The arguments are kept in fields because two later steps read them: the
            // bound-argument copy below, and FillInitModelRequestMessage during InitModel.
            this._supplierViewDossierUniqueIdentifier = dossierUniqueIdentifier;
            this._supplierViewRequestUniqueIdentifier = requestUniqueIdentifier;
            this._supplierViewSupplierPPIUniqueIdentifier = supplierPPIUniqueIdentifier;
            this._supplierViewBuyerPPIUniqueIdentifier = buyerPPIUniqueIdentifier;
            this._supplierViewIsBuyerSide = isBuyerSide;
            // The model is built and seeded only when model storage is enabled. The order is:
            // instantiation hooks, empty list node, bound arguments, defaults, then the context
            // URL.
            if (base.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The init action is always SupplierView. The perspective is _currentPerspective
                // when it is set and SupplierView otherwise, and that perspective then drives
                // every trigger and visibility rule.
                base.Model = new WidgetErrorsAndOmissionsModel(WidgetErrorsAndOmissionsInitActionEnum.SupplierView, ((this._currentPerspective == null) ? WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView : this._currentPerspective.Value));
                this.AfterModelInstanciation();
                // This must come before the bound arguments and before FillModel, which may
                // replace the empty node only when messages arrive.
                this.InitializeModelAttributes();
                this.ProcessSupplierViewBoundArguments();
                // Defaults run after the arguments, so they fill in only what the request left
                // unset.
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The action body runs only when the before-action meta action succeeds; the
            // after-action hook runs only in that case.
            if (this.ExecuteBeforeActionMetaAction("SupplierView"))
            {
                result = this.SupplierViewInternal();
                this.ExecuteAfterActionMetaAction("SupplierView");
            }
            else
            {
                // On failure a message is added. Non-Ajax requests still get the view, with
                // elements built from a model that was never initialised, while Ajax requests get
                // an EmptyResult.
                base.AddExecuteBeforeActionFailedMessage("SupplierView");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult SupplierViewInternal()
        {
            // InitModel comes before any element is built, because elements read perspective,
            // flags and messages when they are created.
            base.InitModel();
            // If initialisation started a redirect, nothing is rendered.
            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Elements and view actions can be skipped together; the view is rendered with the
            // model either way.
            if (!base.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(this.ViewName, base.Model);
        }
        
        protected virtual void ProcessSupplierViewBoundArguments()
        {
            // Each value is copied into the model as given, so missing query arguments become null
            // values. FillModel later overwrites only those fields the response carries.
            base.Model.DossierUniqueIdentifier.Value = this._supplierViewDossierUniqueIdentifier;
            base.Model.RequestUniqueIdentifier.Value = this._supplierViewRequestUniqueIdentifier;
            base.Model.SupplierPPIUniqueIdentifier.Value = this._supplierViewSupplierPPIUniqueIdentifier;
            base.Model.BuyerPPIUniqueIdentifier.Value = this._supplierViewBuyerPPIUniqueIdentifier;
            base.Model.IsBuyerSide.Value = this._supplierViewIsBuyerSide;
        }
        
        protected virtual string GetSupplierViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            // Rebuilds the URL of this action from the model. Perspective always follows the '?',
            // and each present argument then adds '&Name=' plus the formatted model member.
            sb.Append("Tendering/WidgetErrorsAndOmissions/SupplierView");
            sb.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            // queryStringFound starts false and is only ever set to false, so every separator is
            // '&'. That fits, because the Perspective pair has already opened the query with '?'.
            bool queryStringFound = false;
            if (base.Model.DossierUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("DossierUniqueIdentifier={0}", (object)base.Model.DossierUniqueIdentifier);
            }
            if (base.Model.RequestUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("RequestUniqueIdentifier={0}", (object)base.Model.RequestUniqueIdentifier);
            }
            if (base.Model.SupplierPPIUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("SupplierPPIUniqueIdentifier={0}", (object)base.Model.SupplierPPIUniqueIdentifier);
            }
            if (base.Model.BuyerPPIUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("BuyerPPIUniqueIdentifier={0}", (object)base.Model.BuyerPPIUniqueIdentifier);
            }
            if (base.Model.IsBuyerSide.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("IsBuyerSide={0}", (object)base.Model.IsBuyerSide);
            }
            return sb.ToString();
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BuyerView(string dossierUniqueIdentifier, string requestUniqueIdentifier, string buyerPPIUniqueIdentifier, bool? isBuyerSide)
        {            
            // Same flow as SupplierView, with four arguments and no supplier PPI identifier.
            this._buyerViewDossierUniqueIdentifier = dossierUniqueIdentifier;
            this._buyerViewRequestUniqueIdentifier = requestUniqueIdentifier;
            this._buyerViewBuyerPPIUniqueIdentifier = buyerPPIUniqueIdentifier;
            this._buyerViewIsBuyerSide = isBuyerSide;
            if (base.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The init action is BuyerView, and the perspective falls back to BuyerView when
                // _currentPerspective is null.
                base.Model = new WidgetErrorsAndOmissionsModel(WidgetErrorsAndOmissionsInitActionEnum.BuyerView, ((this._currentPerspective == null) ? WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView : this._currentPerspective.Value));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessBuyerViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("BuyerView"))
            {
                result = this.BuyerViewInternal();
                this.ExecuteAfterActionMetaAction("BuyerView");
            }
            else
            {
                base.AddExecuteBeforeActionFailedMessage("BuyerView");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult BuyerViewInternal()
        {
            base.InitModel();
            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!base.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(this.ViewName, base.Model);
        }
        
        protected virtual void ProcessBuyerViewBoundArguments()
        {
            // The model's SupplierPPIUniqueIdentifier is left untouched here, so in BuyerView it
            // can only come from the service response.
            base.Model.DossierUniqueIdentifier.Value = this._buyerViewDossierUniqueIdentifier;
            base.Model.RequestUniqueIdentifier.Value = this._buyerViewRequestUniqueIdentifier;
            base.Model.BuyerPPIUniqueIdentifier.Value = this._buyerViewBuyerPPIUniqueIdentifier;
            base.Model.IsBuyerSide.Value = this._buyerViewIsBuyerSide;
        }
        
        protected virtual string GetBuyerViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            // The same URL pattern as the supplier link, minus SupplierPPIUniqueIdentifier, with
            // the same '&' separators after the Perspective pair.
            sb.Append("Tendering/WidgetErrorsAndOmissions/BuyerView");
            sb.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            bool queryStringFound = false;
            if (base.Model.DossierUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("DossierUniqueIdentifier={0}", (object)base.Model.DossierUniqueIdentifier);
            }
            if (base.Model.RequestUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("RequestUniqueIdentifier={0}", (object)base.Model.RequestUniqueIdentifier);
            }
            if (base.Model.BuyerPPIUniqueIdentifier.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("BuyerPPIUniqueIdentifier={0}", (object)base.Model.BuyerPPIUniqueIdentifier);
            }
            if (base.Model.IsBuyerSide.HasValue)
            {
                sb.Append(queryStringFound ? '?' : '&');
                queryStringFound = false;
                sb.AppendFormat("IsBuyerSide={0}", (object)base.Model.IsBuyerSide);
            }
            return sb.ToString();
        }
        
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (base.Model != null)
            {
                // Chooses the link builder by InitAction, not by perspective. A missing model, or
                // an init action other than these two, gives null.
                switch (base.Model.InitAction)
                {
                    case WidgetErrorsAndOmissionsInitActionEnum.SupplierView:
                        hyperLink = this.GetSupplierViewHyperLink();
                        break;

                    case WidgetErrorsAndOmissionsInitActionEnum.BuyerView:
                        hyperLink = this.GetBuyerViewHyperLink();
                        break;
                }
            }
            return hyperLink;
        }
        
        protected override string GetPageId()
        {
            string pageId = null;
            // Each perspective has its own page id. With no model, the id falls back to the
            // Default perspective's value, and any unlisted perspective value gives null.
            if ((this.Model != null))
            {
                switch (this.Model.CurrentPerspective)
                {
                    case WidgetErrorsAndOmissionsPerspectiveEnum.Default:
                        pageId = "10005031";
                        break;

                    case WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView:
                        pageId = "10005040";
                        break;

                    case WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView:
                        pageId = "10005059";
                        break;

                    default:
                        pageId = null;
                        break;
                }
            }
            else
            {
                pageId = "10005031";
            }
            return pageId;
        }
        
        protected override string GetPackageId()
        {
            string packageId = null;
            // Each package id is "tendering." plus the page id of the same perspective. Unlike
            // GetPageId, a missing model or an unlisted perspective leaves the result null here.
            if ((this.Model != null))
            {
                switch (this.Model.CurrentPerspective)
                {
                    case WidgetErrorsAndOmissionsPerspectiveEnum.Default:
                        packageId = "tendering.10005031";
                        break;

                    case WidgetErrorsAndOmissionsPerspectiveEnum.BuyerView:
                        packageId = "tendering.10005040";
                        break;

                    case WidgetErrorsAndOmissionsPerspectiveEnum.SupplierView:
                        packageId = "tendering.10005059";
                        break;
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Reached through the Create button's Ajax GET and guarded by its own authorization
        /// attribute. It does not instantiate a model or call InitModel, unlike the view actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [WidgetErrorsAndOmissionsCreateMessageAuthorization()]
        public ActionResult CreateMessage(string messageBoxName, string prevCtxLbl)
        {            
            this._createMessageMessageBoxName = messageBoxName;
            this._createMessagePrevCtxLbl = prevCtxLbl;
            // With storage enabled, only the empty bound-argument hook and the context URL update
            // run; the two arguments stay in the fields behind the public properties.
            if (base.ModelStorageEnabled)
            {
                this.ProcessCreateMessageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateMessage"))
            {
                result = this.CreateMessageInternal();
                this.ExecuteAfterActionMetaAction("CreateMessage");
            }
            else
            {
                base.AddExecuteBeforeActionFailedMessage("CreateMessage");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, base.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult CreateMessageInternal()
        {
            // Elements are built every time here; AvoidInitializingElements is not checked, unlike
            // the view actions.
            this.InitializeElements();
            this.InitializeViewActions();
            return base.View(this.ViewName, base.Model);
        }
        
        /// <summary>
        /// Copies nothing into the model; a subclass can override it to use the stored arguments.
        /// </summary>
        protected virtual void ProcessCreateMessageBoundArguments()
        {
        }
        
        protected override void InitModelInternal()
        {
            // When the init transaction is not skipped, this loads the model from the tendering
            // service. The request carries the current user context plus the arguments stored by
            // the current action.
            if (!base.AvoidCallingInitTransaction)
            {
                InitWidgetErrorsAndOmissionsModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs, so
                // FillModel works only on the response it received.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitWidgetErrorsAndOmissionsModelRequestMessage req = new InitWidgetErrorsAndOmissionsModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitWidgetErrorsAndOmissionsModel(req);
                }
                // resp must not be null, because FillModel reads its members without a null check.
                this.FillModel(resp);
                // The page name comes from GetScreenLabelSentenceValue, given the screen code and
                // "Error and Omissions Widget". The row links send it on as prevCtxLbl.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Error and Omissions Widget"));
            }
        }
        
        protected virtual void FillModel(InitWidgetErrorsAndOmissionsModelResponseMessage resp)
        {
            // Each field is copied only when the response carries it, and OriginalValue is set to
            // match. For example, a null DossierUniqueIdentifier in the response keeps the value
            // bound from the query string.
            if (resp.DossierUniqueIdentifier != null)
            {
                base.Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
                base.Model.DossierUniqueIdentifier.OriginalValue = base.Model.DossierUniqueIdentifier.Value;
            }
            if (resp.DossierName != null)
            {
                base.Model.DossierName.Value = resp.DossierName;
                base.Model.DossierName.OriginalValue = base.Model.DossierName.Value;
            }
            if (resp.RequestUniqueIdentifier != null)
            {
                base.Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
                base.Model.RequestUniqueIdentifier.OriginalValue = base.Model.RequestUniqueIdentifier.Value;
            }
            if (resp.RequestReference != null)
            {
                base.Model.RequestReference.Value = resp.RequestReference;
                base.Model.RequestReference.OriginalValue = base.Model.RequestReference.Value;
            }
            if (resp.SupplierPPIUniqueIdentifier != null)
            {
                base.Model.SupplierPPIUniqueIdentifier.Value = resp.SupplierPPIUniqueIdentifier;
                base.Model.SupplierPPIUniqueIdentifier.OriginalValue = base.Model.SupplierPPIUniqueIdentifier.Value;
            }
            if (resp.BuyerPPIUniqueIdentifier != null)
            {
                base.Model.BuyerPPIUniqueIdentifier.Value = resp.BuyerPPIUniqueIdentifier;
                base.Model.BuyerPPIUniqueIdentifier.OriginalValue = base.Model.BuyerPPIUniqueIdentifier.Value;
            }
            if (resp.TimeZoneCode != null)
            {
                base.Model.TimeZoneCode.Value = resp.TimeZoneCode;
                base.Model.TimeZoneCode.OriginalValue = base.Model.TimeZoneCode.Value;
            }
            // The nullable flag is copied only when it holds a value, just like the reference
            // fields.
            bool? isBuyerSide = resp.IsBuyerSide;
            if (isBuyerSide.HasValue)
            {
                base.Model.IsBuyerSide.Value = resp.IsBuyerSide;
                base.Model.IsBuyerSide.OriginalValue = base.Model.IsBuyerSide.Value;
            }
            // Messages replace the list only when at least one arrives. An empty or null list
            // keeps the empty node from InitializeModelAttributes, and the "no messages" span then
            // shows.
            if ((resp.ErrorsAndOmissions != null) && (resp.ErrorsAndOmissions.Count > 0))
            {
                // The transform is given the model's current node together with the response list,
                // and its result becomes both the value and the original value.
                base.Model.ErrorsAndOmissions.Value = MessagesModelsAdapter.Transform(base.Model.ErrorsAndOmissions.Value, resp.ErrorsAndOmissions);
                base.Model.ErrorsAndOmissions.OriginalValue = base.Model.ErrorsAndOmissions.Value;
            }
            // When the response omits this flag, the false set by SetModelDefaultValues stays, and
            // the Create button remains hidden.
            if (resp.IsCreateErrorsAndOmissionsAvailable.HasValue)
            {
                base.Model.IsCreateErrorsAndOmissionsAvailable.Value = resp.IsCreateErrorsAndOmissionsAvailable;
                base.Model.IsCreateErrorsAndOmissionsAvailable.OriginalValue = base.Model.IsCreateErrorsAndOmissionsAvailable.Value;
            }
            if (resp.ErrorsAndOmissionsDueDate.HasValue)
            {
                base.Model.ErrorsAndOmissionsDueDate.Value = resp.ErrorsAndOmissionsDueDate;
                base.Model.ErrorsAndOmissionsDueDate.OriginalValue = base.Model.ErrorsAndOmissionsDueDate.Value;
            }
            // This is the message box id that both See more triggers send as messageBoxId.
            if (resp.ErrorsAndOmissionsMsgBoxId.HasValue)
            {
                base.Model.ErrorsAndOmissionsMsgBoxId.Value = resp.ErrorsAndOmissionsMsgBoxId;
                base.Model.ErrorsAndOmissionsMsgBoxId.OriginalValue = base.Model.ErrorsAndOmissionsMsgBoxId.Value;
            }
            // The hook runs after every field is copied, so it sees the complete model.
            this.OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(InitWidgetErrorsAndOmissionsModelRequestMessage req)
        {
            // The model holds one init action, so at most one of the two blocks fills the request.
            // In any other case only the user context from the constructor is sent.
            if (base.Model.InitAction == WidgetErrorsAndOmissionsInitActionEnum.SupplierView)
            {
                req.DossierUniqueIdentifier = this._supplierViewDossierUniqueIdentifier;
                req.RequestUniqueIdentifier = this._supplierViewRequestUniqueIdentifier;
                req.SupplierPPIUniqueIdentifier = this._supplierViewSupplierPPIUniqueIdentifier;
                req.BuyerPPIUniqueIdentifier = this._supplierViewBuyerPPIUniqueIdentifier;
                req.IsBuyerSide = this._supplierViewIsBuyerSide;
                req.ControllerInitActionName = WidgetErrorsAndOmissionsInitActionEnum.SupplierView.ToString();
            }
            // Buyer requests send no supplier PPI identifier, matching the BuyerView action's
            // arguments.
            if (base.Model.InitAction == WidgetErrorsAndOmissionsInitActionEnum.BuyerView)
            {
                req.DossierUniqueIdentifier = this._buyerViewDossierUniqueIdentifier;
                req.RequestUniqueIdentifier = this._buyerViewRequestUniqueIdentifier;
                req.BuyerPPIUniqueIdentifier = this._buyerViewBuyerPPIUniqueIdentifier;
                req.IsBuyerSide = this._buyerViewIsBuyerSide;
                // The enum member's name goes out as text, here "BuyerView", so renaming the
                // member changes what the service receives.
                req.ControllerInitActionName = WidgetErrorsAndOmissionsInitActionEnum.BuyerView.ToString();
            }
        }
    }
}
