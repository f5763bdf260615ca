/*
 * Builds four toolbar buttons for the contract notice view, each created once on first call and
 * kept in its backing field. Every button hangs under _tbToolBar, uses one text wrapper for its
 * help text, title and caption, and gets a visibility delegate that reads the current Model when
 * evaluated. A click trigger names an action on the ContractNoticeView controller, and
 * GetServiceActionConfiguration then receives the button with the matching
 * "ContractNoticeView.Action" key. ParentElement takes whatever _tbToolBar holds when the
 * initializer runs, so the toolbar must be initialized first.
 */
#pragma warning disable 1591
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///The ContractNoticeView controller generated base.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Elements
        #endregion

      
        #region Generated element initializers

        /// <summary>
        /// Sets up the Print button, shown only while the user has access to the contract notice.
        /// </summary>
        public virtual void InitializeTbPrintElement()
        {
            // The null guard makes repeated calls harmless: an existing button is left as is, so
            // its OnClick trigger is never added a second time.
            if (_btnTbPrint == null)
            {
                // The same wrapper instance is assigned to HelpText, Title and Text below, so all
                // three show "Print".
                var sentenceTextWrapper = new StringValueWrapper("Print");
                // IsVisible is a delegate, so HasAccessToContractNotice is read each time
                // visibility is evaluated, not once here, and it follows later changes to the
                // model.
                _btnTbPrint = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnTbPrint") {
                    Controller = this
                    
                    , Id = "btnTbPrint"
                    , CssClass = "btn btn-secondary btn-sm" 
                    , IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value)
                    , ParentElement = _tbToolBar
                    , HelpText = sentenceTextWrapper
                    , Title = sentenceTextWrapper
                    , Text = sentenceTextWrapper
                };
                
                // The block runs only when Text is a StringFormatValueWrapper; it turns the format
                // values into a JSON attribute for the page.
                if (_btnTbPrint.Text is StringFormatValueWrapper)
                {
                    var bindings = new List<object>();
                    var _binding = _btnTbPrint.Text as StringFormatValueWrapper;
                    
                    // Each format value becomes one entry with an empty Key, and a value without
                    // content becomes an empty string rather than null.
                    foreach (var item in _binding.Values)
                    {
                        bindings.Add(new {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute writes the list into the
                    // data-sentencevalues attribute, one array element per format value, in order.
                    _btnTbPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bindings);
                }
                
					// Print is requested with an Ajax GET, and BlockForm is set on all four
					// triggers in this file.
					_btnTbPrint.OnClick.Add(new MVCViewElementCallActionTrigger{
						AreaName = AREA_NAME,
						ControllerName = "ContractNoticeView",
						ActionName = "Print",
						UseAjax = true,
                        BlockForm = true,
						Method = HttpVerbs.Get
					});
                
                // The key passed here repeats the trigger's controller and action names; keep them
                // in step if the action is renamed.
                GetServiceActionConfiguration(new List<string>{"ContractNoticeView.Print"}, _btnTbPrint);
            }
        }

        /// <summary>
        /// Sets up the button that offers to buy access to the notice, so it appears only when
        /// access is missing.
        /// </summary>
        public virtual void InitializeToolBarBuyAccessToContractNoticeElement()
        {
            if (_tbToolBarBtnBuyAccessToContractNotice == null)
            {
                var sentenceTextWrapper = new StringValueWrapper("Buy Access To Contract Notice");
                // Visible when access is false, the notice state is ReceivingReplies and the
                // notice is not suspended; for example, no access, ReceivingReplies and
                // IsSuspended null gives visible, while IsSuspended holding true hides it.
                _tbToolBarBtnBuyAccessToContractNotice = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.tbToolBar_btnBuyAccessToContractNotice") {
                    Controller = this
                    
                    , Id = "tbToolBar_btnBuyAccessToContractNotice"
                    
                    , IsVisible = new DelegateValueWrapper<bool?>(() => { var result = Model.HasAccessToContractNotice.Value; return result.Value == false && Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.ReceivingReplies && (Model.CurrentNotice.Value.IsSuspended == null || Model.CurrentNotice.Value.IsSuspended.HasValue == false || Model.CurrentNotice.Value.IsSuspended.Value.Value == false); })
                    , ParentElement = _tbToolBar
                    , HelpText = sentenceTextWrapper
                    , Title = sentenceTextWrapper
                    , Text = sentenceTextWrapper
                };
                
                // Same format-value handling as for the Print button, here applied to this
                // button's caption.
                if (_tbToolBarBtnBuyAccessToContractNotice.Text is StringFormatValueWrapper)
                {
                    var bindings = new List<object>();
                    var _binding = _tbToolBarBtnBuyAccessToContractNotice.Text as StringFormatValueWrapper;
                    
                    foreach (var item in _binding.Values)
                    {
                        bindings.Add(new {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _tbToolBarBtnBuyAccessToContractNotice.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bindings);
                }
                
					// This is the only trigger in the file with UseAjax false, so the purchase
					// action is called without Ajax, unlike the other three.
					_tbToolBarBtnBuyAccessToContractNotice.OnClick.Add(new MVCViewElementCallActionTrigger{
						AreaName = AREA_NAME,
						ControllerName = "ContractNoticeView",
						ActionName = "BuyAccessToContractNotice",
						UseAjax = false,
                        BlockForm = true,
						Method = HttpVerbs.Get
					});
                
                // Links the button to the "ContractNoticeView.BuyAccessToContractNotice" entry,
                // matching the trigger above.
                GetServiceActionConfiguration(new List<string>{"ContractNoticeView.BuyAccessToContractNotice"}, _tbToolBarBtnBuyAccessToContractNotice);
            }
        }

        /// <summary>
        /// Sets up the button that opens the "not interested" pop-up for a notice the user has an
        /// opportunity dossier for.
        /// </summary>
        public virtual void InitializeNotInterestedElement()
        {
            if (_btnNotInterested == null)
            {
                var sentenceTextWrapper = new StringValueWrapper("I'm not interested!");
                // Requires no submitted replies, access, a dossier and available user actions;
                // then state NotConfirmed shows it whatever CanUnConfirmInterest says, while state
                // Confirmed shows it only if CanUnConfirmInterest is true.
                _btnNotInterested = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnNotInterested") {
                    Controller = this
                    
                    , Id = "btnNotInterested"
                    , CssClass = "btn btn-secondary btn-sm" 
                    , IsVisible = new DelegateValueWrapper<bool?>(() => { var result = Model.HasSubmittedReplies.Value.Value == false && Model.HasAccessToContractNotice.Value.Value && Model.HasOpportunityDossier.Value.Value && Model.UserActionsAvailable.Value.Value && ((Model.CanUnConfirmInterest.Value.Value && RelatedPPIStateDataContract.Confirmed == Model.OpportunityDossierInterestState.Value) || RelatedPPIStateDataContract.NotConfirmed == Model.OpportunityDossierInterestState.Value); return result; })
                    , ParentElement = _tbToolBar
                    , HelpText = sentenceTextWrapper
                    , Title = sentenceTextWrapper
                    , Text = sentenceTextWrapper
                };
                
                // As above, only a StringFormatValueWrapper caption yields the data-sentencevalues
                // attribute.
                if (_btnNotInterested.Text is StringFormatValueWrapper)
                {
                    var bindings = new List<object>();
                    var _binding = _btnNotInterested.Text as StringFormatValueWrapper;
                    
                    foreach (var item in _binding.Values)
                    {
                        bindings.Add(new {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _btnNotInterested.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bindings);
                }
                
					// The click opens the not-interested pop-up action via an Ajax GET rather than
					// recording the choice directly.
					_btnNotInterested.OnClick.Add(new MVCViewElementCallActionTrigger{
						AreaName = AREA_NAME,
						ControllerName = "ContractNoticeView",
						ActionName = "OpenShowRequestNotInterestedPopUp",
						UseAjax = true,
                        BlockForm = true,
						Method = HttpVerbs.Get
					});
                
                // The key matches the OpenShowRequestNotInterestedPopUp action named in the
                // trigger.
                GetServiceActionConfiguration(new List<string>{"ContractNoticeView.OpenShowRequestNotInterestedPopUp"}, _btnNotInterested);
            }
        }

        /// <summary>
        /// Sets up the Confirm Interest button, the counterpart of the not-interested button for an
        /// unconfirmed dossier.
        /// </summary>
        public virtual void InitializeConfirmInterestElement()
        {
            if (_btnConfirmInterest == null)
            {
                var sentenceTextWrapper = new StringValueWrapper("Confirm Interest");
                // Shown only with access, a dossier, available user actions, state NotConfirmed
                // and AllowConfirmInterest true; once the state is Confirmed it hides, while the
                // not-interested button may stay.
                _btnConfirmInterest = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnConfirmInterest") {
                    Controller = this
                    
                    , Id = "btnConfirmInterest"
                    , CssClass = "btn btn-secondary btn-sm" 
                    , IsVisible = new DelegateValueWrapper<bool?>(() => { var result = Model.HasAccessToContractNotice.Value.Value && Model.HasOpportunityDossier.Value.Value && Model.UserActionsAvailable.Value.Value && RelatedPPIStateDataContract.NotConfirmed == Model.OpportunityDossierInterestState.Value && Model.AllowConfirmInterest.Value.Value; return result; })
                    , ParentElement = _tbToolBar
                    , HelpText = sentenceTextWrapper
                    , Title = sentenceTextWrapper
                    , Text = sentenceTextWrapper
                };
                
                // Same optional caption serialization as the other buttons.
                if (_btnConfirmInterest.Text is StringFormatValueWrapper)
                {
                    var bindings = new List<object>();
                    var _binding = _btnConfirmInterest.Text as StringFormatValueWrapper;
                    
                    foreach (var item in _binding.Values)
                    {
                        bindings.Add(new {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _btnConfirmInterest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bindings);
                }
                
					// Opens the interest confirmation pop-up through an Ajax GET.
					_btnConfirmInterest.OnClick.Add(new MVCViewElementCallActionTrigger{
						AreaName = AREA_NAME,
						ControllerName = "ContractNoticeView",
						ActionName = "OpenShowRequestInterestPopUp",
						UseAjax = true,
                        BlockForm = true,
						Method = HttpVerbs.Get
					});
                
                // The key matches the OpenShowRequestInterestPopUp action named in the trigger.
                GetServiceActionConfiguration(new List<string>{"ContractNoticeView.OpenShowRequestInterestPopUp"}, _btnConfirmInterest);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
