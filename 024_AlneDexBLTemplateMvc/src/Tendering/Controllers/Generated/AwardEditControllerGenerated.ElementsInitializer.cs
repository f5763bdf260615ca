/*
 * Builds view elements for the award edit page: a per-row link that opens a SIIF integration item
 * editor in a modal dialog, and an actions div holding a remove button and an add-code button. The
 * row link is created fresh on each call and handed back to the caller, while the div and the
 * remove button are built once, guarded by null checks on their backing fields, and registered by
 * name through AddViewElementInstance. Whether these controls show or respond depends on the
 * current award's base state, its award type and the awarded-supplier count held on Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;

using Fenlalio.CommonLibrary.Services.Contracts;


using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

#pragma warning disable 108

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
		
		        
        #region Elements Initializer
        #region SIIFIntegrationEdit

        /// <summary>
        /// The row index keeps the Id unique per grid row, so index 3 gives
        /// "lnkSIIFIntegrationEdit_3"; IsVisible is a delegate, so the award conditions are
        /// re-evaluated each time it is read rather than fixed when the link is built.
        /// </summary>
        public virtual MVCViewLink InitializeSIIFIntegrationEditElement(MVCViewElement actionsColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) {
            // One wrapper serves as help text, title and text, so all three show the same resource
            // string.
            StringValueWrapper editText = new StringValueWrapper(Mvc.Resources.ServiceProvider.GetString("Tendering.AwardEdit.SIIFIntegrationEdit._Text"));

            MVCViewLink instance = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkSIIFIntegrationEdit@") {
                Controller = this,
                Id = string.Format("lnkSIIFIntegrationEdit_{0}", rowIdxCDPVigenciasFuturasGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Suspended) &&
                                                                  !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Canceled) && 
                                                                  !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Draft) &&
                                                                  !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Approved) &&
                                                                  Model.CurrentAward.Value.AwardType.Value.Equals(AwardTypeDataContract.Classic) &&
                                                                  Model.CurrentAwardedSuppliers.Value.Count() > 0),
                ParentElement = actionsColColumn,
                HelpText = editText,
                Title = editText,
                Text = editText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            this.WrapTextToStringFormat(instance);

            // Clicking opens SIIFIntegrationItemEdit.Edit in the "SIIFModal" dialog at 750 by 550
            // with Esc closing disabled; the argument values come from this row's item and the
            // current Model, and the callback returns to AwardEdit.OnSIIFIntegrationItemAdded
            // under the same model key.
            instance.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                ModalDialogId = "SIIFModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "SIIFIntegrationItemEdit",
                ActionName = "Edit",
                Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "itemCode", Value = item.Value.UniqueIdentifier },
                        new MVCViewArgument() { Name = "pCICode", Value = item.Value.PCICode },
                        new MVCViewArgument() { Name = "requestId", Value = Model.CurrentRequest.Value.Id },
                        new MVCViewArgument() { Name = "awardModelKey", Value = Model.ModelKey },
                        new MVCViewArgument() { Name = "companyRegisterInSIIF", Value = Model.CompanyRegisterInSIIF }
                    ),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnSIIFIntegrationItemAdded")
            });

            // The configuration key matches the controller and action the trigger opens.
            this.GetServiceActionConfiguration(new string[] { "SIIFIntegrationItemEdit.Edit" }, instance);

            return instance;
        }

        #endregion

        /// <summary>
        /// Runs its body only while _divActionsDiv is null, so later calls leave the first-built
        /// div and its children unchanged.
        /// </summary>
        public virtual void InitializeActionsDivElement()
		{
			if (_divActionsDiv == null)
			{
				// The parent is whatever _trGridRowTdCell1 holds at this moment; the div field is
				// assigned before the children are initialized so that the remove button can take
				// it as its ParentElement.
				_divActionsDiv = new MVCViewDiv() {
					Controller = this,
					Id = "divActionsDiv",
					ParentElement = _trGridRowTdCell1
				};
				// Each child is initialized before it is added, and the add order puts the remove
				// button ahead of the add-code button in the collection.
				_divActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRemoveButtonElement();
				_divActionsDiv.ChildElements.Add(_btnRemoveButton);
				InitializeAddCodeElement();
				_divActionsDiv.ChildElements.Add(_btnAddCode);
				AddViewElementInstance("ActionsDiv", _divActionsDiv);
			}
		}
		
		
		#region Element RemoveButton
		
		/// <summary>
		/// Built only once; IsEnabled is a plain bool computed here, so unlike the link's delegate
		/// it does not follow later changes to the award.
		/// </summary>
		public virtual void InitializeRemoveButtonElement()
		{
			if (_btnRemoveButton == null)
			{
				StringValueWrapper _btnRemoveButtonValue1 = new StringValueWrapper(Mvc.Resources.ServiceProvider.GetString("Tendering.AwardEdit.RemoveButton._Text"));
				// Enabled only outside the ViewAward perspective and under the same award
				// conditions as the SIIF link: state not Suspended, Canceled, Draft or Approved,
				// type Classic, and at least one awarded supplier.
				_btnRemoveButton = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnRemoveButton") {
					Controller = this,
					Id = "btnRemoveButton",
					CssClass = "pull-right btn btn-secondary btn-sm",
					IsEnabled = 
                        !Model.CurrentPerspective.Equals(AwardEditPerspectiveEnum.ViewAward) && 
                        !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Suspended) && 
                        !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Canceled) && 
                        !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Draft) && 
                        !Model.CurrentAward.Value.BaseState.Value.Equals(AwardStateDataContract.Approved) && 
                        Model.CurrentAward.Value.AwardType.Value.Equals(AwardTypeDataContract.Classic) && 
                        Model.CurrentAwardedSuppliers.Value.Count() > 0,
                    ParentElement = _divActionsDiv,
					HelpText = _btnRemoveButtonValue1,
					Title = _btnRemoveButtonValue1,
					Text = _btnRemoveButtonValue1
				};
				
				// Only for format-style text: each format parameter becomes an object with an
				// empty value and its text, empty when the parameter has no value; two parameters
				// "A" and an unset one give [{value:"",text:"A"},{value:"",text:""}] in
				// data-sentencevalues.
				if (_btnRemoveButton.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _sentence = _btnRemoveButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _param in _sentence.Values)
					{
						_sentenceValues.Add(new {
							value = "",
							text = _param.HasValue ? _param.Value : string.Empty
						});
					}
					_btnRemoveButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				
				// Clicking sends an Ajax GET to AwardEdit.RemoveCodes and blocks the form while
				// the call runs.
				_btnRemoveButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
                        ControllerName = "AwardEdit",
						ActionName = "RemoveCodes",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
				});
				// The configuration key names the same action the trigger calls.
				this.GetServiceActionConfiguration(new string[] { "AwardEdit.RemoveCodes"}, _btnRemoveButton);
				
				// Registered under "RemoveButton" only when the button is first created.
				AddViewElementInstance("RemoveButton", _btnRemoveButton);
			}
		}
		
		#endregion
		
		#endregion
	}
}
