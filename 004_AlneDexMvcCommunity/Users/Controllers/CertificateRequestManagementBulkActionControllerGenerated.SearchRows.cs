// The part's own code that no file holds: the certificate request management bulk action's search links (back to simple search,
// advanced search) and the form's first separator and title row (with the advanced and quick search titles), which its form and
// search widget (piece 4) build by these names; written as the certificate request management (its generated piece 6) builds its own.
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated
    {

        public virtual void InitializeCollapseFieldsElement()
        {
            if (this._lnkCollapseFields != null)
                return;
            StringValueWrapper stringValueWrapper = new StringValueWrapper("(Back to simple search)");
            this._lnkCollapseFields = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.lnkCollapseFields")
            {
                Controller = (MVCControllerBase)this,
                Id = "lnkCollapseFields",
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper,
                OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false))
            };
            if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                foreach (IValueWrapper<string> valueWrapper in (this._lnkCollapseFields.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._lnkCollapseFields).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
            this._lnkCollapseFields.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams") } })
            });
            this._lnkCollapseFields.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams") } })
            });
            this.GetServiceActionConfiguration(new List<string>()
            {
        "toggleadvancedsearch"
            }, (MVCViewElement)this._lnkCollapseFields);
            this.ViewData["lnkCollapseFields"] = (object)this._lnkCollapseFields;
        }

        public virtual void InitializeAdvancedSearchElement()
        {
            if (this._lnkAdvancedSearch != null)
                return;
            StringValueWrapper stringValueWrapper = new StringValueWrapper("(Advanced search)");
            this._lnkAdvancedSearch = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.lnkAdvancedSearch")
            {
                Controller = (MVCControllerBase)this,
                Id = "lnkAdvancedSearch",
                CssClass = "AdvancedSearchText",
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper,
                OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false))
            };
            if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                foreach (IValueWrapper<string> valueWrapper in (this._lnkAdvancedSearch.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._lnkAdvancedSearch).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
            this._lnkAdvancedSearch.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams") } })
            });
            this._lnkAdvancedSearch.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams") } })
            });
            this.GetServiceActionConfiguration(new List<string>()
            {
        "toggleadvancedsearch"
            }, (MVCViewElement)this._lnkAdvancedSearch);
            this.ViewData["lnkAdvancedSearch"] = (object)this._lnkAdvancedSearch;
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblForm,
                Cells = new MVCViewTableCellCollection()
            };
            this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
            };
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblForm,
                Cells = new MVCViewTableCellCollection()
            };
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                CssClass = "GridTitle",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null)
                return;
            StringValueWrapper stringValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => new bool?(object.Equals((object)base.Model.SearchExecuted.Value.Value, (object)true)))),
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper
            };
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                foreach (IValueWrapper<string> valueWrapper in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null)
                return;
            StringValueWrapper stringValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => new bool?(object.Equals((object)base.Model.SearchExecuted.Value.Value, (object)true)))),
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper
            };
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                foreach (IValueWrapper<string> valueWrapper in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
        }
    }
}
