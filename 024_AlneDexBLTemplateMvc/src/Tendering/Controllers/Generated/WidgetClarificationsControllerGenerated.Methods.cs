/*
 * Builds the view elements of a clarifications widget for this controller: a read-only date-time
 * box for each message row, plus three buttons for creating or replying to clarifications, each
 * wired to a controller action. The buttons are built lazily and cached in instance fields. Each
 * button decides whether it is visible only when rendered, from the model's current perspective
 * and its availability flags. InitializeElements runs the base setup, then the container, then the
 * after-initialization hook. CleanElements nulls the cached fields so the next initialization pass
 * builds fresh elements instead of reusing the ones from an earlier request state.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetClarificationsControllerGenerated : BusinessLineControllerBase<WidgetClarificationsModel>
    {
        #region Methods

        /// <summary>
        /// Method responsible to intialize the element dtmbMessageDate2Gen following a recursive initialization approach.
        /// </summary>
        /// <param name="parent">Parent view element where the new element should be added.</param>
        /// <returns>Instance of MVCViewDateTimeBox.</returns>
        public virtual MVCViewDateTimeBox InitializeMessageDate2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            // A single empty wrapper instance is shared as both the help text and the title of the
            // date box.
            StringValueWrapper p_htl_1 = new StringValueWrapper("");
            // The row index makes Id and Name unique per row; for rowIdxClarifications = 3 they
            // become "dtmbMessageDate2Gen_3".
            MVCViewDateTimeBox dtmbMessageDate2Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetClarifications.dtmbMessageDate2Gen@")
            {
                Controller = this,
                Id = $"dtmbMessageDate2Gen_{rowIdxClarifications}",
                Name = $"dtmbMessageDate2Gen_{rowIdxClarifications}",
                ValueNode = () =>
                {
                    // The lambda captures item and reads MessageDate each time it is invoked, so
                    // it reflects the node's value at that moment rather than at construction.
                    return item.Value.MessageDate;
                },
                CssClass = "ws_rc_date NoWrapText pull-right",
                IsEnabled = false,
                ParentElement = parent,
                HelpText = p_htl_1,
                Title = p_htl_1,
                Value = item.Value.MessageDate,
                Pattern = MVCViewDateBox.DatePattern.DateTimeSeconds
            };
            
            #region Validation Bindings
            // ValidateWorkingHours is evaluated once here with the element and the key
            // "item_MessageDate", and its result is stored as a fixed boolean wrapper; later model
            // changes do not re-run it.
            dtmbMessageDate2Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMessageDate2Gen, "item_MessageDate"));
            #endregion

            #region Value/MetaValue Bindings

            // A node identifier is attached only when the row holds a value, its MessageDate node
            // is non-null and that node is enabled; otherwise the node keeps whatever NodeId it
            // already had.
            if (item.HasValue && !(item.Value.MessageDate is null) && item.Value.MessageDate.IsEnabled)
            {
                // The identifier is built from the MessageDate node itself and then given a
                // row-specific name, for example "dtmbMessageDate2Gen_txt_3" for row 3, which
                // differs from the element's own Id.
                MVCViewElementNodeIdentifier dtmbMessageDate2GenNodeId = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
                dtmbMessageDate2GenNodeId.Name = $"dtmbMessageDate2Gen_txt_{rowIdxClarifications}";
                // Assigning NodeId links the model node back to this element's identifier for the
                // given row.
                item.Value.MessageDate.NodeId = dtmbMessageDate2GenNodeId;
            }

            #endregion

            // The box is returned to the caller rather than cached in a field, so each call
            // creates a new instance for its row.
            return dtmbMessageDate2Gen;
        }
        
        /// <summary>Method that initializes the btnNew2Gen element.</summary>
        public virtual void InitializeNew2GenElement()
        {
            // Lazy creation: repeated calls do nothing once the button exists, until CleanElements
            // resets the field to null.
            if (_btnNew2Gen is null)
            {
                
                #region Text Initialization
                // One "Create" wrapper instance serves as the help text, title and visible text.
                StringValueWrapper p_ltxt_2 = new StringValueWrapper("Create");
                #endregion
                
                WidgetClarificationsControllerGenerated thisObject = this;
                // Visibility is a delegate, so it is evaluated when queried. It is true only in
                // SupplierView with IsCreateClarificationAvailable equal to true; a null flag
                // value makes Equals return false and hides the button. The parent is read from
                // the container field at this moment, so the container should be initialized
                // first.
                MVCViewButton newbtnNew2Gen = new MVCViewButton("BusinessLine.Tendering.WidgetClarifications.btnNew2Gen")
                {
                    Controller = this,
                    Id = "btnNew2Gen",
                    CssClass = "btn btn-sm btn-secondary pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, WidgetClarificationsPerspectiveEnum.SupplierView) && Equals(Model.IsCreateClarificationAvailable.Value.Value, true))),
                    Alt = (IValueWrapper<string>)new StringValueWrapper("New Clarification"),
                    ParentElement = _divWidgetClarificationsContainerSumClarifications,
                    HelpText = p_ltxt_2,
                    Title = p_ltxt_2,
                    Text = p_ltxt_2,
                };
                // The button is stored in the field before the text check, because the code that
                // follows reads it through _btnNew2Gen.
                thisObject._btnNew2Gen = newbtnNew2Gen;

                // The sentence values are serialized only when the text is a format wrapper; for
                // any other wrapper type no data-sentencevalues attribute is written.
                if (_btnNew2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper btnNew2Gen_Text_StringFormatValueWrapper = _btnNew2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in btnNew2Gen_Text_StringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an object with an empty Type; a wrapper
                        // without a value contributes an empty string. For example, values "A" and
                        // an empty wrapper give [{Type:"",Value:"A"},{Type:"",Value:""}].
                        sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // JsonHelper serializes the list into a form suitable for an HTML attribute,
                    // which the rendered button carries.
                    _btnNew2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                #region Actions Trigger

                // Clicking issues an Ajax GET to WidgetClarifications/CreateSupplierClarification,
                // blocking the form while it runs. It passes fixed strings for messageBoxName and
                // prevCtxLbl, not values from the model.
                MVCViewElementCallActionTrigger WidgetClarifications_CreateSupplierClarification = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WidgetClarifications",
                    ActionName = "CreateSupplierClarification",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "messageBoxName",
                            Value = new StringValueWrapper("Clarifications")
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = new StringValueWrapper("Opportunity Dossier WorkArea")
                        }
                    }
                };
                // The trigger is appended to the OnClick collection, so any triggers already in it
                // keep running as well.
                _btnNew2Gen.OnClick.Add(WidgetClarifications_CreateSupplierClarification);
                #endregion

                #region Service Action Configurations
                // The service action configuration is looked up with the same controller.action
                // key as the trigger, applied to this button.
                GetServiceActionConfiguration(new string[] { "WidgetClarifications.CreateSupplierClarification" }, _btnNew2Gen);
                #endregion
            }
        }
        
        /// <summary>Method that initializes the btnNew8Gen element.</summary>
        public virtual void InitializeNew8GenElement()
        {
            // Same lazy pattern as the supplier button: it is only built while the field is null.
            if (_btnNew8Gen is null)
            {
                
                #region Text Initialization
                StringValueWrapper p_ltxt_8 = new StringValueWrapper("Create");
                #endregion
                
                WidgetClarificationsControllerGenerated thisObject = this;
                // Visible only in BuyerView when both IsCreateClarificationAvailable and
                // CanCreateMessage are true; either flag being false or null hides it. The parent
                // again comes from the container field as it stands now.
                MVCViewButton newbtnNew8Gen = new MVCViewButton("BusinessLine.Tendering.WidgetClarifications.btnNew8Gen")
                {
                    Controller = this,
                    Id = "btnNew8Gen",
                    CssClass = "btn btn-sm btn-secondary pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, WidgetClarificationsPerspectiveEnum.BuyerView) && Equals(Model.IsCreateClarificationAvailable.Value.Value, true) && Equals(Model.CanCreateMessage.Value.Value, true))),
                    Alt = (IValueWrapper<string>)new StringValueWrapper("New Clarification"),
                    ParentElement = _divWidgetClarificationsContainerSumClarifications,
                    HelpText = p_ltxt_8,
                    Title = p_ltxt_8,
                    Text = p_ltxt_8,
                };
                // Stored before the text check, since the checks below read through the field.
                thisObject._btnNew8Gen = newbtnNew8Gen;

                // Only a format wrapper text produces the data-sentencevalues attribute.
                if (_btnNew8Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper btnNew8Gen_Text_StringFormatValueWrapper = _btnNew8Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in btnNew8Gen_Text_StringFormatValueWrapper.Values)
                    {
                        // Missing values are written as empty strings, and Type is always empty.
                        sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnNew8Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                #region Actions Trigger

                // Ajax GET to CreateBuyerClarification with the form blocked; unlike the supplier
                // trigger it sends only messageBoxName and no prevCtxLbl.
                MVCViewElementCallActionTrigger WidgetClarifications_CreateBuyerClarification = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WidgetClarifications",
                    ActionName = "CreateBuyerClarification",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "messageBoxName",
                            Value = new StringValueWrapper("Clarifications")
                        }
                    }
                };
                // The trigger is added to the existing OnClick collection.
                _btnNew8Gen.OnClick.Add(WidgetClarifications_CreateBuyerClarification);
                #endregion

                #region Service Action Configurations
                // The configuration key matches the trigger's controller and action.
                GetServiceActionConfiguration(new string[] { "WidgetClarifications.CreateBuyerClarification" }, _btnNew8Gen);
                #endregion
            }
        }
        
        /// <summary>Method that initializes the btnBuyerReplyGen element.</summary>
        public virtual void InitializeBuyerReplyGenElement()
        {
            // Built once; later calls are no-ops until CleanElements clears the field.
            if (_btnBuyerReplyGen is null)
            {
                
                #region Text Initialization
                StringValueWrapper p_ltxt_19 = new StringValueWrapper("Reply");
                #endregion
                
                WidgetClarificationsControllerGenerated thisObject = this;
                // Visible only in BuyerView with CanCreateMessage true; unlike the buyer create
                // button it does not depend on IsCreateClarificationAvailable.
                MVCViewButton newbtnBuyerReplyGen = new MVCViewButton("BusinessLine.Tendering.WidgetClarifications.btnBuyerReplyGen")
                {
                    Controller = this,
                    Id = "btnBuyerReplyGen",
                    CssClass = "btn btn-sm btn-secondary pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, WidgetClarificationsPerspectiveEnum.BuyerView) && Equals(Model.CanCreateMessage.Value.Value, true))),
                    Alt = (IValueWrapper<string>)new StringValueWrapper("Reply clarifications"),
                    ParentElement = _divWidgetClarificationsContainerSumClarifications,
                    HelpText = p_ltxt_19,
                    Title = p_ltxt_19,
                    Text = p_ltxt_19,
                };
                // Assigned before the text check so the field is usable by the following lines.
                thisObject._btnBuyerReplyGen = newbtnBuyerReplyGen;

                if (_btnBuyerReplyGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper btnBuyerReplyGen_Text_StringFormatValueWrapper = _btnBuyerReplyGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in btnBuyerReplyGen_Text_StringFormatValueWrapper.Values)
                    {
                        // Each value is written with an empty Type, and an absent value becomes an
                        // empty string.
                        sentenceValues.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnBuyerReplyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                #region Actions Trigger

                // A redirect trigger rather than an Ajax call: it navigates to
                // BuyerDossierWorkAreaClarificationsMessageBox/Index. Unlike the create triggers
                // it also sets Controller to this.
                MVCViewElementRedirectToActionTrigger BuyerDossierWorkAreaClarificationsMessageBox_Index = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkAreaClarificationsMessageBox",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The argument values are taken from the model when the button is
                            // built: the dossier identifier, plus the current URL and page name,
                            // so the target page can link back.
                            Name = "docUniqueIdentifier",
                            Value = Model.DossierUniqueIdentifier
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                    }
                };
                // The trigger is appended to OnClick alongside any existing triggers.
                _btnBuyerReplyGen.OnClick.Add(BuyerDossierWorkAreaClarificationsMessageBox_Index);
                #endregion

                #region Service Action Configurations
                // The configuration is looked up under the redirect target's controller.action key
                // rather than a WidgetClarifications action.
                GetServiceActionConfiguration(new string[] { "BuyerDossierWorkAreaClarificationsMessageBox.Index" }, _btnBuyerReplyGen);
                #endregion
            }
        }

        /// <summary>
        /// Order matters: the base elements are set up first, then the widget container, and the
        /// after-initialization hook runs last so it can see every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeWidgetClarificationsContainerElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Each perspective case breaks without assigning, so the method returns null for Default,
        /// BuyerView, SupplierView and any other value; being virtual, a subclass can override it
        /// to supply values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case WidgetClarificationsPerspectiveEnum.Default:
                    break;
                case WidgetClarificationsPerspectiveEnum.BuyerView:
                    break;
                case WidgetClarificationsPerspectiveEnum.SupplierView:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Like the value placeholder, every branch leaves the result null, whichever perspective
        /// is current.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case WidgetClarificationsPerspectiveEnum.Default:
                    break;
                case WidgetClarificationsPerspectiveEnum.BuyerView:
                    break;
                case WidgetClarificationsPerspectiveEnum.SupplierView:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Each case falls through to returning null, so no tooltip comes from here unless the
        /// method is overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case WidgetClarificationsPerspectiveEnum.Default:
                    break;
                case WidgetClarificationsPerspectiveEnum.BuyerView:
                    break;
                case WidgetClarificationsPerspectiveEnum.SupplierView:
                    break;
            }

            return value;
        }

        /// <summary>
        /// The container fields and the button fields are all cleared together, so the lazy
        /// Initialize methods rebuild the buttons and attach them to the newly built container
        /// rather than to a stale one.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divWidgetClarificationsContainer = null;
            _divWidgetClarificationsContainerSumClarifications = null;
            _divWidgetClarificationsContainerSumClarificationsDivPadding = null;
            _spnNoMessages2Gen = null;
            _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList = null;
            _btnNew2Gen = null;
            _btnNew8Gen = null;
            _btnBuyerReplyGen = null;
        }

        #endregion
    }
}
