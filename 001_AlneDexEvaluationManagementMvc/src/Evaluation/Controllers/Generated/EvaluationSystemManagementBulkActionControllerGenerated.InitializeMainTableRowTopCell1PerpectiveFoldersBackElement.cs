/*
 * Builds part of the bulk action page's view-element tree, creating each element once per
 * controller instance: a back link in the top row's perspective folders area, and the middle row
 * that holds a form table with its page-title and widget rows. Each Initialize method checks
 * whether its backing field is still default, creates the element with a fixed Id and a
 * ParentElement taken from its parent's field, then calls its children's initializers and adds
 * them to its Cells or ChildElements collection. A parent creates itself before it calls its
 * children, so a child's ParentElement is only set when the parent's initializer runs first. Later
 * calls find the field already set and reuse the existing element, and each virtual initializer
 * can be overridden to change one node.
 */
using System.Collections.Generic;
using AlneDex.EvaluationManagement.Framework.MarketplaceIntegration;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Authentication;
using Fenlalio.ReferenceData.Mvc.Controllers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Base Controller for EvaluationSystemManagementBulkActionController. Do *NOT* make changes directly to this file.
    /// </summary>
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackElement element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The back link is built only on the first call; the service action configuration at
            // the end of the method runs on every call.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == default(MVCViewLink))
            {
                #region For Sentence Translations
                // One wrapper supplies the help text, tooltip and visible text, so all three
                // always show the same "Cancel" value.
                StringValueWrapper cancelBtn = new StringValueWrapper("Cancel");
                #endregion

                // The constructor takes a dotted resource-style key, and the Id is the element's
                // path in the tree, with each level's name joined by underscores. The link hangs
                // under the perspective folders element, which must already be assigned when this
                // runs or ParentElement will be null. OpenInNewWindow is a delegate that always
                // yields false, so the link opens in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.nullCancel")//LnkBack
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = cancelBtn,
                    Title = cancelBtn,
                    Text = cancelBtn,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false;
                    })
                };

    // This block runs only if Text is a StringFormatValueWrapper. With the plain
    // StringValueWrapper assigned above it applies only if that type derives from the format
    // wrapper or an override replaces Text.
    if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
    {
        // Each format value becomes an object with an empty ValueIdentifier and the value itself,
        // or an empty string when the value has none. For values "A" and an empty one, the list
        // holds two entries with Value "A" and Value "".
        var textValueWrapperLnkBack = new List<object>();
        var valueLnkBack = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);

        foreach (var item in valueLnkBack.Values)
        {
            textValueWrapperLnkBack.Add(new { ValueIdentifier = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
        }

        // The list is serialized into the data-sentencevalues HTML attribute so the rendered link
        // carries its format arguments.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValueWrapperLnkBack);
    }

    // The click trigger is a redirect-to-referer trigger whose constructor receives a redirect to
    // the EvaluationSystemManagement Index action in this controller's area.
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
    (new MVCViewElementRedirectToActionTrigger
    {
        Controller = this,
        AreaName = AREA_NAME,
        ControllerName = "EvaluationSystemManagement",
        ActionName = "Index",
    })
    {
        // Referer is a delegate, so Model.PreviousContextUrl is read whenever the trigger calls
        // it, not when the link is built. A Model assigned after initialization is still used.
        Controller = this,
        Referer = () => { return this.Model.PreviousContextUrl; }
    }
    );
    }
 // The link is registered against the "EvaluationSystemManagement.Index" service action, which
 // ties it to the configuration for the action it redirects to.
 base.GetServiceActionConfiguration(new string[] { "EvaluationSystemManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleElement element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The middle row holds one cell, which contains the whole form.
            if (this._tblMainTableTrRowMiddle == default(MVCViewTableRow))
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()//R0
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };

                // The Cells collection must exist before the child is added, and the cell's
                // initializer runs before the Add so the field is no longer default when it is
                // added.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);//ContentHolder
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1Element element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The cell is created and assigned before its form child is built, so the form's
            // ParentElement points at this cell.
            if (this._tblMainTableTrRowMiddleTdCell1 == default(MVCViewTableCell))
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()//ContentHolder
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };

                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1TblFormElement element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The form table's child rows render in the order they are added below.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == default(MVCViewTable))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };

                // The rows come in this order: page title, search widget, first separator, title,
                // search-friendly text, grid, second separator. Reordering these pairs changes the
                // order of rows on the page. Each Initialize call must come before its Add, or a
                // default (null) element would be added.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowElement element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            // The page title row holds a single cell containing the title span.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == default(MVCViewTableRow))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()//TR_PageTitle
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);//TR_PageTitle_TD_Cell1
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1Element element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            // The cell is assigned before its initializer builds the title span, so the span's
            // ParentElement refers to it.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == default(MVCViewTableCell))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()//TR_PageTitle_TD_Cell1
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitleElement element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            // The help text and tooltip come from the perspective placeholder helpers under the
            // same "Title" key used for the text below.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == default(MVCViewSpan))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()//PageTitle
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };


                // The text is resolved after the span exists, because the span itself is passed to
                // the placeholder value helper along with the "Title" key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);//PageTitle
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle); //PageTitle
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowElement element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // The widget row holds one cell, which contains the search widget.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == default(MVCViewTableRow))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()//TR_SearchPlaceHolder
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // Same order as the other rows: create the collection, build the cell, then add
                // it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);//TR_SearchPlaceHolder_TD_Cell1
            }
        }

        /// <summary>
        /// Method used to initialize the _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Element element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == default(MVCViewTableCell))
            {
                // The "SingleTD" CSS class is set on this cell only; the other cells in this file
                // have no class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()//TR_SearchPlaceHolder_TD_Cell1
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                // The search widget is the cell's only child. Its initializer must assign the
                // widget field before the Add, or a default element would be added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

    }

}
