/*
 * Builds parts of a page's element tree on first call and keeps each part in a controller field: a
 * link in the result-list grid that posts an AJAX request to the ChangePagingStyle action, a
 * separator row in the form table whose one cell has the FormSeparator class, and the bottom row
 * of the main table whose one cell holds the bottom buttons element. Each method first checks its
 * own field for null, so a later call keeps the instance built first and does nothing more. Each
 * element's ParentElement is read from the parent's field, so parents should be built before their
 * children, or the parent is null. The row and cell methods store themselves in their field before
 * calling their child's initializer, which reads that field as its parent.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    using AlneDex.Mvc.Community.Advertising.Models;
    
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        #region Fields

        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        #endregion
        
        
        
        // 
        // Initialization for the control 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle'.
        // 
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check means the link, its attributes and its click trigger are built only
            // once, even if this method is called again.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                MVCViewLink tmp_this_var1;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed label.
                StringValueWrapper tmp_transform4 = (new StringValueWrapper("Change paging style"));
                // The constructor key is the element id with the
                // "Community.Advertising.AdCampaignManagementBulkAction." prefix in front of it.
                tmp_this_var1 = new MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                tmp_this_var1.Controller = this;
                tmp_this_var1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is a delegate that is evaluated when it is read, not a stored flag,
                // and here it always yields true.
                tmp_this_var1.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate()
                            {
                                return (new System.Nullable<bool>(true));
                            });
                // This is the grid's field. If the grid has not been initialized yet, the parent
                // set here is null, and setting the field later does not change this link.
                tmp_this_var1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                tmp_this_var1.HelpText = tmp_transform4;
                tmp_this_var1.Title = tmp_transform4;
                tmp_this_var1.Text = tmp_transform4;
                // Like visibility, this is a delegate that always returns false, so the link opens
                // in the same window.
                tmp_this_var1.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                            {
                                return false;
                            });
                // The link is stored before the sentence-values and trigger steps, because both
                // reach the link through this field instead of the local variable.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = tmp_this_var1;
                // This branch runs only when the link text is a StringFormatValueWrapper. Only
                // then does the element get a data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> tmp_var;
                    tmp_var = new List<object>();
                    StringFormatValueWrapper tmp_transformSentence = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (var tmp_val in tmp_transformSentence.Values)
                    {
                        // Each value becomes an object with an empty Name and either its value or
                        // an empty string. For example, the values "5" and an empty one become
                        // {Name:"",Value:"5"} and {Name:"",Value:""}, in the same order.
                        tmp_var.Add(new {
                                    Name = string.Empty, 
                                    Value = (tmp_val.HasValue ? tmp_val.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper for use as an HTML attribute and stored
                    // under data-sentencevalues, replacing any value already there.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tmp_var);
                }
                // The click trigger calls ChangePagingStyle on the AdCampaignManagementBulkAction
                // controller in this controller's area. It sends a POST over AJAX with BlockForm
                // set.
                MVCViewElementCallActionTrigger tmp_this_var16;
                tmp_this_var16 = new MVCViewElementCallActionTrigger();
                tmp_this_var16.AreaName = AREA_NAME;
                tmp_this_var16.ControllerName = "AdCampaignManagementBulkAction";
                tmp_this_var16.ActionName = "ChangePagingStyle";
                tmp_this_var16.UseAjax = true;
                tmp_this_var16.BlockForm = true;
                tmp_this_var16.Method = HttpVerbs.Post;
                MVCViewElementCallActionTrigger tmp_call_var = tmp_this_var16;
                // The arguments come in three kinds. Model values are turned into strings now, so
                // they hold the model's state when the link is built and do not change later. Form
                // element arguments name a control whose value is taken when the call is made. The
                // displayAdvancedParams argument is a literal jQuery expression that is sent
                // unencoded, so the browser computes whether #trAdvancedSearchParams is visible.
                tmp_call_var.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    // ToString on CurrentPerspective, InitAction, PageNumber,
                                    // StartIndex, EndIndex, CurrentPagingStyle, SearchExecuted and
                                    // SearchCriteria.Value.OrderParam runs here, so the model and
                                    // its SearchCriteria must be set before this initializer runs.
                                    Name = "perspective", 
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "initAction", 
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "allWords2Search", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                // The delegate reads the control field only when it
                                                // is invoked, so the advanced search text box can be
                                                // initialized after this link.
                                                return this._txtAllWords2SearchAdvanced;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "pageNumber", 
                                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "startIndex", 
                                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "endIndex", 
                                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "currentPagingStyle", 
                                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "displayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                        AvoidCommas = true
                                    }, 
                                    AvoidEncode = true
                                }, 
                                new MVCViewArgument {
                                    Name = "orderParam", 
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "searchExecuted", 
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                                }, 
                                new MVCViewArgument {
                                    Name = "name", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                // The name, owner name, target and state filters are
                                                // passed the same way, as delegates that return
                                                // their controls. This lets the request carry what
                                                // the user has typed or chosen at click time.
                                                return this._txtName;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "ownerName", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                return this._txtOwnerName;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "target", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                return this._selTarget;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "startDateFrom", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                // The four date boxes give a from/to range for the
                                                // start date and another for the end date, and each
                                                // is read through its own delegate.
                                                return this._dtmbStartDateFrom;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "startDateTo", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                return this._dtmbStartDateTo;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "endDateFrom", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                return this._dtmbEndDateFrom;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "endDateTo", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                return this._dtmbEndDateTo;
                                        }
                                    }
                                }, 
                                new MVCViewArgument {
                                    Name = "state", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = delegate() {
                                                return this._selState;
                                        }
                                    }
                                }});
                // The trigger is added to the link's OnClick collection, which may hold other
                // triggers. Because of the null check, a second call does not add a duplicate.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(tmp_call_var);
                // The link and the "AdCampaignManagementBulkAction.ChangePagingStyle" key are
                // passed to GetServiceActionConfiguration after the trigger is attached.
                this.GetServiceActionConfiguration(new string[] {
                            "AdCampaignManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// 
        /// Initialization for the control 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2'.
        /// 
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The separator row is built only once and is a child of the form table, so the form
            // table field should already be set.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                MVCViewTableRow tmp_this_var1;
                tmp_this_var1 = new MVCViewTableRow();
                tmp_this_var1.Controller = this;
                tmp_this_var1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                tmp_this_var1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                MVCViewTableRow tmp_rowToInit = tmp_this_var1;
                // The cell collection is created empty before the row is stored, so the Add below
                // has a collection to write into.
                tmp_rowToInit.Cells = new MVCViewTableCellCollection();
                // The row is stored in its field before its cell is built, so the cell takes this
                // row as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = tmp_rowToInit;
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The cell is taken from its field after the initializer runs. If that field was
                // already set, the earlier cell is the one added.
                tmp_rowToInit.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// 
        /// Initialization for the control 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1'.
        /// 
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                MVCViewTableCell tmp_this_var1;
                tmp_this_var1 = new MVCViewTableCell();
                tmp_this_var1.Controller = this;
                tmp_this_var1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // The cell has no child elements. It exists only to carry the FormSeparator class
                // between the form rows.
                tmp_this_var1.CssClass = "FormSeparator";
                tmp_this_var1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tmp_this_var1;
            }
        }
        
        // 
        // Initialization for the control 'tblMainTable_trRowBottom'.
        // 
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The bottom row is built once, and its parent is the main table field.
            if ((this._tblMainTableTrRowBottom == null))
            {
                MVCViewTableRow tmp_this_var1;
                tmp_this_var1 = new MVCViewTableRow();
                tmp_this_var1.Controller = this;
                tmp_this_var1.Id = "tblMainTable_trRowBottom";
                tmp_this_var1.ParentElement = this._tblMainTable;
                // The row is stored in its field before its cell is built, so the cell takes this
                // row as its parent.
                MVCViewTableRow tmp_rowToInit5 = tmp_this_var1;
                // The cell collection must exist before the cell initializer runs and before the
                // cell is added.
                tmp_rowToInit5.Cells = new MVCViewTableCellCollection();
                this._tblMainTableTrRowBottom = tmp_rowToInit5;
                // After this call, _tblMainTableTrRowBottomTdCell1 holds the cell, whose
                // ParentElement is the row just stored.
                this.InitializeMainTableRowBottomCell1Element();
                tmp_rowToInit5.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        // 
        // Initialization for the control 'tblMainTable_trRowBottom_tdCell1'.
        // 
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // The bottom cell is built once, and its parent comes from the row field, which the
            // row initializer sets before calling this method.
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                MVCViewTableCell tmp_this_var1;
                tmp_this_var1 = new MVCViewTableCell();
                tmp_this_var1.Controller = this;
                tmp_this_var1.Id = "tblMainTable_trRowBottom_tdCell1";
                tmp_this_var1.ParentElement = this._tblMainTableTrRowBottom;
                MVCViewTableCell tmp_cellToInit = tmp_this_var1;
                // The child collection starts empty and ends up holding only the bottom buttons
                // element.
                tmp_cellToInit.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is stored in its field first, so the toolbar takes it as its parent.
                this._tblMainTableTrRowBottomTdCell1 = tmp_cellToInit;
                // After the buttons element is initialized, it is read from its field and added as
                // the cell's only child. If that field is still null, null is added.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                tmp_cellToInit.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
