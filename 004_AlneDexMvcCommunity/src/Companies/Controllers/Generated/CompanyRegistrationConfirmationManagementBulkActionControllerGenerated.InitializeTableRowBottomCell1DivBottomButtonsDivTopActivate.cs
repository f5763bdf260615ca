/*
 * Lazily builds the four buttons of the bottom button container in the bulk-action view and
 * attaches their click behaviour. The Activate, Deactivate and Delete buttons are each visible
 * only while the model's current perspective matches them. On click, each posts the grid's
 * multi-row selection, the perspective and the init action by AJAX to the matching controller
 * action, and is then passed with that action's service key to GetServiceActionConfiguration. The
 * Close button is visible in popup or support mode and only calls a client-side JavaScript method.
 * Each initializer reads the container field when it creates its button, so a null container at
 * that moment leaves ParentElement null.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Constants;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated base class for the Controller CompanyRegistrationConfirmationManagementBulkAction.
    /// This class is not meant to be changed by the developper and will be override each time the generator is called.
    /// </summary>
    /// <remarks>To save your change please save it in the controller directly.</remarks>
    public  abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated  : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
    
        /// <summary>
        /// Method that contains all the instanciations of the tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate element.
        /// It includes the visibility parameteres and the specialisation parameters.
        /// /// </summary>
        /// <remarks>
        /// To better undesrtand what is an MVCViewElement, please look at:
        /// 	1) the elements within this files
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            
            // The button is created only while its field is still null, so calling this
            // initializer again returns without change and keeps the first instance with its
            // triggers.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // One wrapper instance serves as both the label and the help text, so the button
                // shows "Activate" as its caption and as its tooltip.
                StringValueWrapper helpText = new StringValueWrapper("Activate");
                // IsVisible is a delegate, so it is evaluated each time visibility is checked
                // rather than at creation. The button therefore follows later changes to
                // Model.CurrentPerspective and appears only in the Activate perspective;
                // object.Equals compares the boxed enum values.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate =
                    new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate)),
                            CssClass = "btn btn-secondary btn-sm",
							ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                            HelpText = helpText,
                            Text = helpText,


                        };
                // This block runs only when the text wrapper is a format wrapper. It copies the
                // format's argument values into a data-sentencevalues attribute for the client
                // side.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                  	// Each entry is an anonymous object with an empty key. For two values "x" and
                  	// an unset one, the list becomes [{key:"", value:"x"}, {key:"", value:""}].
                  	List<object> sentenceToRegisterWithValue = new List<object>();
                    StringFormatValueWrapper sentenceToRegisterWithKeyFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                    // Each value is cast to the non-generic IValueWrapper to read HasValue, and an
                    // unset value becomes an empty string.
                    foreach (IValueWrapper<string> value in sentenceToRegisterWithKeyFormatValueWrapper.Values)
                    {
                      	sentenceToRegisterWithValue.Add(new
                        {
                            key = string.Empty,
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        }
                        );
                    }
                    // The list goes through the library's HTML-attribute JSON helper and
                    // overwrites any earlier data-sentencevalues attribute.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceToRegisterWithValue);
                }
                // Clicking sends an AJAX POST to ActivateCompanyRegistrationConfirmations on this
                // controller in AREA_NAME, with BlockForm set. The perspective and initAction
                // arguments are plain strings taken from the model now, unlike the lazy IsVisible
                // delegate. Because the button is cached, they keep the values the model had when
                // this method first ran.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "ActivateCompanyRegistrationConfirmations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                         new MVCViewArgument()
                                {
                                     // The argument name is the parameter name the action
                                     // receives. Its value is the multi-selection of the result
                                     // grid, whose client id comes from GetId, so the action gets
                                     // every selected row.
                                     Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
                                    {
                                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true
                                    }

                                },
                                 new MVCViewArgument()
                                {
                                     Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())

                                },
                                 new MVCViewArgument()
                                {
                                     Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())

                                }
                    }
                });
                // Runs after the click trigger is attached. It hands the finished button to the
                // base class with a one-item list naming the service action that matches the
                // posted controller action.
                base.GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagementBulkAction.ActivateCompanyRegistrationConfirmations",  }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }

        
        /// <summary>
        /// Method that contains all the instanciations of the tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate element.
        /// It includes the visibility parameteres and the specialisation parameters.
        /// /// </summary>
        /// <remarks>
        /// To better undesrtand what is an MVCViewElement, please look at:
        /// 	1) the elements within this files
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            
            // Same lazy guard as the other buttons: this field is filled once, and later calls do
            // nothing.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                // The "Deactivate" wrapper serves as both caption and help text.
                StringValueWrapper helpText = new StringValueWrapper("Deactivate");
                // Visible only while Model.CurrentPerspective equals the Deactivate member,
                // re-evaluated on every visibility check. This button shares its parent, CSS
                // classes and argument layout with the Activate button.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate =
                    new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate)),
                            CssClass = "btn btn-secondary btn-sm",
							ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                            HelpText = helpText,
                            Text = helpText,


                        };
                // Serializes the format arguments to data-sentencevalues only when the text is a
                // format wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                  	// Entries have an empty key and the wrapped value, or an empty string when the
                  	// value is unset.
                  	List<object> sentenceToRegisterWithValue = new List<object>();
                    StringFormatValueWrapper sentenceToRegisterWithKeyFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                    // HasValue is read through the non-generic interface, so unset values still
                    // produce an entry and keep the argument order.
                    foreach (IValueWrapper<string> value in sentenceToRegisterWithKeyFormatValueWrapper.Values)
                    {
                      	sentenceToRegisterWithValue.Add(new
                        {
                            key = string.Empty,
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        }
                        );
                    }
                    // Stores the serialized list in the button's attribute collection under
                    // data-sentencevalues.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceToRegisterWithValue);
                }
                // Posts by AJAX to DeactivateCompanyRegistrationConfirmations with the form
                // blocked. The perspective and init action strings are fixed when the button is
                // first built.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "DeactivateCompanyRegistrationConfirmations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                         new MVCViewArgument()
                                {
                                     // Carries every row selected in the result grid, using the
                                     // same parameter name and grid id as the other bulk buttons.
                                     Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
                                    {
                                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true
                                    }

                                },
                                 new MVCViewArgument()
                                {
                                     Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())

                                },
                                 new MVCViewArgument()
                                {
                                     Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())

                                }
                    }
                });
                // Registers the button with the service action key that matches the Deactivate
                // controller action.
                base.GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagementBulkAction.DeactivateCompanyRegistrationConfirmations",  }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }

        
        /// <summary>
        /// Method that contains all the instanciations of the tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete element.
        /// It includes the visibility parameteres and the specialisation parameters.
        /// /// </summary>
        /// <remarks>
        /// To better undesrtand what is an MVCViewElement, please look at:
        /// 	1) the elements within this files
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            
            // Builds the Delete button once; when the field is already set, the existing button
            // and its single click trigger are kept.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // The "Delete" caption doubles as the help text.
                StringValueWrapper helpText = new StringValueWrapper("Delete");
                // Shown only in the Delete perspective, checked through the delegate each time
                // visibility is read.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete =
                    new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete)),
                            CssClass = "btn btn-secondary btn-sm",
							ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                            HelpText = helpText,
                            Text = helpText,


                        };
                // Emits data-sentencevalues only when the text wrapper is a format wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                  	// Each format value becomes a {key, value} entry with an empty key.
                  	List<object> sentenceToRegisterWithValue = new List<object>();
                    StringFormatValueWrapper sentenceToRegisterWithKeyFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                    // Values without a value are written as empty strings, so the entry count
                    // always equals the number of format values.
                    foreach (IValueWrapper<string> value in sentenceToRegisterWithKeyFormatValueWrapper.Values)
                    {
                      	sentenceToRegisterWithValue.Add(new
                        {
                            key = string.Empty,
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        }
                        );
                    }
                    // The serialized list replaces any earlier value of the attribute.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceToRegisterWithValue);
                }
                // Posts by AJAX to DeleteCompanyRegistrationConfirmations with the form blocked,
                // sending the grid selection, the perspective and the init action.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "DeleteCompanyRegistrationConfirmations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                         new MVCViewArgument()
                                {
                                     // Multi-selection from the result grid, under the parameter
                                     // name the Delete action binds.
                                     Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
                                    {
                                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true
                                    }

                                },
                                 new MVCViewArgument()
                                {
                                     Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())

                                },
                                 new MVCViewArgument()
                                {
                                     Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())

                                }
                    }
                });
                // Passes the Delete service action key together with the button to the base class.
                base.GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagementBulkAction.DeleteCompanyRegistrationConfirmations",  }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }

        
        /// <summary>
        /// Method that contains all the instanciations of the tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element.
        /// It includes the visibility parameteres and the specialisation parameters.
        /// /// </summary>
        /// <remarks>
        /// To better undesrtand what is an MVCViewElement, please look at:
        /// 	1) the elements within this files
        /// </remarks>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            
            // Builds the Close button once, with its JavaScript trigger attached only on that
            // first call.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // "Close" is used for both the caption and the help text.
                StringValueWrapper helpText = new StringValueWrapper("Close");
                // Visible when the model's DisplayViewAsPopup flag, read through two Value levels,
                // is true, or when IsSupportController is set. The popup flag is read first on
                // each check. Unlike the three action buttons, no CssClass is assigned here.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp =
                    new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                            IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
							ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                            HelpText = helpText,
                            Text = helpText,


                        };
                // Serializes the format arguments to data-sentencevalues only when the text is a
                // format wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                  	// Entries pair an empty key with the value, or with an empty string when the
                  	// value is unset.
                  	List<object> sentenceToRegisterWithValue = new List<object>();
                    StringFormatValueWrapper sentenceToRegisterWithKeyFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    // Goes through the format values in order and adds one entry for each.
                    foreach (IValueWrapper<string> value in sentenceToRegisterWithKeyFormatValueWrapper.Values)
                    {
                      	// HasValue is read through the non-generic interface before the typed
                      	// Value is taken.
                      	sentenceToRegisterWithValue.Add(new
                        {
                            key = string.Empty,
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        }
                        );
                    }
                    // Stores the JSON list on the button under data-sentencevalues.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceToRegisterWithValue);
                }
                    // Clicking calls the client-side CloseModalSupportView method and sends no
                    // request to the server, so no selection or perspective is passed.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                    });
                }
            }

        }

}
