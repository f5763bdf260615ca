/*
 * Holds request values bound from postbacks as plain get/set properties over private fields, and
 * builds two view structures on demand: the breadcrumb trail and the post-it container with its
 * header. Each Initialize method checks its field for null, builds the element once, sets
 * Controller to this controller, and publishes it through ViewData, AddViewElementInstance or
 * both. InitializePostItContainerElement calls the child initializers in a fixed order and appends
 * each child field right after its initializer runs, so each initializer must assign its field
 * before the Add that follows it. BreadCrumbAvailabledScreenCodes returns a cached list of the
 * same four screen codes that InitializeBreadCrumbElement attaches to the trail.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
	using System;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Translator;
	using Fenlalio.CommonLibrary.MvcBase.Configuration;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;

	using Fenlalio.CommonLibrary.MvcLib.Util;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Parameters;
	using Fenlalio.CommonLibrary.MvcLib.Theme;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Services.Community.Contracts;

	
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Core.Controllers;
	using AlneDex.BLTemplate.Mvc.Core.Models;
	
    using AlneDex.CommonBusiness.Mvc.Models;
	using AlneDex.CommonBusiness.Mvc.Models.Generated;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.DataSheetManager;	
	
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.Mvc.Marketplace.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.ReferenceData.Mvc.Client.Helpers;
	
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;	
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	
	public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        /// <summary>
        /// View element fields stay null until their Initialize method runs, and a non-null value
        /// marks the element as already built, so later calls reuse it. The span and the button are
        /// assigned by InitializePostItRequestStateElement and InitializeButtonEditPostItElement,
        /// which the header initializer calls before adding them as children.
        /// </summary>
        protected MVCViewDiv _divPostItHeader;
        protected MVCViewSpan _spnPostItRequestState;
        protected MVCViewButton _btnButtonEditPostIt;
        protected MVCViewDiv _divDivReference;
        protected MVCViewBreakline _divPostItContainerBrkBreakline2;
        protected MVCViewSpan _spnPostItRequestType;
        protected MVCViewBreakline _divPostItContainerBrkBreakline3;


        /// <summary>
        /// Nullable decimals, so a total that was never supplied stays null instead of reading as
        /// zero. Each field backs the property of the same name below.
        /// </summary>
        private Nullable<decimal> _updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue;
        private Nullable<decimal> _updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue;
        private Nullable<decimal> _updateBudgetOriginSAValueTotalBudgetOriginSAValue;
        private Nullable<decimal> _updateBudgetOriginIRValueTotalBudgetOriginIRValue;
        private Nullable<decimal> _updateBudgetOriginSFPValueTotalBudgetOriginSFPValue;
        private Nullable<decimal> _updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue;
        private Nullable<decimal> _updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue;
        private Nullable<decimal> _updateBudgetOriginCECCValueTotalBudgetOriginCECCValue;

        /// <summary>
        /// The nullable bool and long fields keep "not supplied" apart from false or 0. The item id
        /// and value fields are paired per update, so both must be set together for one item.
        /// </summary>
        private Nullable<bool> _complyWithMinimalPurchaseValueChangedValue;
        private Nullable<long> _updateSelectedBPINItemsItemId;
        private Nullable<bool> _updateSelectedBPINItemsValue;
        private Nullable<long> _updateBPINCodeModelItemId;
        private String _updateBPINCodeModelValue;
        private Nullable<long> _updateBPINYearModelItemId;
        private String _updateBPINYearModelValue;
        private String _expenseTypeChangedValue;
        private Nullable<bool> _onBPINInformationConsultedBpinValidated;

        /// <summary>
        /// BPIN result strings are kept as raw text, with no parsing or trimming anywhere in this
        /// class.
        /// </summary>
        private String _onBPINInformationConsultedBpinEntity;
		
        private String _onBPINInformationConsultedBpinProject;
		
        private String _onBPINInformationConsultedBpinResources;
		
        private String _onBPINInformationConsultedBpinResult;
		
        private String _onBPINInformationConsultedBpinTerm;
		
        private String _onBPINInformationConsultedBpinFinalTerm;
		

        /// <summary>
        /// State for choosing the awarded company and updating a lot's base price. The lot
        /// identifier and the updated price are separate fields, so a reader must pair them itself.
        /// </summary>
        private String _filterAwardedCompanyName;
        private String _onAwardedCompanySelectedAutoCompleteCompanyCode;
        private String _onAwardedCompanySelectedAutoCompleteCompanyName;
        private String _onAwardedCompanySelectedPopupModelKey;
        private String _updateBasePriceFromLotsLotIdentifier;
        private Nullable<decimal> _updateBasePriceFromLotsUpdatedBasePrice;



        /// <summary>
        /// JSON payloads are stored as unparsed strings. Deserializing them is left to whatever
        /// reads the properties.
        /// </summary>
        private String _stepManagerGoToStepViewModelsDataJSONStringBusinessItemValues;
        private String _stepManagerGoToStepViewModelsDataJSONPricelistLineValues;
        private String _stepManagerGoToStepViewModelsDataJSONStringEvaluation;

        /// <summary>
        /// The lowercase "view" here is matched by the property below, so any code that refers to
        /// this property must use that exact spelling.
        /// </summary>
        private String _stepManagerGoToStepviewModelsDataJSONLotValues;

        /// <summary>
        /// Every property in this class passes its field through unchanged, with no validation,
        /// conversion or change notification, so null and out-of-range values reach readers exactly
        /// as they were set.
        /// </summary>
        public Nullable<decimal> UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue { 
			get {
				return this._updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue;
			}
			set { 
				this._updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue { 
			get {
				return this._updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue;
			}
			set { 
				this._updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginSAValueTotalBudgetOriginSAValue { 
			get {
				return this._updateBudgetOriginSAValueTotalBudgetOriginSAValue;
			}
			set { 
				this._updateBudgetOriginSAValueTotalBudgetOriginSAValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginIRValueTotalBudgetOriginIRValue { 
			get {
				return this._updateBudgetOriginIRValueTotalBudgetOriginIRValue;
			}
			set { 
				this._updateBudgetOriginIRValueTotalBudgetOriginIRValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue { 
			get {
				return this._updateBudgetOriginSFPValueTotalBudgetOriginSFPValue;
			}
			set { 
				this._updateBudgetOriginSFPValueTotalBudgetOriginSFPValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue { 
			get {
				return this._updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue;
			}
			set { 
				this._updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue { 
			get {
				return this._updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue;
			}
			set { 
				this._updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = value;
			}
		}
        public Nullable<decimal> UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue { 
			get {
				return this._updateBudgetOriginCECCValueTotalBudgetOriginCECCValue;
			}
			set { 
				this._updateBudgetOriginCECCValueTotalBudgetOriginCECCValue = value;
			}
		}
        /// <summary>
        /// A null value means no change value was supplied, which is different from false.
        /// </summary>
        public Nullable<bool> ComplyWithMinimalPurchaseValueChangedValue { 
			get {
				return this._complyWithMinimalPurchaseValueChangedValue;
			}
			set { 
				this._complyWithMinimalPurchaseValueChangedValue = value;
			}
		}
        /// <summary>
        /// Only identifies the item; UpdateSelectedBPINItemsValue below carries the selection state
        /// for it.
        /// </summary>
        public Nullable<long> UpdateSelectedBPINItemsItemId { 
			get {
				return this._updateSelectedBPINItemsItemId;
			}
			set { 
				this._updateSelectedBPINItemsItemId = value;
			}
		}
        public Nullable<bool> UpdateSelectedBPINItemsValue { 
			get {
				return this._updateSelectedBPINItemsValue;
			}
			set { 
				this._updateSelectedBPINItemsValue = value;
			}
		}
        /// <summary>
        /// The code and year updates each come as an item id plus a string value, and their setters
        /// do not cross-check each other.
        /// </summary>
        public Nullable<long> UpdateBPINCodeModelItemId { 
			get {
				return this._updateBPINCodeModelItemId;
			}
			set { 
				this._updateBPINCodeModelItemId = value;
			}
		}
        public String UpdateBPINCodeModelValue { 
			get {
				return this._updateBPINCodeModelValue;
			}
			set { 
				this._updateBPINCodeModelValue = value;
			}
		}
        public Nullable<long> UpdateBPINYearModelItemId { 
			get {
				return this._updateBPINYearModelItemId;
			}
			set { 
				this._updateBPINYearModelItemId = value;
			}
		}
        public String UpdateBPINYearModelValue { 
			get {
				return this._updateBPINYearModelValue;
			}
			set { 
				this._updateBPINYearModelValue = value;
			}
		}
        public String ExpenseTypeChangedValue { 
			get {
				return this._expenseTypeChangedValue;
			}
			set { 
				this._expenseTypeChangedValue = value;
			}
		}
        /// <summary>
        /// Three states: null when no validation result was supplied, otherwise true or false.
        /// </summary>
        public Nullable<bool> OnBPINInformationConsultedBpinValidated { 
			get {
				return this._onBPINInformationConsultedBpinValidated;
			}
			set { 
				this._onBPINInformationConsultedBpinValidated = value;
			}
		}


        public String OnBPINInformationConsultedBpinEntity { 
			get {
				return this._onBPINInformationConsultedBpinEntity;
			}
			set { 
				this._onBPINInformationConsultedBpinEntity = value;
			}
		}
        
        public String OnBPINInformationConsultedBpinProject { 
			get {
				return this._onBPINInformationConsultedBpinProject;
			}
			set { 
				this._onBPINInformationConsultedBpinProject = value;
			}
		}
        
        public String OnBPINInformationConsultedBpinResources { 
			get {
				return this._onBPINInformationConsultedBpinResources;
			}
			set { 
				this._onBPINInformationConsultedBpinResources = value;
			}
		}
        
        public String OnBPINInformationConsultedBpinResult { 
			get {
				return this._onBPINInformationConsultedBpinResult;
			}
			set { 
				this._onBPINInformationConsultedBpinResult = value;
			}
		}
        
        public String OnBPINInformationConsultedBpinTerm { 
			get {
				return this._onBPINInformationConsultedBpinTerm;
			}
			set { 
				this._onBPINInformationConsultedBpinTerm = value;
			}
		}
        
        public String OnBPINInformationConsultedBpinFinalTerm { 
			get {
				return this._onBPINInformationConsultedBpinFinalTerm;
			}
			set { 
				this._onBPINInformationConsultedBpinFinalTerm = value;
			}
		}
        
        /// <summary>
        /// Filter text held as given; an empty string and null are not treated differently here.
        /// </summary>
        public String FilterAwardedCompanyName { 
			get {
				return this._filterAwardedCompanyName;
			}
			set { 
				this._filterAwardedCompanyName = value;
			}
		}
        /// <summary>
        /// The company code and company name are set independently, so a reader must not assume
        /// they belong to the same selection unless both were set together.
        /// </summary>
        public String OnAwardedCompanySelectedAutoCompleteCompanyCode { 
			get {
				return this._onAwardedCompanySelectedAutoCompleteCompanyCode;
			}
			set { 
				this._onAwardedCompanySelectedAutoCompleteCompanyCode = value;
			}
		}
        public String OnAwardedCompanySelectedAutoCompleteCompanyName { 
			get {
				return this._onAwardedCompanySelectedAutoCompleteCompanyName;
			}
			set { 
				this._onAwardedCompanySelectedAutoCompleteCompanyName = value;
			}
		}
        public String OnAwardedCompanySelectedPopupModelKey { 
			get {
				return this._onAwardedCompanySelectedPopupModelKey;
			}
			set { 
				this._onAwardedCompanySelectedPopupModelKey = value;
			}
		}
        public String UpdateBasePriceFromLotsLotIdentifier { 
			get {
				return this._updateBasePriceFromLotsLotIdentifier;
			}
			set { 
				this._updateBasePriceFromLotsLotIdentifier = value;
			}
		}
        /// <summary>
        /// Null means no updated price was supplied, not a price of zero.
        /// </summary>
        public Nullable<decimal> UpdateBasePriceFromLotsUpdatedBasePrice { 
			get {
				return this._updateBasePriceFromLotsUpdatedBasePrice;
			}
			set { 
				this._updateBasePriceFromLotsUpdatedBasePrice = value;
			}
		}







        /// <summary>
        /// All three step-manager JSON properties store their text unchanged; a malformed string is
        /// only detected by whatever later parses it.
        /// </summary>
        public String StepManagerGoToStepViewModelsDataJSONStringBusinessItemValues { 
			get {
				return this._stepManagerGoToStepViewModelsDataJSONStringBusinessItemValues;
			}
			set { 
				this._stepManagerGoToStepViewModelsDataJSONStringBusinessItemValues = value;
			}
		}
        public String StepManagerGoToStepViewModelsDataJSONPricelistLineValues { 
			get {
				return this._stepManagerGoToStepViewModelsDataJSONPricelistLineValues;
			}
			set { 
				this._stepManagerGoToStepViewModelsDataJSONPricelistLineValues = value;
			}
		}
        public String StepManagerGoToStepViewModelsDataJSONStringEvaluation { 
			get {
				return this._stepManagerGoToStepViewModelsDataJSONStringEvaluation;
			}
			set { 
				this._stepManagerGoToStepViewModelsDataJSONStringEvaluation = value;
			}
		}

        public String StepManagerGoToStepviewModelsDataJSONLotValues { 
			get {
				return this._stepManagerGoToStepviewModelsDataJSONLotValues;
			}
			set { 
				this._stepManagerGoToStepviewModelsDataJSONLotValues = value;
			}
		}

        /// <summary>
        /// Builds the breadcrumb once: a perspective title label first, then four links, each with
        /// a redirect trigger, and a screen code added after each link. The finished breadcrumb is
        /// stored in ViewData under "breadcrumbKey".
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The guard makes repeated calls harmless, but the ViewData entry is written only on
            // the first build.
            if (_breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
				{
					MVCViewLabel label;
					// The resource key is fixed when the label is built. For example, a
					// perspective of "Edit" gives
					// "BusinessLine.Tendering.ProcedureEdit.Edit_Title", so a later perspective
					// change does not change the key.
					label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit." + this.Model.CurrentPerspective + "_Title");
					label.Controller = this;
					label.CssClass = "BreadCrumbLabel";
					// The text is a delegate evaluated each time it is read, so the placeholder is
					// resolved at render time. The lambda captures label, which is already
					// assigned when the delegate is created.
					label.Text = new DelegateValueWrapper<string>(() => {
						return InitializePerspectivePlaceholderValue("Title", label).Value;
					});
					this._breadcrumb._list.Add(label);
				}
				// Links are appended in this order: buyer work area, buyer dossier workspace,
				// marketplace, marketplace work area. The trail shows them in that order.
				MVCViewLink mvcViewLink2;
				mvcViewLink2 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
				mvcViewLink2.Controller = this;
				// The link text is a fixed literal wrapper, not a lazily evaluated value like the
				// title label above.
				mvcViewLink2.Text = new StringValueWrapper("Buyer Work Area");
				mvcViewLink2.CssClass = "BreadCrumbLink";
				MVCViewLink buyerWorkAreaBreadCrumbLink;
				buyerWorkAreaBreadCrumbLink = mvcViewLink2;
				this._breadcrumb._list.Add(buyerWorkAreaBreadCrumbLink);
				{
					MVCViewElementRedirectToActionTrigger redirectTrigger;
					// The first three redirects use this controller's AREA_NAME with release
					// "BusinessLine". Only the last link points elsewhere.
					redirectTrigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, 
					ActionName = "Index", 
					AreaName = AREA_NAME, 
					ControllerName = "BuyerWorkArea", 
					ReleaseName = "BusinessLine"
					};
					List<MVCViewArgument> list;
					list = new List<MVCViewArgument>();
					{
						MVCViewArgument mvcViewArgument2;
						mvcViewArgument2 = new MVCViewArgument();
						mvcViewArgument2.Name = "DocUniqueIdentifier";
						// Evaluated when the argument value is read, not now, so
						// Model.CurrentDossier must hold a value at click or render time.
						// Otherwise the Value access fails.
						mvcViewArgument2.Value = new DelegateValueNode<StringValueNode>(() => {
							return this.Model.CurrentDossier.
							Value.
							UniqueIdentifier;
						}
						);
						MVCViewArgument docUniqueIdentifierMVCViewArgument;
						docUniqueIdentifierMVCViewArgument = mvcViewArgument2;
						list.Add(docUniqueIdentifierMVCViewArgument);
					}
					// Only this first link carries an argument; the other three triggers redirect
					// with no arguments.
					redirectTrigger.Arguments = new MVCViewArgumentCollection(list);
					buyerWorkAreaBreadCrumbLink.OnClick.Add(redirectTrigger);
				}
				// A screen code is added after each link but none after the title label, so
				// ScreenCodes holds four entries against five list elements.
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				MVCViewLink mvcViewLink4;
				mvcViewLink4 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
				mvcViewLink4.Controller = this;
				mvcViewLink4.Text = new StringValueWrapper("Buyer Dossier Workspace");
				mvcViewLink4.CssClass = "BreadCrumbLink";
				MVCViewLink buyerDossierWorkspaceBreadCrumbLink;
				buyerDossierWorkspaceBreadCrumbLink = mvcViewLink4;
				this._breadcrumb._list.Add(buyerDossierWorkspaceBreadCrumbLink);
				{
					MVCViewElementRedirectToActionTrigger redirectTrigger;
					// No Arguments collection is set on this trigger, so the redirect carries no
					// dossier identifier.
					redirectTrigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, 
					ActionName = "Index", 
					AreaName = AREA_NAME, 
					ControllerName = "BuyerDossierWorkspace", 
					ReleaseName = "BusinessLine"
					};
					buyerDossierWorkspaceBreadCrumbLink.OnClick.Add(redirectTrigger);
				}
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				MVCViewLink mvcViewLink6;
				mvcViewLink6 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
				mvcViewLink6.Controller = this;
				// The displayed text differs from the controller name here, so the trigger below,
				// not the text, decides where the link goes.
				mvcViewLink6.Text = new StringValueWrapper("Configuration Manager");
				mvcViewLink6.CssClass = "BreadCrumbLink";
				MVCViewLink configurationManagerBreadCrumbLink;
				configurationManagerBreadCrumbLink = mvcViewLink6;
				this._breadcrumb._list.Add(configurationManagerBreadCrumbLink);
				{
					MVCViewElementRedirectToActionTrigger redirectTrigger;
					redirectTrigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, 
					ActionName = "Index", 
					AreaName = AREA_NAME, 
					ControllerName = "Marketplace", 
					ReleaseName = "BusinessLine"
					};
					configurationManagerBreadCrumbLink.OnClick.Add(redirectTrigger);
				}
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				MVCViewLink mvcViewLink8;
				mvcViewLink8 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
				mvcViewLink8.Controller = this;
				mvcViewLink8.Text = new StringValueWrapper(" Work Area");
				mvcViewLink8.CssClass = "BreadCrumbLink";
				MVCViewLink marketplaceWorkAreaBreadCrumbLink;
				marketplaceWorkAreaBreadCrumbLink = mvcViewLink8;
				this._breadcrumb._list.Add(marketplaceWorkAreaBreadCrumbLink);
				{
					MVCViewElementRedirectToActionTrigger redirectTrigger;
					// Area "Common" and release "Marketplace" are literals here instead of
					// AREA_NAME, so this link leaves the current area.
					redirectTrigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, 
					ActionName = "Index", 
					AreaName = "Common", 
					ControllerName = "WorkArea", 
					ReleaseName = "Marketplace"
					};
					marketplaceWorkAreaBreadCrumbLink.OnClick.Add(redirectTrigger);
				}
				this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				// Consumers read the breadcrumb from ViewData under this key, so renaming the key
				// breaks every view that reads it.
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
        }
		/// <summary>
		/// Cache for the screen codes; it stays null until the first call to
		/// BreadCrumbAvailabledScreenCodes.
		/// </summary>
		private List<string> availableScreenCodes;
        /// <summary>
        /// The same list instance is returned on every call, so a caller that changes it changes
        /// what later callers see. The four codes match the ones InitializeBreadCrumbElement adds,
        /// in the same order.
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
		/// <summary>
		/// Builds the post-it container once and fills it with its children in a fixed order. The
		/// order of the Add calls sets the order of ChildElements.
		/// </summary>
		public virtual void InitializePostItContainerElement()
		{
		    if (_divPostItContainer == null)
			{
				// The container field is assigned before any child initializer runs, because the
				// header initializer reads _divPostItContainer to set its ParentElement.
				this._divPostItContainer = new MVCViewDiv();
				this._divPostItContainer.Controller = this;
				this._divPostItContainer.Id = "divPostItContainer";
				this._divPostItContainer.CssClass = "BackLightYellow FontSize11";
				this._divPostItContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each child initializer must assign its field before the Add on the next line. If
				// it leaves the field null, a null entry is added to ChildElements.
				this.InitializePostItHeaderElement();
				this._divPostItContainer.ChildElements.Add(_divPostItHeader);
				this.InitializeDivReferenceElement();
				this._divPostItContainer.ChildElements.Add(_divDivReference);
				
				// Breaklines are separate elements that sit between content children. Reordering
				// these pairs changes where the line breaks appear.
				this.InitializePostItContainerBreakline2Element();
				this._divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2);
				this.InitializePostItRequestTypeElement();
				this._divPostItContainer.ChildElements.Add(_spnPostItRequestType);
				
				this.InitializePostItContainerBreakline3Element();
				this._divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline3);
				// _spnPostItRequestTitle and the fields added after it are not declared among the
				// fields at the top of this class. Their initializers follow the same
				// assign-then-add pattern.
				this.InitializePostItRequestTitleElement();
				this._divPostItContainer.ChildElements.Add(_spnPostItRequestTitle);
				
				this.InitializePostItContainerBreakline4Element();
				this._divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline4);
				// The BO and team divs come last, so they follow the request title and the fourth
				// breakline in ChildElements.
				this.InitializeDivBOElement();
				this._divPostItContainer.ChildElements.Add(_divDivBO);
				
				this.InitializeDivTeamElement();
				this._divPostItContainer.ChildElements.Add(_divDivTeam);
				
				
				// The container is registered twice: in ViewData under "divPostItContainer" and as
				// a view element instance named "PostItContainer".
				this.ViewData["divPostItContainer"] = this._divPostItContainer;
				this.AddViewElementInstance("PostItContainer", this._divPostItContainer);
			}
		}
		/// <summary>
		/// Builds the header div once, with the request state span and the edit button as its two
		/// children, in that order.
		/// </summary>
		public virtual void InitializePostItHeaderElement()
		{
		    if (_divPostItHeader == null)
			{
				this._divPostItHeader = new MVCViewDiv();
				this._divPostItHeader.Controller = this;
				this._divPostItHeader.Id = "divPostItHeader";
				// The parent is copied from _divPostItContainer when the header is built. If this
				// method runs before the container exists, ParentElement stays null, and the null
				// guard prevents it from being set later.
				this._divPostItHeader.ParentElement = _divPostItContainer ;
				this._divPostItHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializePostItRequestStateElement();
				this._divPostItHeader.ChildElements.Add(_spnPostItRequestState);
				
				this.InitializeButtonEditPostItElement();
				this._divPostItHeader.ChildElements.Add(_btnButtonEditPostIt);
				// The header is registered only as a view element instance named "PostItHeader".
				// Unlike the container, it is not written to ViewData.
				this.AddViewElementInstance("PostItHeader", this._divPostItHeader);
			}
		}
    }

}
