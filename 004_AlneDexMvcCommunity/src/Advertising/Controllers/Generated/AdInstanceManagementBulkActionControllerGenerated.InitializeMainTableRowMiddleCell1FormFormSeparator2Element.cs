/*
 * Builds part of the page's element tree for the bulk-action screen: the second separator row of
 * the form, the bottom row and its button toolbar, and that toolbar's Activate and Deactivate
 * buttons. Each method creates its element only when the backing field is still null and then
 * calls the methods for its children, so a parent must exist before a child points to it. The
 * bottom toolbar takes its selection from the top perspective-folder toolbar, so that one must
 * already be built. Each button sends an Ajax POST with the rows chosen in the result grid and the
 * current search context.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Filters;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Common;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    using AlneDex.Mvc.Community.Advertising.Models;

    /// <summary>
    /// AdInstanceManagementBulkAction controller generated class.
    /// </summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        /// <summary>
        /// This method initializes the FormSeparator2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check makes a repeated call do nothing, so the row and its one cell are
            // built and linked only once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // ParentElement takes whatever the form-table field holds right now, so the form
                // table should be built before this method runs or the row gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The cell collection must exist before the child method runs, because the Add
                // below writes into it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // The child method runs after this row's field is set, so the new cell's
                // ParentElement refers to this row and not to null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // Because the Add sits inside the null branch, a second call cannot add the same
                // cell twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// This method initializes the tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // A cell is created only once; it has no child elements and only carries the separator
            // CSS class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };

            }
        }

        /// <summary>
        /// This method initializes the trRowBottom element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Same lazy pattern as the rows above: build once, then build and attach the single
            // cell.
            if (_tblMainTableTrRowBottom == null)
            {
                // The parent is the main table field, which must already be set for the link to be
                // non-null.
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };

                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                // The cell is built here and then added, so the row owns exactly one cell.
                this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// This method initializes the tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };

                // This cell holds generic child elements, not table cells, so its collection is
                // created before the toolbar is built and added.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The toolbar built here gets this cell as its parent, which works only because
                // the cell field was assigned just above.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// This method initializes the tbDivBottomButtonsDiv element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // Everything in this block, including the call to the override hook at its end, runs
            // once, when the toolbar field is first set.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are read from the top perspective-folder toolbar
                // when this runs. That toolbar must already exist, or this line throws a
                // NullReferenceException.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => 
                    {
                        // The label is returned as given, with no lookup by folder name. For
                        // example, a folder named X with label "Active" shows "Active".
                        return new StringValueWrapper(folderLabel);
                    },
                };

                // The left-hand collection holds only the Back link and must exist before that
                // link is added.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

                // Right-hand elements are added in this order: Activate, Deactivate, Delete, then
                // Close pop-up.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                // The close button is the last element added. The hook call after it therefore
                // sees all five buttons already in place.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

                // Initialize toolbar elements if this method is overridden.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// This method initializes the btnTopActivate element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // Only the first call builds the button; later calls leave the existing button and its
            // click trigger unchanged.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // One wrapper object serves as both the tooltip and the caption, so both show the
                // same text.
                StringValueWrapper helpText = new StringValueWrapper("Activate");

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate is run each time visibility is read, so the button tracks
                        // the current perspective. It is shown only in the Activate perspective.
                        return (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate);
                    }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                    HelpText = helpText, 
                    Text = helpText,
                };
                
                // Only a format-style text has placeholder values; in that case they are exposed
                // to the client as a data attribute.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var sentencevalues = new List<object>();
                    var sentencevaluesWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                    
                    foreach (var value in sentencevaluesWrapper.Values)
                    {
                        // Each value becomes an object with an empty Id and the value, or an empty
                        // string when it has none. Values "5" and a missing one give
                        // [{Id:"",Value:"5"},{Id:"",Value:""}].
                        sentencevalues.Add(new
                        {
                            Id = String.Empty,
                            Value = (value.HasValue ? value.Value : String.Empty),
                        });
                    }
                    
                    // JsonHelper serializes the list in a form meant for an HTML attribute value.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
            
                // A click posts by Ajax to ActivateAdInstances and blocks the form while the
                // request runs. Perspective, initAction and campaignId are read now, at build
                // time, unlike IsVisible, which is checked each time.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagementBulkAction",
                    ActionName = "ActivateAdInstances",
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                        {
                            
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                            MultiSelection = true, 
                        }},
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "campaignId", Value = Model.SearchCriteria.Value.CampaignId },
                    }
                });
                
                // Service action settings for the ActivateAdInstances key are applied to the
                // button after its trigger has been attached.
                this.GetServiceActionConfiguration(new string[] { "AdInstanceManagementBulkAction.ActivateAdInstances" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }

        /// <summary>
        /// This method initializes the btnTopDeactivate element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // Same lazy build as the Activate button, but it shows only in the Deactivate
            // perspective and posts to DeactivateAdInstances.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Deactivate");

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // This is checked each time visibility is read, so the button hides once
                        // the model's perspective is no longer Deactivate.
                        return (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate);
                    }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                    HelpText = helpText, 
                    Text = helpText,
                };
                
                // When the shared caption is a format wrapper, each placeholder value is written
                // with an empty Id, and a missing value becomes an empty string.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var sentencevalues = new List<object>();
                    var sentencevaluesWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                    
                    foreach (var value in sentencevaluesWrapper.Values)
                    {
                        sentencevalues.Add(new
                        {
                            Id = String.Empty,
                            Value = (value.HasValue ? value.Value : String.Empty),
                        });
                    }
                    
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
            
                // The selection argument asks for every selected row of the result grid, since
                // MultiSelection is true. The other three arguments hold the model values read
                // when the button was built.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagementBulkAction",
                    ActionName = "DeactivateAdInstances",
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                        {
                            
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                            MultiSelection = true, 
                        }},
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "campaignId", Value = Model.SearchCriteria.Value.CampaignId },
                    }
                });
                
                // The service action settings for the deactivate action key are applied last,
                // after the button is fully set up.
                this.GetServiceActionConfiguration(new string[] { "AdInstanceManagementBulkAction.DeactivateAdInstances" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
    }
}
