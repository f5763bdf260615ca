/*
 * Builds the view elements for two cells of the common area's top table row. The first cell holds
 * two "Open in New Tab" icon links, one to the procedure request and one to the work area, and the
 * second cell holds the request reference link followed by the buyer dossier reference link. Each
 * method here checks its backing field for null first, so a repeated call changes nothing. The
 * cell methods call the link initializers before adding the link fields to their child
 * collections. Each method registers its element by name through AddViewElementInstance.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Sorting;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using Microsoft.Win32;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Represents the generated controller implementation for the BuyerDossierWorkspaceDetail model.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel> {
        #region view elements initialization

        /// <summary>
        /// Initializes the tdCommonAreaTopTableRowCell1 table element instance.
        /// </summary>
        public virtual void InitializeCommonAreaTopTableRowCell1Element() {
			// The null guard means the cell and its children are created and registered only once
			// per controller instance. ParentElement takes whatever _trCommonAreaTopTableRow holds
			// at this moment, so the row must be initialized first for the parent link to be set.
			if(_tdCommonAreaTopTableRowCell1 == null) {
				this._tdCommonAreaTopTableRowCell1 = new MVCViewTableCell() {
				    Controller = this,
				    Id = "tdCommonAreaTopTableRowCell1",
				    ParentElement = this._trCommonAreaTopTableRow
				};
				// The collection is created before any child is added, so Add below never runs on
				// a null collection.
				this._tdCommonAreaTopTableRowCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each initializer must run before its Add, because the field is still null until
				// it does; the two calls also fix the order of the children in the collection.
				InitializeRequestReferenceNewTabElement();
				this._tdCommonAreaTopTableRowCell1.ChildElements.Add(_lnkRequestReferenceNewTab);
				InitializeBuyerDossierReferenceNewTabElement();
				this._tdCommonAreaTopTableRowCell1.ChildElements.Add(_lnkBuyerDossierReferenceNewTab);
				AddViewElementInstance("CommonAreaTopTableRowCell1", this._tdCommonAreaTopTableRowCell1);
			}
        }
        
        /// <summary>
        /// Initializes the lnkRequestReferenceNewTab anchor element instance.
        /// </summary>
        public virtual void InitializeRequestReferenceNewTabElement() {
			// Everything up to the registration sits inside this guard, including the Href and the
			// service action configuration, so later calls keep the first URL.
			if(_lnkRequestReferenceNewTab==null) {

                // IsVisible is a delegate, so the model is read each time the value is requested.
                // It yields false when RequestBaseState is null, when its Value is null, or when
                // that nullable has no value. Otherwise the link shows for any state except
                // BeingDrafted; a drafted request hides it.
                _lnkRequestReferenceNewTab = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.lnkRequestReferenceNewTab") {
				    Controller = this,
				    Id = "lnkRequestReferenceNewTab",
				    CssClass = "FenlalioImageOpenNewTabGreyCenter",
				    IsVisible = new DelegateValueWrapper<bool?>(() => Model.RequestBaseState == null ? false : Model.RequestBaseState.Value == null ? false : Model.RequestBaseState.Value.HasValue ? (Model.RequestBaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.BeingDrafted) : false),
				    Alt = new StringValueWrapper(@"Open in New Tab"),
				    ParentElement = this._tdCommonAreaTopTableRowCell1,
				    HelpText = new StringValueWrapper(@"Open in New Tab"),
				    Title = new StringValueWrapper(@"Open in New Tab"),
     Text = new StringValueWrapper(@"Open in New Tab"),    OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)
				};
			
			// This branch runs only when Text is a StringFormatValueWrapper. Each format value
			// becomes an object whose key is empty and whose value is the wrapped value, or an
			// empty string when it has none. The list is serialized into the data-sentencevalues
			// attribute.
			if(_lnkRequestReferenceNewTab.Text is StringFormatValueWrapper) {
			    List<object> sentenceValues = new List<object>();			
			    var stringFormatWrapper = _lnkRequestReferenceNewTab.Text as StringFormatValueWrapper;
			    foreach(var item in stringFormatWrapper.Values) {
			        sentenceValues.Add(new {
			            key = string.Empty,
			            value = (item.HasValue ? item.Value : string.Empty)
			        });
			    }
			    _lnkRequestReferenceNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}			
				// The mkey argument takes Model.ModelKey when this line runs, not when the link is
				// rendered.
				var arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				     new MVCViewArgument {
						    Name = "mkey",
						    Value = Model.ModelKey
						}
					});
				
				// The URL targets the RedirectToProcedureRequestInNewWindow action, and
				// OpenInNewWindow always yields true.
				_lnkRequestReferenceNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceDetail", "RedirectToProcedureRequestInNewWindow", arguments, false));
						// The service action passed here is the same action the Href points to.
						GetServiceActionConfiguration(new [] { 
											"BuyerDossierWorkspaceDetail.RedirectToProcedureRequestInNewWindow"
						},
						this._lnkRequestReferenceNewTab);
				AddViewElementInstance("RequestReferenceNewTab", _lnkRequestReferenceNewTab);
			}
        }

		

        /// <summary>
        /// Initializes the lnkBuyerDossierReferenceNewTab anchor element instance.
        /// </summary>
        public virtual void InitializeBuyerDossierReferenceNewTabElement() {
			// This method follows the same one-time pattern as the request link but targets the
			// work area.
			if(_lnkBuyerDossierReferenceNewTab==null) {

                _lnkBuyerDossierReferenceNewTab = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.lnkBuyerDossierReferenceNewTab") {
				    Controller = this,
				    Id = "lnkBuyerDossierReferenceNewTab",
				    CssClass = "FenlalioImageOpenNewTabGreyCenter",
				    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.SelectedRequestUniqueIdentifier.HasValue),
				    Alt = new StringValueWrapper(@"Open in New Tab"),
				    ParentElement = this._tdCommonAreaTopTableRowCell1,
				    HelpText = new StringValueWrapper(@"Open in New Tab"),
				    Title = new StringValueWrapper(@"Open in New Tab"),
     Text = new StringValueWrapper(@"Open in New Tab"),    OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)
				};
			
			if(_lnkBuyerDossierReferenceNewTab.Text is StringFormatValueWrapper) {
			    List<object> sentenceValues = new List<object>();			
			    var stringFormatWrapper = _lnkBuyerDossierReferenceNewTab.Text as StringFormatValueWrapper;
			    foreach(var item in stringFormatWrapper.Values) {
			        sentenceValues.Add(new {
			            key = string.Empty,
			            value = (item.HasValue ? item.Value : string.Empty)
			        });
			    }
			    _lnkBuyerDossierReferenceNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}			
				var arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				     new MVCViewArgument {
						    Name = "mkey",
						    Value = Model.ModelKey
						}
					});
				
				// The URL uses the same mkey argument but points to RedirectToWorkAreaInNewWindow.
				_lnkBuyerDossierReferenceNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceDetail", "RedirectToWorkAreaInNewWindow", arguments, false));
						GetServiceActionConfiguration(new [] { 
											"BuyerDossierWorkspaceDetail.RedirectToWorkAreaInNewWindow"
						},
						this._lnkBuyerDossierReferenceNewTab);
				AddViewElementInstance("BuyerDossierReferenceNewTab", _lnkBuyerDossierReferenceNewTab);
			}
        }

		

        /// <summary>
        /// Initializes the tdCommonAreaTopTableRowCell2 table element instance.
        /// </summary>
        public virtual void InitializeCommonAreaTopTableRowCell2Element() {
			// The second cell repeats the first cell's pattern with the two reference links.
			if(_tdCommonAreaTopTableRowCell2 == null) {
				this._tdCommonAreaTopTableRowCell2 = new MVCViewTableCell() {
				    Controller = this,
				    Id = "tdCommonAreaTopTableRowCell2",
				    ParentElement = this._trCommonAreaTopTableRow
				};
				this._tdCommonAreaTopTableRowCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeRequestReferenceElement();
				this._tdCommonAreaTopTableRowCell2.ChildElements.Add(_lnkRequestReference);
				InitializeBuyerDossierReferenceElement();
				this._tdCommonAreaTopTableRowCell2.ChildElements.Add(_lnkBuyerDossierReference);
				AddViewElementInstance("CommonAreaTopTableRowCell2", this._tdCommonAreaTopTableRowCell2);
			}
        }
        
        /// <summary>
        /// Initializes the lnkRequestReference anchor element instance.
        /// </summary>
        public virtual void InitializeRequestReferenceElement() {
			if(_lnkRequestReference==null) {

                // Unlike the new-tab links, this link is built without a resource key argument.
                _lnkRequestReference = new MVCViewLink() {
				    Controller = this,
				    Id = "lnkRequestReference",
				    CssClass = "FenlalioBlueButton Bold FontSize17 ws_ellipsis",
				    IsEnabled = Model.RequestBaseState == null ? false : Model.RequestBaseState.Value == null ? false : Model.RequestBaseState.Value.HasValue ? (Model.RequestBaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.BeingDrafted) : false,
				    Alt = Model.RequestReference,
				    ParentElement = this._tdCommonAreaTopTableRowCell2,
				    Text = Model.RequestReference,    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
			
			if(_lnkRequestReference.Text is StringFormatValueWrapper) {
			    List<object> sentenceValues = new List<object>();			
			    var stringFormatWrapper = _lnkRequestReference.Text as StringFormatValueWrapper;
			    foreach(var item in stringFormatWrapper.Values) {
			        sentenceValues.Add(new {
			            key = string.Empty,
			            value = (item.HasValue ? item.Value : string.Empty)
			        });
			    }
			    _lnkRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}			
					// The ellipsisfactor attribute is added through AddAttributes, separately from
					// the Attributes dictionary used for data-sentencevalues.
					this._lnkRequestReference.AddAttributes.Add(new StringValueWrapper("ellipsisfactor") , new StringValueWrapper("2.5"));
					// Navigation here goes through a click trigger instead of an Href: an AJAX GET
					// to RedirectToProcedureRequest with BlockForm set, while OpenInNewWindow is
					// false.
					this._lnkRequestReference.OnClick.Add(new MVCViewElementCallActionTrigger() {
					    AreaName = AREA_NAME,
					    ControllerName = "BuyerDossierWorkspaceDetail",
					    ActionName = "RedirectToProcedureRequest",
					    UseAjax = true,
					    BlockForm = true,
					    Method = System.Web.Mvc.HttpVerbs.Get});
						GetServiceActionConfiguration(new [] { 
											"BuyerDossierWorkspaceDetail.RedirectToProcedureRequest"
						},
						this._lnkRequestReference);
				// Registration happens once, inside the guard, after the trigger and the service
				// action configuration are attached.
				AddViewElementInstance("RequestReference", _lnkRequestReference);
			}
        }

        #endregion
    }    
}
