/*
 * Builds the procedure assessment edit page's toolbar placeholder widget and the buttons it holds,
 * each created only on first use. InitializeToolBarPlaceHolderElement creates the widget and
 * stores it in its field. It then calls each button initializer and adds the button that
 * initializer stored to the left or right collection. Each button initializer reads that toolbar
 * field as its parent. Of the four button initializers here, three call a controller action by
 * Ajax GET and one opens a report page in a modal dialog, and every finished element is registered
 * with the controller under its own name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fieldsets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Services.Contracts;
    using System;
    using System.Web;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Helpers;
    using Newtonsoft.Json;
    
    
    public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// Builds the toolbar and its buttons in a fixed order, hands the finished toolbar to
        /// OnPageToolBarInitialize, then registers it under "ToolBarPlaceHolder".
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            // Once the field is set, later calls do nothing, so the hook and the registration
            // below run at most once per controller instance.
            if ((this._tbToolBarPlaceHolder == null))
            {
                MVCViewToolBarWidget<ToolBarEnum> viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9 = new MVCViewToolBarWidget<ToolBarEnum>("");
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.Controller = this;
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.Id = "tbToolBarPlaceHolder";
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.CssClass = "ToolBarPlaceHolder";
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1;
                // DefaultSelected and Selected are read from the other toolbar field, so that
                // toolbar must already be initialized or this line throws a
                // NullReferenceException.
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.ReleaseName = "BusinessLine";
                // The translation callback ignores folderName and returns folderLabel unchanged,
                // wrapped as a string value.
                viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9.TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel));
                // The field is assigned before any button initializer runs because each button
                // sets its ParentElement from this field; assigning it after the calls would leave
                // those parents null.
                this._tbToolBarPlaceHolder = viewElementi_tbToolBarPlaceHolder_d2b84dbc8e674e319dd421880e898af9;
                // The left side holds only the back link, built just before it is added.
                this._tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderBackElement();
                this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
                // Right-side buttons are added in this order: publish bidders list, publish
                // replies, generate and send report, finish assessment, open assessment, close
                // pop-up.
                this._tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderPublishBiddersListElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPublishBiddersList);
                this.InitializeToolBarPlaceHolderPublishBiddersRepliesListElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList);
                this.InitializeToolBarPlaceHolderGenerateSendReportElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnGenerateSendReport);
                this.InitializeToolBarPlaceHolderFinishAssessmentElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnFinishAssessment);
                this.InitializeToolBarPlaceHolderOpenAssessmentElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnOpenAssessment);
                this.InitializeToolBarPlaceHolderClosePopUpElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs only after both collections are filled, so an override sees and
                // can change every button before the toolbar is registered.
                this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
                this.AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Creates the publish bidders list button once, attaches its click trigger and registers
        /// it under "ToolBarPlaceHolderPublishBiddersList".
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPublishBiddersListElement()
        {
            if ((this._tbToolBarPlaceHolderBtnPublishBiddersList == null))
            {
                // The same wrapper object serves as both help text and button text.
                StringValueWrapper helpText_0 = new StringValueWrapper("Publish Bidders List");
                this._tbToolBarPlaceHolderBtnPublishBiddersList = (new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnPublishBiddersList")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnPublishBiddersList",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
HelpText = helpText_0,
                    Text = helpText_0,
                });
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty key and the value's text, or an empty string when
                // it has none. For values "A" and one without a value, the attribute gets two
                // entries whose values are "A" and "".
                if ((this._tbToolBarPlaceHolderBtnPublishBiddersList.Text is StringFormatValueWrapper))
                {
                    List<object> m_Object_c_8 = new List<object>();
                    StringFormatValueWrapper m_Object_c_8_string_t = ((this._tbToolBarPlaceHolderBtnPublishBiddersList.Text as StringFormatValueWrapper));
                    foreach (IValueWrapper<string> value in m_Object_c_8_string_t.Values)
                    {
                        m_Object_c_8.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entries are serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the button.
                    this._tbToolBarPlaceHolderBtnPublishBiddersList.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(m_Object_c_8);
                }
                // A click calls the PublishBiddersList action of the same controller by Ajax GET.
                // BlockForm is set so the form is blocked while the call runs.
                this._tbToolBarPlaceHolderBtnPublishBiddersList.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureAssessmentEdit",
                    ActionName = "PublishBiddersList",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                // The key repeats the controller and action names used by the click trigger, so
                // keep the two in step when renaming the action.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureAssessmentEdit.PublishBiddersList"}, this._tbToolBarPlaceHolderBtnPublishBiddersList);
                this.AddViewElementInstance("ToolBarPlaceHolderPublishBiddersList", this._tbToolBarPlaceHolderBtnPublishBiddersList);
            }
        }
        
        /// <summary>
        /// Same pattern as the publish bidders list button, but it calls PublishBiddersRepliesList
        /// and registers as "ToolBarPlaceHolderPublishBiddersRepliesList".
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPublishBiddersRepliesListElement()
        {
            if ((this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList == null))
            {
                StringValueWrapper helpText_1 = new StringValueWrapper("Publish Bidders Replies");
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList = (new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnPublishBiddersRepliesList")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnPublishBiddersRepliesList",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
HelpText = helpText_1,
                    Text = helpText_1,
                });
                if ((this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Text is StringFormatValueWrapper))
                {
                    List<object> m_Object_c_9 = new List<object>();
                    StringFormatValueWrapper m_Object_c_9_string_t = ((this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Text as StringFormatValueWrapper));
                    foreach (IValueWrapper<string> value in m_Object_c_9_string_t.Values)
                    {
                        m_Object_c_9.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(m_Object_c_9);
                }
                // Ajax GET to the replies action, with the form blocked during the call, like the
                // bidders list button.
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureAssessmentEdit",
                    ActionName = "PublishBiddersRepliesList",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureAssessmentEdit.PublishBiddersRepliesList"}, this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList);
                this.AddViewElementInstance("ToolBarPlaceHolderPublishBiddersRepliesList", this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList);
            }
        }
        
        /// <summary>
        /// Creates the report button, which opens the assessment report page in a modal dialog
        /// instead of calling an action on this controller.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderGenerateSendReportElement()
        {
            if ((this._tbToolBarPlaceHolderBtnGenerateSendReport == null))
            {
                StringValueWrapper helpText_2 = new StringValueWrapper("Generate & Send Report");
                this._tbToolBarPlaceHolderBtnGenerateSendReport = (new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnGenerateSendReport")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnGenerateSendReport",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
HelpText = helpText_2,
                    Text = helpText_2,
                });
                // Same format-value handling as the other buttons, writing data-sentencevalues
                // only for a StringFormatValueWrapper.
                if ((this._tbToolBarPlaceHolderBtnGenerateSendReport.Text is StringFormatValueWrapper))
                {
                    List<object> m_Object_c_10 = new List<object>();
                    StringFormatValueWrapper m_Object_c_10_string_t = ((this._tbToolBarPlaceHolderBtnGenerateSendReport.Text as StringFormatValueWrapper));
                    foreach (IValueWrapper<string> value in m_Object_c_10_string_t.Values)
                    {
                        m_Object_c_10.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._tbToolBarPlaceHolderBtnGenerateSendReport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(m_Object_c_10);
                }
                // The dialog has id "BidsAssessmentReportModal" and loads
                // BidsAssessmentReport/Index in an iframe that can scroll. Escape does not close
                // it, while ModalClose is on and the title is shown.
                this._tbToolBarPlaceHolderBtnGenerateSendReport.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "BidsAssessmentReportModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "BidsAssessmentReport",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    // The request identifier is read from Model.CurrentAssessment
                                    // when the button is built, not at click time. Model and
                                    // CurrentAssessment must therefore be populated before this
                                    // runs, and a later change to the assessment does not update
                                    // the argument.
                                    Name = "procedureRequest",
                                    Value = this.Model.CurrentAssessment.Value.RequestUniqueIdentifier,
                                }}),
                });
                // The configuration key names the report controller and action, not this
                // controller, matching the page the dialog opens.
                this.GetServiceActionConfiguration(new string[] {
                            "BidsAssessmentReport.Index"}, this._tbToolBarPlaceHolderBtnGenerateSendReport);
                this.AddViewElementInstance("ToolBarPlaceHolderGenerateSendReport", this._tbToolBarPlaceHolderBtnGenerateSendReport);
            }
        }
        
        /// <summary>
        /// Creates the finish assessment button once, and a click calls FinishAssessment on this
        /// controller.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderFinishAssessmentElement()
        {
            if ((this._tbToolBarPlaceHolderBtnFinishAssessment == null))
            {
                StringValueWrapper helpText_3 = new StringValueWrapper("Finish Assessment");
                this._tbToolBarPlaceHolderBtnFinishAssessment = (new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnFinishAssessment")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnFinishAssessment",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
HelpText = helpText_3,
                    Text = helpText_3,
                });
                // Serializes format values into data-sentencevalues only when Text is a
                // StringFormatValueWrapper, as for the other buttons.
                if ((this._tbToolBarPlaceHolderBtnFinishAssessment.Text is StringFormatValueWrapper))
                {
                    List<object> m_Object_c_11 = new List<object>();
                    StringFormatValueWrapper m_Object_c_11_string_t = ((this._tbToolBarPlaceHolderBtnFinishAssessment.Text as StringFormatValueWrapper));
                    foreach (IValueWrapper<string> value in m_Object_c_11_string_t.Values)
                    {
                        m_Object_c_11.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._tbToolBarPlaceHolderBtnFinishAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(m_Object_c_11);
                }
                // Like the publish buttons, this is an Ajax GET with the form blocked until the
                // action returns.
                this._tbToolBarPlaceHolderBtnFinishAssessment.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureAssessmentEdit",
                    ActionName = "FinishAssessment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                // The key again mirrors the trigger's controller and action names.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureAssessmentEdit.FinishAssessment"}, this._tbToolBarPlaceHolderBtnFinishAssessment);
                // Registered under "ToolBarPlaceHolderFinishAssessment" only after the trigger and
                // configuration are attached, so the registered element is complete.
                this.AddViewElementInstance("ToolBarPlaceHolderFinishAssessment", this._tbToolBarPlaceHolderBtnFinishAssessment);
            }
        }
    }
}
