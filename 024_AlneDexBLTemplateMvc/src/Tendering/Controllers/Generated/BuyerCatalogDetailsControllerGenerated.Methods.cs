/*
 * Lazily builds part of the details page for a buyer catalog: the third row of the main form
 * table, holding a toolbar with a Back link on the left and Edit and Close buttons on the right,
 * plus two empty container divs for steps and approval. Every element initializer creates its
 * element only while its backing field is null, sets the element's parent, then calls the
 * initializers of its children and adds them to its collections, so a repeated call changes
 * nothing. InitializeElements fixes the top-level order: base elements, main form, steps area,
 * approval area, then OnAfterInitializeElements. The row 3 toolbar copies its selection from the
 * row 1 toolbar, so that toolbar must already exist when it is built. Three placeholder methods
 * read the current perspective and return a text wrapper for a key.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Defaults.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Debug;
using Fenlalio.CommonLibrary.Common.Managers;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Managers.Attendees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns.Settings;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.DebugInformation.EventLog;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Debug.EventLog;
using Fenlalio.CommonLibrary.Services.Contracts.Services.DebugInformation.EventLog.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Menu.Expression;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<
        //<begin:GENTOOL:CustomClassPlaceHolderBaseMethod>
        BuyerCatalogDetailsModel
        //<end:GENTOOL>
        >
    {
        #region Methods



        /// <summary>
        /// Creates the row 3 cell once, with its parent set to the row 3 element that must already
        /// be assigned, and fills it with its single child, the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
                // Child table cell
                this._frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow3,
                };
                // The collection must exist before the Add below, and the cell field is already
                // assigned here, which matters because the toolbar initializer reads it as its
                // ParentElement; calling that initializer before the assignment would leave the
                // toolbar with a null parent.
                this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
                this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Builds the toolbar once: DefaultSelected and Selected are copied from the row 1 toolbar
        /// at this moment, so the row 1 toolbar must be initialized first or this throws;
        /// OnPageToolBarInitialize runs last, after all three children are in place.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
        {
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // Child toolbar
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1,
                    DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
                // Left side holds only the Back link; each child initializer runs before its Add
                // so the field it fills is not null when added.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                // Right side order follows the Add calls: Edit first, then Close.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditButtonElement();
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                //<begin:GENTOOL: CustomCode_BeforeOnPageToolBarInitialize>
                //<end:GENTOOL> 
                OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Creates the Edit button once; its visibility is a delegate, so it is worked out each
        /// time it is read rather than once here, comparing the signed-in company code with the
        /// company that created the catalog through object.Equals, so codes "A" and "A" show the
        /// button, "A" and "B" hide it, and two nulls also count as equal.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditButtonElement()
        {
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton == null)
            {
                // One wrapper serves as both Text and HelpText, so the tooltip always matches the
                // caption.
                var sentenceValues3 = new StringValueWrapper("Edit"); 
                // Child button
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogDetails.btnEditButton")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnEditButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(UserContext.CurrentUserContext.CurrentCompanyCode, this.Model.CurrentCatalog.Value.CompanyCreationCode.Value); }),
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = sentenceValues3,
                    Text = sentenceValues3
                }; 
                // Only a format-style caption needs its argument values exposed to the client, so
                // the serialization below is skipped for any other wrapper type.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton.Text is StringFormatValueWrapper)
                {
                    var values3 = new List<object>();
                    var sentenceValues3string = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton.Text as StringFormatValueWrapper;
                    // Each format value becomes a pair with an empty key, and a value without
                    // content becomes an empty string, so values "3" and an unset one give
                    // [{key:"",value:"3"},{key:"",value:""}] in the data-sentencevalues attribute.
                    foreach (IValueWrapper<string> value in sentenceValues3string.Values)
                    {
                        values3.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values3);
                }
                // Clicking redirects to the Update action of the BuyerCatalogEdit controller in
                // this same area.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
        {
            Controller = this,
            AreaName = AREA_NAME,
            ControllerName = "BuyerCatalogEdit",
            ActionName = "Update",
            //<begin:GENTOOL:CustomTriggerPlaceHolderProperties_LoadMethod>
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument 
                { 
                    // The catalog Id is read when the trigger is built, not when the button is
                    // clicked, so Model.CurrentCatalog must be loaded before the elements are
                    // initialized.
                    Name = "bCatId",
                    Value = this.Model.CurrentCatalog.Value.Id 
                }
            })
            //<end:GENTOOL>
        });
                // The action key names the same controller and action as the redirect above, so
                // the button is configured for the operation it actually opens.
                GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.Update" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton);
            }
        }

        /// <summary>
        /// Creates the Close button once; it is visible when the page is shown as a popup or when
        /// IsSupportController is set, and Value.Value unwraps the model's wrapper and then the
        /// nullable bool, so an unset flag throws when the delegate runs.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var sentenceValues4 = new StringValueWrapper("Close"); 
                // Child button
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogDetails.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = sentenceValues4,
                    Text = sentenceValues4
                }; 
                // Same handling as for the Edit button: format arguments become empty-key pairs in
                // data-sentencevalues, with unset values turned into empty strings.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var values4 = new List<object>();
                    var sentenceValues4string = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValues4string.Values)
                    {
                        values4.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values4);
                }
                // Clicking names a client-side JavaScript function to call instead of a server
                // action, so no controller, area or arguments are set on this trigger.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                    //<begin:GENTOOL:CustomTriggerPlaceHolderProperties_LoadMethod>
                    //<end:GENTOOL>
                });
            }
        }

        /// <summary>
        /// Creates the Back link once: its text is a builder with the single part "Back", the
        /// OpenInNewWindow delegate always returns false, and its click target is the model's
        /// previous context URL.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                // Child back
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>
                        {
                            new StringValueWrapper("Back"),
                        },
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // Same conditional serialization as the buttons; it applies only when the Text
                // wrapper is a format wrapper.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var values2 = new List<object>();
                    var sentenceValues2 = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValues2.Values)
                    {
                        values2.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values2);
                }
                // The referer is a lambda, so Model.PreviousContextUrl is read when the trigger is
                // used rather than when the link is built.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => { return Model.PreviousContextUrl; }
                });
            }
        }

        /// <summary>
        /// Creates the steps container once with no children here and stores it in ViewData under
        /// its own Id so the view can find and render it.
        /// </summary>
        public virtual void InitializeStepsAreaElement()
        {
            if (_divStepsArea == null)
            {
                // Container
                _divStepsArea = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divStepsArea"
                };

                // Storing it only inside the null check means ViewData gets the entry from the
                // first call, which is the instance every later call keeps.
                ViewData["divStepsArea"] = this._divStepsArea;
                
                //<begin:GENTOOL:CustomCode_StepsArea_Begin>
                //<end:GENTOOL>

            }
        }

        /// <summary>
        /// Same pattern as the steps area: an empty container created once and stored in ViewData
        /// under "divApprovalArea".
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            if (_divApprovalArea == null)
            {
                // Container
                _divApprovalArea = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divApprovalArea"
                };

                ViewData["divApprovalArea"] = this._divApprovalArea;
                
                //<begin:GENTOOL:CustomCode_ApprovalArea_Begin>
                //<end:GENTOOL>

            }
        }


        /// <summary>
        /// Runs the base initialization first, then the main form, steps area and approval area in
        /// that order, and calls OnAfterInitializeElements only after all of them exist, so that
        /// hook can rely on every element above.
        /// </summary>
        public override void InitializeElements()
        {
            //<begin:GENTOOL:CustomCode_BeforeCallBase>
            //<end:GENTOOL>
            
            base.InitializeElements();

            this.InitializeMainFormElement();
            this.InitializeStepsAreaElement();
            this.InitializeApprovalAreaElement();

            //<begin:GENTOOL:CustomCode_AfterCall>
            //<end:GENTOOL>

            OnAfterInitializeElements();

        }

        #region Place holder values

        /// <summary>
        /// Reads the current perspective for use inside the marked region and returns result, which
        /// stays null unless that region assigns it; key and element are passed in for that region
        /// to choose a value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            BuyerCatalogDetailsPerspectiveEnum perspective = this.Model.CurrentPerspective;

            //<begin:GENTOOL:CustomTriggerPlaceHolderValues_LoadMethod>
            //<end:GENTOOL>

            return result;
        }

        /// <summary>
        /// Same shape as the value lookup, for help text: the perspective is read, and result is
        /// null unless the marked region sets it for the key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            BuyerCatalogDetailsPerspectiveEnum perspective = this.Model.CurrentPerspective;

            //<begin:GENTOOL:CustomTriggerPlaceHolderHelpText_LoadMethod>
            //<end:GENTOOL>

            return result;
        }

        /// <summary>
        /// Same shape again, for tooltips: null is returned for a key unless the marked region
        /// assigns a wrapper based on the perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            BuyerCatalogDetailsPerspectiveEnum perspective = this.Model.CurrentPerspective;

            //<begin:GENTOOL:CustomTriggerPlaceHolderToolTip_LoadMethod>
            //<end:GENTOOL>

            return result;
        }

        #endregion Place holder values

        #endregion Methods
    }
}
