/*
 * Builds, on demand, the lower part of the view-element tree for a bulk-action page over admin
 * IPs: a separator row inside the form table, and a bottom row whose toolbar holds a Cancel link
 * on the left and Delete and Close buttons on the right. Each Initialize method creates its
 * element only while its backing field is null, sets Controller and ParentElement, then calls the
 * initializer of each child and adds the child field to its own collection, so calling a parent
 * initializer builds its whole subtree. InitializeElements runs base setup and the main form, then
 * applies advanced-search and grid state and fixes both Delete buttons' visibility from the
 * current perspective. Two perspective helpers return title text and help text for the keys
 * "Title" and "GridTitle", but only in the Delete perspective.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Users;
using System.Web.Routing;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    #pragma warning disable 1591
    public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
    {
        
        /// <summary>
        /// Method that initialize element tblFormTrFormSeparator2
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check makes the method idempotent: a second call leaves the existing row,
            // and any changes made to it since, untouched.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // ParentElement takes whatever the form table field holds at this moment, so the
                // form table should be initialized before this row or the row's parent link will
                // be null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                                                                              {
                                                                                  Controller = this,
                                                                                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                                                                                  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                                                                              }
                                                                              ;
                
                // The collection must exist before the Add below; adding to a null Cells
                // collection would throw a NullReferenceException.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                
                // The child initializer must run before the Add, because it is what assigns the
                // cell field; skipping it would add null to the row.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                
                // After this the row owns exactly one cell, the separator cell built above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
                
            }
        }
                
        /// <summary>
        /// Method that initialize element tblFormTrFormSeparator2Cell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Same lazy guard as the row; repeated calls return the cell created first.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // ParentElement reads the row field, which the row initializer assigns before
                // calling this method, so the back-link is set when reached through that path but
                // would be null if this ran first on its own.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                                                                                     {
                                                                                         Controller = this,
                                                                                         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                                                                                         CssClass = "FormSeparator",
                                                                                         ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                                                                                     }
                                                                                     ;
                
            }
        }
                
        /// <summary>
        /// Method that initialize element tblMainTableTrRowBottom
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Lazy guard for the bottom row of the main table; calling again keeps the first
            // instance.
            if(this._tblMainTableTrRowBottom == null)
            {
                // The bottom row is parented to the main table field, which must already be
                // assigned for the link to be non-null.
                this._tblMainTableTrRowBottom = new MVCViewTableRow()
                                                {
                                                    Controller = this,
                                                    Id = "tblMainTable_trRowBottom",
                                                    ParentElement = this._tblMainTable
                                                }
                                                ;
                
                // Created before the Add so the cell can be stored; a null collection would throw
                // on Add.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                
                // Builds the bottom cell and, through it, the whole toolbar subtree, so the Add
                // below receives a fully populated cell.
                this.InitializeMainTableRowBottomCell1Element();
                
                // The bottom row ends up with a single cell holding the button toolbar.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
                
            }
        }
                
        /// <summary>
        /// Method that initialize element tblMainTableTrRowBottomCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Lazy guard for the single cell of the bottom row.
            if(this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // Parent is the bottom row field, assigned by the caller just before this method
                // runs.
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                                                       {
                                                           Controller = this,
                                                           Id = "tblMainTable_trRowBottom_tdCell1",
                                                           ParentElement = this._tblMainTableTrRowBottom
                                                       }
                                                       ;
                
                // Unlike the separator cell, this cell uses ChildElements, a general element
                // collection, because it holds a toolbar widget rather than plain content.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Must run before the Add so the toolbar field is non-null when it is placed in
                // the cell.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                
                // The cell's only child is the toolbar built above.
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
                
            }
        }
                
        /// <summary>
        /// Method that initialize element tblMainTableTrRowBottomCell1BtDivBottomButtonsDiv
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // Lazy guard; because the toolbar is created once, its left and right collections are
            // filled only on the first call.
            if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are read from the top perspective-folders toolbar
                // at this moment, so that field must already be initialized or this throws a
                // NullReferenceException; later changes to the top toolbar are not copied.
                // TranslatedTextFunction ignores folderName and wraps the label as given, for
                // example label "Delete" yields a wrapper holding "Delete".
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<AdminIpsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>("")
                                                                            {
                                                                                Controller = this,
                                                                                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                                                                                CssClass = "ToolBarPlaceHolder",
                                                                                ParentElement = this._tblMainTableTrRowBottomTdCell1,
                                                                                DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                                                                                Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                                                                                ReleaseName = "Community",
                                                                                TranslatedTextFunction = (folderName, folderLabel) => {
                                                        // Only folderLabel is used; the folder name passed
                                                        // in has no effect on the text.
                                                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                                                        
                                                    }
                                                                            }
                                                                            ;
                
                // The left side gets one element, the Cancel link, added after its initializer
                // assigns the field.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                
                // Must run before the Add so the link field is non-null.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);                                                
                                
                // The right side is filled in call order, Delete then Close, which is the order
                // the elements sit in the collection.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                
                // Builds the Delete button, including its click trigger, before it is added.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);                                                
                
                // Builds the Close button after Delete so it follows it in RightElements.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);                                                
                
                // The hook runs only after both sides are populated, so an override receives the
                // complete toolbar with all three controls in place.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
                
        /// <summary>
        /// Method that initialize element tblMainTableTrRowBottomCell1BtDivBottomButtonsDivBtnTopDelete
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // Lazy guard; the click trigger below is added only once, so repeated calls do not
            // stack duplicate Delete requests.
            if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // One wrapper instance is shared by HelpText and Text, so both show the same
                // "Delete" value.
                StringValueWrapper buttonTextBtnTopDelete = new StringValueWrapper("Delete");
                
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                                                                                        {
                                                                                            Controller = this,
                                                                                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                                                                                            CssClass = "btn btn-secondary btn-sm",
                                                                                            IsVisible = new DelegateValueWrapper<bool?>(() => {
                                                        // Evaluated each time the delegate is invoked: true
                                                        // only when the model's perspective equals Delete,
                                                        // compared by value through object.Equals on the
                                                        // boxed enums. InitializeElements later replaces
                                                        // this delegate with a fixed value.
                                                        return (System.Nullable<System.Boolean>) (object.Equals((System.Object) this.Model.CurrentPerspective, (System.Object) AdminIpsManagementBulkActionPerspectiveEnum.Delete));
                                                        
                                                    }),
                                                                                            ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                                                                            HelpText = buttonTextBtnTopDelete,
                                                                                            Text = buttonTextBtnTopDelete
                                                                                        }
                                                                                        ;
                                
                // The branch runs only when Text is a StringFormatValueWrapper; for each format
                // value it records an entry with an empty sentencecode and the value, or an empty
                // string when the value has none.
                if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var textBtnTopDeleteValues = new List<object>();
                    var textBtnTopDelete = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;                    
                    // For example, format values "a" and one with no value give entries
                    // (sentencecode "", formatArg "a") and (sentencecode "", formatArg "").
                    foreach(var value in textBtnTopDelete.Values)
                    {
                        textBtnTopDeleteValues.Add(new 
                                                   {
                                                            sentencecode = string.Empty, 
                                                            formatArg = value.HasValue ? value.Value : string.Empty
                                                   });
                    }
                    
                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the button.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(textBtnTopDeleteValues.ToList());         
                }
                // The click posts via Ajax to DeleteAdminIps on AdminIpsManagementBulkAction in
                // AREA_NAME and blocks the form meanwhile. It sends the multi-selection of the
                // result grid, found by its resolved id, plus perspective and initAction as
                // strings taken from the model now, at initialization, not at click time.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger
                                                                                                 {
                                                                                                    AreaName = AREA_NAME,
                                                                                                    ControllerName = "AdminIpsManagementBulkAction",
                                                                                                    ActionName = "DeleteAdminIps",
                                                                                                    UseAjax = true, 
                                                                                                    BlockForm = true, 
                                                                                                    Method = System.Web.Mvc.HttpVerbs.Post,
                                                                                                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue
                                                                                                                                                                                                                                 {
                                                                                                                                                                                                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                                                                                                                                                                                    MultiSelection = true
                                                                                                                                                                                                                 }
                                                                                                                                                                                       },                                                                                             
                                                                                                                                              new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                                                    new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
                                
                                )
                                                    }
                                                );
                // Passes the DeleteAdminIps action key together with the button to
                // GetServiceActionConfiguration, after the trigger is attached.
                this.GetServiceActionConfiguration(new [] { "AdminIpsManagementBulkAction.DeleteAdminIps"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);    
            }
        }
        
                
        /// <summary>
        /// Method that initialize element tblMainTableTrRowBottomCell1BtDivBottomButtonsDivBtnClosePopUp
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // Lazy guard; the JavaScript trigger below is attached only on the first call.
            if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // As with Delete, Text and HelpText share this one "Close" wrapper.
                StringValueWrapper buttonTextBtnClosePopUp = new StringValueWrapper("Close");
                
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                                                                                         {
                                                                                             Controller = this,
                                                                                             Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                                                                                             IsVisible = new DelegateValueWrapper<bool?>(() => {
                                                        // Recomputed on each evaluation: visible when the
                                                        // model's popup flag holds true or when
                                                        // IsSupportController is true.
                                                        return (System.Nullable<System.Boolean>) (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                                                        
                                                    }),
                                                                                             ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                                                                             HelpText = buttonTextBtnClosePopUp,
                                                                                             Text = buttonTextBtnClosePopUp
                                                                                         }
                                                                                         ;
                                
                // Same sentence-values step as the Delete button, storing one entry per format
                // value in data-sentencevalues.
                if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var textBtnClosePopUpValues = new List<object>();
                    var textBtnClosePopUp = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;                    
                    foreach(var value in textBtnClosePopUp.Values)
                    {
                        textBtnClosePopUpValues.Add(new 
                                                   {
                                                            sentencecode = string.Empty, 
                                                            formatArg = value.HasValue ? value.Value : string.Empty
                                                   });
                    }
                    
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(textBtnClosePopUpValues.ToList());         
                }
                // Clicking invokes the JavaScript method CloseModalSupportView through a
                // method-call trigger instead of calling a controller action.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                                                                   {
                                                       MethodName = "CloseModalSupportView"
                                                   }
                                                );
                
           } 
        }
        
                
        /// <summary>
        /// Method that initialize element tblMainTableTrRowBottomCell1BtDivBottomButtonsDivBack
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // Lazy guard for the left-side link; its redirect trigger is attached once.
            if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // The link's displayed text is "Cancel"; its Id and CssClass identify it as the
                // toolbar's back link.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Users.AdminIpsManagementBulkAction.nullCancel")
                                                                                   {
                                                                                       Controller = this,
                                                                                       Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                                                                                       CssClass = "LinkBack",
                                                                                       ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                                                                                       Text = new StringValueWrapper("Cancel"),
                                                                                       OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                                                        // The delegate returns false on every call, so the
                                                        // link always opens in the same window.
                                                        var viewModelValue = false;
                                                        return viewModelValue;
                                                        
                                                    })
                                                                                   }
                                                                                   ;
                                
                // Same conversion of format values into the data-sentencevalues attribute as the
                // two buttons.
                if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var textLnkBackValues = new List<object>();
                    var textLnkBack = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;                    
                    foreach(var value in textLnkBack.Values)
                    {
                        textLnkBackValues.Add(new 
                                                            {
                                                                sentencecode = string.Empty, 
                                                                formatArg = value.HasValue ? value.Value : string.Empty
                                                            });
                    }
                    
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(textLnkBackValues.ToList());         
                }
                // Clicking redirects to the referer returned by the delegate, with a redirect to
                // AdminIpsManagement Index in the same area supplied as the fallback action.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                                                                                             {
                                                                                                Controller = this,
                                                                                                Referer = () => {
                                                        // Read from the model when the delegate is invoked,
                                                        // so it reflects PreviousContextUrl at that time
                                                        // rather than at initialization.
                                                        var viewModelValue = this.Model.PreviousContextUrl;
                                                        return viewModelValue;
                                                        
                                                    }, 
                                                                                                FallBackAction = new MVCViewElementRedirectToActionTrigger{Controller = this, AreaName=AREA_NAME, ControllerName = "AdminIpsManagement", ActionName = "Index"}
                                                                                             }
                                                                                             );
                // Registers the link with the AdminIpsManagement.Index action key, matching the
                // fallback target.
                this.GetServiceActionConfiguration(new [] { "AdminIpsManagement.Index"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);    
            }
        }
        

        /// <summary>
        /// The order matters: base setup first, then the form tree, then the lines that dereference
        /// element fields created by that tree, and the after-hook last.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs before any element of this page is built.
            base.InitializeElements();
            
                // The following lines use the search widget and both Delete button fields, so this
                // call must leave them assigned or they throw NullReferenceException.
                this.InitializeMainFormElement();

            // Advanced search is changed only when the model supplies a value; otherwise the
            // widget keeps its current setting.
            if (this.Model.DisplayAdvancedParams.Value != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state is applied after the form tree exists, because the grid belongs to that
            // tree.
            this.SetGridState();
            
            // Replaces the delegate set at construction with a BooleanValueWrapper computed once
            // now, so the bottom Delete button's visibility reflects the perspective at this point
            // only.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Delete); 
            // The top toolbar's Delete button gets the same fixed rule, so both Delete buttons
            // show or hide together.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Delete); 
             
                // Runs last, so overrides see every element built and every visibility already
                // set.
                this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Method of MVC controller that sets perspective placeholder
        /// </summary>
        /// <param name="key">The key element value wrapper placeholer key.</param>
        /// <param name="element">The element to set sentence code for.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null unless the perspective is Delete and the key is one of the two handled
            // ones; callers receive null otherwise.
            IValueWrapper<string> viewModelValue = null;
            // Any perspective value without a matching case falls through to return null, just
            // like Default.
            switch(this.Model.CurrentPerspective)
            {
                // Only this perspective yields text; the key selects which text and which sentence
                // code.
                case AdminIpsManagementBulkActionPerspectiveEnum.Delete:
                    // Example: perspective Delete with key "Title" returns a wrapper with "Delete
                    // AdminIps" and, if an element is given, sets its sentence code to the
                    // Delete_Title code.
                    if (key == "Title") {
                        viewModelValue = new StringValueWrapper("Delete AdminIps");
                        // The element is optional; with null, only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.AdminIpsManagementBulkAction.Delete_Title");
                        }
                    }
                    else if (key == "GridTitle") {
                        // Key "GridTitle" in Delete returns the grid heading text; any other key
                        // leaves the result null.
                        viewModelValue = new StringValueWrapper("ADMINIPS THAT CAN BE DELETED");
                        // As with Title, the sentence code is applied only when an element is
                        // passed.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.AdminIpsManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                // Default produces no placeholder text, so the method returns null.
                case AdminIpsManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            
            // Returns a wrapper or null, as chosen by the switch.
            return viewModelValue;
        }


        
            /// <summary>
            /// Mirrors the placeholder method for help text but takes no element and sets no
            /// sentence code.
            /// </summary>
            protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
            {
            // Null unless the perspective is Delete and the key matches.
            IValueWrapper<string> viewModelValue = null;
            switch(this.Model.CurrentPerspective)
            {
                // In Delete both handled keys get a wrapper.
                case AdminIpsManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title") {
                        // An empty-string wrapper, not null, so callers can tell a handled key
                        // with empty help from an unhandled one.
                        viewModelValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle") {
                        // "GridTitle" also yields an empty-string wrapper.
                        viewModelValue = new StringValueWrapper("");
                    }
                    break;
                // Default returns null for every key.
                case AdminIpsManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            
            // Returns null, or an empty-string wrapper for the two keys in Delete.
            return viewModelValue;
            }

            
        }
}
#pragma warning restore 1591
