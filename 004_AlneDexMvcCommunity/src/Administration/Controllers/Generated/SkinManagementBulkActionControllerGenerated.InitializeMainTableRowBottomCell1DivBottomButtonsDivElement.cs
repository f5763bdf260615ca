/*
 * Builds, lazily and at most once per controller instance, the bottom toolbar of the skin
 * bulk-action view and the four controls placed on it: a Cancel link on the left and Activate,
 * Deactivate and Close buttons on the right. Each Initialize method returns at once if its backing
 * field is already set; otherwise it creates the element, links it to its parent toolbar and
 * attaches its click trigger. The toolbar method calls the child initializers, so the toolbar
 * field must be assigned before they run. It also reads the selection state of the top
 * perspective-folder toolbar, which therefore has to be initialized earlier. Visibility is decided
 * from the model through delegates, while the posted perspective and init-action arguments are
 * captured as strings when the buttons are built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Administration.Models;


// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{

    /// <summary>
    /// View Extensions for view model SkinManagementBulkActionModel. Use this class to extend the view properties in generated view.
    /// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {

        #region TableRowBottomCell1DivBottomButtonsDiv
        
        /// <summary>
        /// Initializes the bottom toolbar holding the back link and the action buttons.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The null check makes repeated calls harmless: later calls keep the existing toolbar
            // and its children and do not raise the page hook again.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are copied from the top perspective-folder toolbar,
                // so both toolbars show the same folder; that field must already be initialized,
                // or this initializer throws a NullReferenceException. The translation function
                // ignores the folder name and returns the label as the display text.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                                                                                {
                                                                                    Controller = this,
                                                                    					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                                                                    					CssClass = "ToolBarPlaceHolder",
                                                                    					ParentElement = this._tblMainTableTrRowBottomTdCell1,
                                                                    					DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                                                                    					Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                                                                    					ReleaseName = "Community",
                                                                    					TranslatedTextFunction = (folderName,folderLabel)=>new StringValueWrapper(folderLabel)
                                                                                };

                // The left and right collections are created before any child is added, and each
                // child initializer runs before its Add, because Add reads the field that the
                // initializer fills. A child that was built earlier is reused rather than rebuilt.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                // The toolbar field was assigned above, so the child initializers can set it as
                // their ParentElement; with the opposite order they would get a null parent.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // Right-side buttons are added in a fixed order (Activate, Deactivate, Close),
                // which is the order they are stored in the collection.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                
                // The hook runs only after every child has been added, so an override sees the
                // finished toolbar and can change or extend it.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    #endregion
        #region TableRowBottomCell1DivBottomButtonsDiv_Buttons
        /// <summary>
        /// This element will visualize a button component with all variation customization you need.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // Same create-once guard as the toolbar, so calling this method directly before the
            // toolbar initializer is also allowed.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                #region Languages
                // The literal is wrapped once and used for both the label and the help text, so
                // the tooltip always matches the caption.
                var languageactivateDirectText = new StringValueWrapper("Activate");
                #endregion
                // IsVisible is a delegate and reads Model.CurrentPerspective whenever visibility
                // is evaluated. The button appears only in the Activate perspective, so Activate
                // and Deactivate are never shown together.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                                                          {
                                                              Controller = this,
                                                			  Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                                                			  CssClass = "btn btn-secondary btn-sm",
                                                			  IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate),
                                                			  ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                                			  HelpText = languageactivateDirectText,
                                                			  Text = languageactivateDirectText
                                                          };
                
                // This block runs only when the button text is a format wrapper. In that case its
                // placeholder values are passed to the client in an HTML attribute.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper != null)
                {
                    List<object> valuesList = new List<object>();
                    var textElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
            
                    // Each format value becomes an object with an empty name and its value; a
                    // missing value becomes an empty string. For example, values ("a", none) yield
                    // [{name:"", value:"a"}, {name:"", value:""}].
                    foreach (var obj in textElement.Values)
                    {
                        valuesList.Add(new
                                           {
                                               name = string.Empty,
                                               value = obj.HasValue ? obj.Value : string.Empty
                                           });
                    }

                    // JsonHelper serializes the list into the data-sentencevalues attribute, so
                    // the rendered element carries the values the client needs to fill in the
                    // text.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                
                // On click, the form is posted by Ajax to SkinManagementBulkAction.ActivateSkins
                // with the form blocked during the call. The three arguments below make up the
                // request.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                                  {
                                      AreaName = AREA_NAME,
                                      ControllerName = "SkinManagementBulkAction",
                                      ActionName = "ActivateSkins",
                                      UseAjax = true,
                                      BlockForm = true,
                                      Method = HttpVerbs.Post,
                                      Arguments = new MVCViewArgumentCollection()
                                      {
                                          new MVCViewArgument()
                                          {
                                              // The grid selection is sent under this name.
                                              // MultiSelection allows several rows of the result
                                              // grid to be chosen, and GetId resolves the grid
                                              // element id the client looks up.
                                              Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                              Value = new MVCViewSelectionArgumentValue()
                                              {
                                                  GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                  MultiSelection=true
                                              }
                                          },
                                          new MVCViewArgument()
                                          {
                                              Name = "perspective",
                                              Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                          },
                                          new MVCViewArgument()
                                          {
                                              Name = "initAction",
                                              Value = new StringValueWrapper(Model.InitAction.ToString())
                                          }
                                      }
                                  }
                    );
        
        // The button is handed to GetServiceActionConfiguration with the
        // "SkinManagementBulkAction.ActivateSkins" key, after its trigger has been attached.
        this.GetServiceActionConfiguration(new[]{"SkinManagementBulkAction.ActivateSkins"},this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        
        /// <summary>
        /// This element will visualize a button component with all variation customization you need.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // Mirrors the Activate initializer; only the caption, the visibility perspective, the
            // posted action and the service key differ.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                #region Languages
                var languagedeactivateDirectText = new StringValueWrapper("Deactivate");
                #endregion
                // Visible only while Model.CurrentPerspective is Deactivate, the counterpart of
                // the Activate button's condition.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                                                          {
                                                              Controller = this,
                                                			  Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                                                			  CssClass = "btn btn-secondary btn-sm",
                                                			  IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate),
                                                			  ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                                			  HelpText = languagedeactivateDirectText,
                                                			  Text = languagedeactivateDirectText
                                                          };
                
                // Same format-value export as on the Activate button, writing the
                // data-sentencevalues attribute only when the text is a format wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper != null)
                {
                    List<object> valuesList = new List<object>();
                    var textElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
            
                    foreach (var obj in textElement.Values)
                    {
                        valuesList.Add(new
                                           {
                                               name = string.Empty,
                                               value = obj.HasValue ? obj.Value : string.Empty
                                           });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                
                // Posts the same three arguments as Activate, including the multi-selection from
                // the result grid, but to DeactivateSkins. The perspective and initAction strings
                // are taken from the model now, when the button is built, not when it is clicked.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                                  {
                                      AreaName = AREA_NAME,
                                      ControllerName = "SkinManagementBulkAction",
                                      ActionName = "DeactivateSkins",
                                      UseAjax = true,
                                      BlockForm = true,
                                      Method = HttpVerbs.Post,
                                      Arguments = new MVCViewArgumentCollection()
                                      {
                                          new MVCViewArgument()
                                          {
                                              Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                              Value = new MVCViewSelectionArgumentValue()
                                              {
                                                  GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                  MultiSelection=true
                                              }
                                          },
                                          new MVCViewArgument()
                                          {
                                              Name = "perspective",
                                              Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                          },
                                          new MVCViewArgument()
                                          {
                                              Name = "initAction",
                                              Value = new StringValueWrapper(Model.InitAction.ToString())
                                          }
                                      }
                                  }
                    );
        
        // Uses the "SkinManagementBulkAction.DeactivateSkins" key so this button is configured for
        // its own action, not for activation.
        this.GetServiceActionConfiguration(new[]{"SkinManagementBulkAction.DeactivateSkins"},this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        
        /// <summary>
        /// This element will visualize a button component with all variation customization you need.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // Create-once guard for the Close button.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                #region Languages
                var languageButtonTextClosePopupDirectText = new StringValueWrapper("Close");
                #endregion
                // Unlike the other buttons, no CssClass is set here. Visibility is evaluated
                // through the delegate and is true when the model's popup flag is set or when
                // IsSupportController is true.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                                                          {
                                                              Controller = this,
                                                			  Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                                                			  IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                                                			  ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                                			  HelpText = languageButtonTextClosePopupDirectText,
                                                			  Text = languageButtonTextClosePopupDirectText
                                                          };
                
                // Same optional data-sentencevalues export as the other buttons.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper != null)
                {
                    List<object> valuesList = new List<object>();
                    var textElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
            
                    foreach (var obj in textElement.Values)
                    {
                        valuesList.Add(new
                                           {
                                               name = string.Empty,
                                               value = obj.HasValue ? obj.Value : string.Empty
                                           });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                
                // Clicking only calls the client-side CloseModalSupportView function; no request
                // goes to the server, and no service-action configuration is applied to this
                // button.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                                  {
                                      MethodName = "CloseModalSupportView"
                                  }
                    );
        
            }
        }
    #endregion
        #region TableRowBottomCell1DivBottomButtonsDiv_LinkBack
        /// <summary>
        /// This element will render a hypertext link component with flexible customizations. It will render a tag &lt;a&gt;in the view.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // Create-once guard for the Cancel link, which the toolbar initializer places in its
            // left collection.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the current window.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Administration.SkinManagementBulkAction.nullCancel")
                                                      {
                                                          Controller = this,
                                    					  Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                                    					  CssClass = "LinkBack",
                                    					  ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                    					  Text = new StringValueWrapper("Cancel"),
                                    					  OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                                      };
                
                // Same optional data-sentencevalues export as the buttons.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper != null)
                {
                    List<object> valuesList = new List<object>();
                    var textElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
            
                    foreach (var obj in textElement.Values)
                    {
                        valuesList.Add(new
                                           {
                                               name = string.Empty,
                                               value = obj.HasValue ? obj.Value : string.Empty
                                           });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                    
                // On click, the link redirects to the referer given by Model.PreviousContextUrl.
                // The lambda reads that URL when the trigger evaluates it, not when the link is
                // built. The trigger also holds a redirect to SkinManagement.Index as its
                // FallBackAction.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                                  {
                                      Controller = this,
                                      Referer = () => Model.PreviousContextUrl,
                                      FallBackAction = new MVCViewElementRedirectToActionTrigger
                                      {
                                          Controller = this,
                                          AreaName = AREA_NAME,
                                          ControllerName = "SkinManagement",
                                          ActionName = "Index"
                                          }
                    });
        
        // The link is handed to GetServiceActionConfiguration with the "SkinManagement.Index" key,
        // the same action as its fallback redirect.
        this.GetServiceActionConfiguration(new[]{"SkinManagement.Index"},this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        #endregion
    }
}
