/*
 * Builds the four bottom toolbar buttons of the TSA provider bulk-action screen (Activate,
 * Deactivate, Delete, Print) on first request and caches each one in a controller field. Each
 * button is attached to the bottom buttons container field, which this code only reads, so that
 * container must be initialized first. A button is shown only while the model's current
 * perspective matches that button's own action. A click sends an ajax POST with the form blocked
 * to the matching action of the same controller, carrying the multi-row selection of the result
 * grid plus the perspective and init action captured when the button was built. After wiring, each
 * button and its action key are passed to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;



using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Views;
using AlneDex.Mvc.Community.Tsaproxy.Views.Generated;
using AlneDex.Services.Community.Contracts;


using AlneDex.Mvc.Community.Tsaproxy.ViewModels;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes component by name ""tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate""
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // The null check runs the build only once per controller instance: the first call
            // creates and stores the button, and every later call does nothing. Because of that,
            // changes to Model after the first call never reach the stored trigger arguments.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null))
            {
                StringValueWrapper tmpValue1;
                // One wrapper instance serves as both the label and the help text below, so both
                // read "Activate" and stay the same object.
                tmpValue1 = new StringValueWrapper("Activate");
                TSAProviderManagementBulkActionControllerGenerated tmpSelf = this;
                MVCViewButton tmpComponent = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
                tmpComponent.Controller = this;
                tmpComponent.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
                tmpComponent.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate, so it is evaluated each time the wrapper's value is
                // read, not once here. With CurrentPerspective equal to Activate it yields true,
                // and with any other value false; object.Equals compares the two boxed enum values
                // by value.
                tmpComponent.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    return object.Equals(Model.CurrentPerspective, TSAProviderManagementBulkActionPerspectiveEnum.Activate);
                }
                );
                // The container field is read, not created, here. If its initializer has not run
                // yet, ParentElement is left null, so the container must be initialized before
                // this method is called.
                tmpComponent.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                tmpComponent.HelpText = tmpValue1;
                tmpComponent.Text = tmpValue1;
                // The button is stored in the field before the remaining steps, and those steps
                // reach it through the field. Once it is stored, the null check above skips any
                // later call, even if a step below throws and leaves the button half wired.
                tmpSelf._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = tmpComponent;
                // Only when Text is a StringFormatValueWrapper are its parts exported. For any
                // other wrapper type no data-sentencevalues attribute is written.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper))
                {
                    // The list is typed as object because its entries are anonymous objects, which
                    // cannot be named as an element type.
                    List<object> tmpWrappedValues = new List<object>();
                    StringFormatValueWrapper tmpStringFormatValues = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tmpStringFormatValues.Values)
                    {
                        // Each format part becomes an object with an empty tag and its value, and
                        // an unset part becomes an empty string. For example, the parts "3" and
                        // unset give [{tag:"", value:"3"}, {tag:"", value:""}].
                        tmpWrappedValues.Add(new
                        {
                            tag = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        }
                        );
                    }

                    // JsonHelper serializes the list into a form meant for an HTML attribute, and
                    // the result is stored under data-sentencevalues on the button.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappedValues);
                }

                // The trigger is appended to the button's existing OnClick collection rather than
                // replacing it, so other handlers already in the collection are kept.
                MVCViewElementTriggerCollection tmpMVCMVCViewComponentOnClick1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick;
                MVCViewElementCallActionTrigger tmpTrigger6;
                tmpTrigger6 = new MVCViewElementCallActionTrigger();
                tmpTrigger6.AreaName = AREA_NAME;
                tmpTrigger6.ControllerName = "TSAProviderManagementBulkAction";
                // The click targets ActivateTSAProviders on the TSAProviderManagementBulkAction
                // controller in the area named by AREA_NAME, configured as an ajax POST with
                // BlockForm set.
                tmpTrigger6.ActionName = "ActivateTSAProviders";
                tmpTrigger6.UseAjax = true;
                tmpTrigger6.BlockForm = true;
                tmpTrigger6.Method = HttpVerbs.Post;
                // Perspective and initAction are turned into strings now, while the button is
                // being built, so the request carries the values Model held at that moment. For
                // example, if the perspective later changes from Activate to Delete, this trigger
                // still sends "Activate".
                tmpTrigger6.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    // The first argument carries the selection of the result grid. The grid's
                    // rendered id is resolved through GetId, and MultiSelection lets several rows
                    // be sent in one request.
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                    {
                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                },
new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                }
,
new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                }

                });
                // The trigger takes effect only once it joins the OnClick collection fetched
                // above.
                tmpMVCMVCViewComponentOnClick1.Add(tmpTrigger6);
                // The array holds one key in controller.action form, matching the trigger's
                // ControllerName and ActionName, and the cached button is passed with it.
                this.GetServiceActionConfiguration(new string[] {
                "TSAProviderManagementBulkAction.ActivateTSAProviders"
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        /// <summary>
        /// Initializes component by name ""tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate""
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // This is the same build-once guard as for Activate. Only the label, Id, perspective
            // test and target action differ.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null))
            {
                StringValueWrapper tmpValue1;
                // "Deactivate" serves as both the label and the help text of this button.
                tmpValue1 = new StringValueWrapper("Deactivate");
                TSAProviderManagementBulkActionControllerGenerated tmpSelf = this;
                MVCViewButton tmpComponent = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                tmpComponent.Controller = this;
                tmpComponent.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
                tmpComponent.CssClass = "btn btn-secondary btn-sm";
                tmpComponent.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    // Since CurrentPerspective can equal only one enum value at a time, at most
                    // one of the four buttons in this file is visible at once. This one shows in
                    // the Deactivate perspective.
                    return object.Equals(Model.CurrentPerspective, TSAProviderManagementBulkActionPerspectiveEnum.Deactivate);
                }
                );
                tmpComponent.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                tmpComponent.HelpText = tmpValue1;
                tmpComponent.Text = tmpValue1;
                tmpSelf._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = tmpComponent;
                // This applies the same format-part export as the Activate button, so a plain
                // label adds no data-sentencevalues attribute.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper))
                {
                    List<object> tmpWrappedValues = new List<object>();
                    StringFormatValueWrapper tmpStringFormatValues = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tmpStringFormatValues.Values)
                    {
                        tmpWrappedValues.Add(new
                        {
                            tag = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        }
                        );
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappedValues);
                }

                MVCViewElementTriggerCollection tmpMVCMVCViewComponentOnClick1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick;
                MVCViewElementCallActionTrigger tmpTrigger6;
                tmpTrigger6 = new MVCViewElementCallActionTrigger();
                tmpTrigger6.AreaName = AREA_NAME;
                tmpTrigger6.ControllerName = "TSAProviderManagementBulkAction";
                // This posts to DeactivateTSAProviders with the same grid selection, perspective
                // and initAction arguments as the Activate trigger.
                tmpTrigger6.ActionName = "DeactivateTSAProviders";
                tmpTrigger6.UseAjax = true;
                tmpTrigger6.BlockForm = true;
                tmpTrigger6.Method = HttpVerbs.Post;
                // The perspective and initAction strings here are also fixed when the button is
                // first built, not when it is clicked.
                tmpTrigger6.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                    {
                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                },
new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                }
,
new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                }

                });
                tmpMVCMVCViewComponentOnClick1.Add(tmpTrigger6);
                // The key names the same controller and action as the trigger above. Renaming
                // DeactivateTSAProviders means changing both this key and ActionName together.
                this.GetServiceActionConfiguration(new string[] {
                "TSAProviderManagementBulkAction.DeactivateTSAProviders"
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Initializes component by name ""tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete""
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // This guard builds the Delete button once. Later calls on the same controller leave
            // the stored button and its trigger untouched.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null))
            {
                StringValueWrapper tmpValue1;
                // "Delete" serves as both the label and the help text of this button.
                tmpValue1 = new StringValueWrapper("Delete");
                TSAProviderManagementBulkActionControllerGenerated tmpSelf = this;
                MVCViewButton tmpComponent = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
                tmpComponent.Controller = this;
                tmpComponent.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete";
                tmpComponent.CssClass = "btn btn-secondary btn-sm";
                tmpComponent.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    // This button is visible only in the Delete perspective, so in that
                    // perspective it is the only one of the four shown.
                    return object.Equals(Model.CurrentPerspective, TSAProviderManagementBulkActionPerspectiveEnum.Delete);
                }
                );
                // The Delete button also depends on the container field being set beforehand, or
                // its parent stays null.
                tmpComponent.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                tmpComponent.HelpText = tmpValue1;
                tmpComponent.Text = tmpValue1;
                tmpSelf._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = tmpComponent;
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper))
                {
                    List<object> tmpWrappedValues = new List<object>();
                    StringFormatValueWrapper tmpStringFormatValues = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tmpStringFormatValues.Values)
                    {
                        tmpWrappedValues.Add(new
                        {
                            tag = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        }
                        );
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappedValues);
                }

                MVCViewElementTriggerCollection tmpMVCMVCViewComponentOnClick1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick;
                MVCViewElementCallActionTrigger tmpTrigger6;
                tmpTrigger6 = new MVCViewElementCallActionTrigger();
                tmpTrigger6.AreaName = AREA_NAME;
                tmpTrigger6.ControllerName = "TSAProviderManagementBulkAction";
                // DeleteTSAProviders receives the result grid's multi-row selection, so every
                // selected row is sent in one POST along with the perspective and init action.
                tmpTrigger6.ActionName = "DeleteTSAProviders";
                tmpTrigger6.UseAjax = true;
                tmpTrigger6.BlockForm = true;
                tmpTrigger6.Method = HttpVerbs.Post;
                // The argument names and order match the other three triggers. An action receiving
                // them can therefore treat the four buttons alike, apart from the action invoked.
                tmpTrigger6.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                    {
                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                },
new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                }
,
new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                }

                });
                tmpMVCMVCViewComponentOnClick1.Add(tmpTrigger6);
                // This passes the Delete button together with the DeleteTSAProviders key,
                // mirroring the trigger's target.
                this.GetServiceActionConfiguration(new string[] {
                "TSAProviderManagementBulkAction.DeleteTSAProviders"
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        /// <summary>
        /// Initializes component by name ""tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopPrint""
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopPrintElement()
        {
            // This guard builds the Print button once, like the other three.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint == null))
            {
                StringValueWrapper tmpValue1;
                // "Print" serves as both the label and the help text of this button.
                tmpValue1 = new StringValueWrapper("Print");
                TSAProviderManagementBulkActionControllerGenerated tmpSelf = this;
                MVCViewButton tmpComponent = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint");
                tmpComponent.Controller = this;
                tmpComponent.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopPrint";
                tmpComponent.CssClass = "btn btn-secondary btn-sm";
                tmpComponent.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    // The Print button is shown only while CurrentPerspective equals Print.
                    return object.Equals(Model.CurrentPerspective, TSAProviderManagementBulkActionPerspectiveEnum.Print);
                }
                );
                tmpComponent.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                tmpComponent.HelpText = tmpValue1;
                tmpComponent.Text = tmpValue1;
                // As with the others, the button is cached before its format parts and click
                // trigger are added.
                tmpSelf._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint = tmpComponent;
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.Text is StringFormatValueWrapper))
                {
                    List<object> tmpWrappedValues = new List<object>();
                    StringFormatValueWrapper tmpStringFormatValues = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tmpStringFormatValues.Values)
                    {
                        tmpWrappedValues.Add(new
                        {
                            tag = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        }
                        );
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpWrappedValues);
                }

                MVCViewElementTriggerCollection tmpMVCMVCViewComponentOnClick1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.OnClick;
                MVCViewElementCallActionTrigger tmpTrigger6;
                tmpTrigger6 = new MVCViewElementCallActionTrigger();
                tmpTrigger6.AreaName = AREA_NAME;
                tmpTrigger6.ControllerName = "TSAProviderManagementBulkAction";
                // Print also goes through an ajax POST with the form blocked, to
                // PrintTSAProviders, rather than through a plain link.
                tmpTrigger6.ActionName = "PrintTSAProviders";
                tmpTrigger6.UseAjax = true;
                tmpTrigger6.BlockForm = true;
                tmpTrigger6.Method = HttpVerbs.Post;
                // The selection sent comes from the same result grid id as the other actions.
                // Changing that grid's name therefore requires updating all four GetId arguments.
                tmpTrigger6.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                    {
                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                },
new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                }
,
new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                }

                });
                tmpMVCMVCViewComponentOnClick1.Add(tmpTrigger6);
                // This hands the Print button and the PrintTSAProviders key to
                // GetServiceActionConfiguration as the last step, after its trigger has been
                // added.
                this.GetServiceActionConfiguration(new string[] {
                "TSAProviderManagementBulkAction.PrintTSAProviders"
                }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint);
            }
        }
    }
}
