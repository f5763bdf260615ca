// Stand-in for the product's own code: the pieces of the generated bidders replies list item detail controller that the first
// commit's pieces call but do not hold (their fields are declared there): the label of a document's extra information, the row of
// the documents' buttons (the download of all the documents), the building of the page's elements (its main form), the page's bottom row (its toolbar with the close button) and the
// paging and ordering of the documents' grid. Texts answer their sentence codes (no text is made up).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class BiddersRepliesListItemsDetailControllerGenerated
    {
        private const string SentencePrefix = "BusinessLine.Tendering.BiddersRepliesListItemsDetail.";

        // The page's elements: its main form, with all it holds.
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
        }

        // The label of a document's extra information (the controller shows it when the document carries its tag).
        public virtual MVCViewSpan InitializeExtraInformationLabelElement(MVCViewElement extraInformationColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
        {
            return new MVCViewSpan(SentencePrefix + "spnExtraInformationLabel@")
            {
                Controller = this,
                Id = String.Format("spnExtraInformationLabel_{0}", rowIdxReplyDocuments),
                ParentElement = extraInformationColumn,
                Text = new StringValueWrapper(SentencePrefix + "spnExtraInformationLabel")
            };
        }

        // The row under the documents' grid: its buttons, the download of all the documents.
        public virtual void InitializeReplyDocumentsP2GenHeaderTableButtonsElement()
        {
            if (_fdsReplyDocumentsP2GenTblHeaderTableTrButtons != null)
                return;
            _fdsReplyDocumentsP2GenTblHeaderTableTrButtons = new MVCViewTableRow { Controller = this, Id = "fdsReplyDocumentsP2Gen_tblHeaderTable_trButtons", ParentElement = _fdsReplyDocumentsP2GenTblHeaderTable, Cells = new MVCViewTableCellCollection() };
            _fdsReplyDocumentsP2GenTblHeaderTableTrButtonsTdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsReplyDocumentsP2Gen_tblHeaderTable_trButtons_tdCell1", ParentElement = _fdsReplyDocumentsP2GenTblHeaderTableTrButtons, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            _fdsReplyDocumentsP2GenTblHeaderTableTrButtons.Cells.Add(_fdsReplyDocumentsP2GenTblHeaderTableTrButtonsTdCell1);
            _divButtons = new MVCViewDiv { Controller = this, Id = "divButtons", ParentElement = _fdsReplyDocumentsP2GenTblHeaderTableTrButtonsTdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            _fdsReplyDocumentsP2GenTblHeaderTableTrButtonsTdCell1.ChildElements.Add(_divButtons);
            StringValueWrapper text = new StringValueWrapper(SentencePrefix + "btnDownloadAllGen");
            _btnDownloadAllGen = new MVCViewButton(SentencePrefix + "btnDownloadAllGen") { Controller = this, Id = "btnDownloadAllGen", ParentElement = _divButtons, HelpText = text, Title = text, Text = text };
            _btnDownloadAllGen.OnClick.Add(new MVCViewElementCallActionTrigger { Method = HttpVerbs.Get, AreaName = AREA_NAME, ControllerName = "BiddersRepliesListItemsDetail", ActionName = "DownloadAll", UseAjax = true, BlockForm = true });
            GetServiceActionConfiguration(new[] { "BiddersRepliesListItemsDetail.DownloadAll" }, _btnDownloadAllGen);
            _divButtons.ChildElements.Add(_btnDownloadAllGen);
        }

        // The page's bottom row: a second toolbar with its own close button, as the top one.
        public virtual void InitializeRenderElementRow3Element()
        {
            if (_tblRenderElementTrRow3 != null)
                return;
            _tblRenderElementTrRow3 = new MVCViewTableRow { Controller = this, Id = "tblRenderElement_trRow3", ParentElement = _tblRenderElement, Cells = new MVCViewTableCellCollection() };
            _tblRenderElementTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblRenderElement_trRow3_tdCell1", ParentElement = _tblRenderElementTrRow3, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            _tblRenderElementTrRow3.Cells.Add(_tblRenderElementTrRow3TdCell1);
            _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
            {
                Controller = this,
                Id = "tblRenderElement_trRow3_tdCell1_tbToolBarPlaceHolder",
                ParentElement = _tblRenderElementTrRow3TdCell1,
                DefaultSelected = ToolBarEnum.ClosePopUp,
                Selected = () => GetToolBarSelectedItem(),
                ReleaseName = "BusinessLine",
                TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                RightElements = new MVCViewElementCollection()
            };
            _tblRenderElementTrRow3TdCell1.ChildElements.Add(_tblRenderElementTrRow3TdCell1TbToolBarPlaceHolder);
            StringValueWrapper text = new StringValueWrapper(SentencePrefix + "tblRenderElement_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp");
            _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(SentencePrefix + "tblRenderElement_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp")
            {
                Controller = this,
                Id = "tblRenderElement_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
                ParentElement = _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolder,
                HelpText = text,
                Title = text,
                Text = text
            };
            _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblRenderElementTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
        }

        // Redraws the documents' grid at the page asked for.
        protected virtual ActionResult ReplyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            RenderReplyDocuments(pageNumber);
            return new EmptyResult();
        }

        // Orders the documents by the column asked for (its header id; "desc" for the descending order) and redraws the grid from its first page.
        protected virtual ActionResult ReplyDocumentsOrderByInternal(string columnId, string sort)
        {
            Func<DocumentModel, object> keyOf;
            switch ((columnId ?? string.Empty).Replace("grdReplyDocuments_th", string.Empty))
            {
                case "Envelope": keyOf = document => GetEnvelopeName(new DocumentModelValueNode(document)); break;
                case "Signed": keyOf = document => document.IsSigned.Value; break;
                default: keyOf = document => document.Name.Value; break; // DocumentName
            }
            if (Model.ReplyDocuments.HasValue)
            {
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.ReplyDocuments.Value.OrderByDescending(row => keyOf(row.Value)).ToList()
                    : Model.ReplyDocuments.Value.OrderBy(row => keyOf(row.Value)).ToList();
                var ordered = new NodeBase<DocumentModelValueNode>();
                ordered.AddChildNodes(rows);
                Model.ReplyDocuments.Value = ordered;
            }
            RenderReplyDocuments(0);
            return new EmptyResult();
        }

        private void RenderReplyDocuments(int pageNumber)
        {
            InitializeReplyDocumentsElement();
            if (_grdReplyDocuments.ActivePaginator != null)
                _grdReplyDocuments.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdReplyDocuments.Render(writer);
            }
        }
    }
}
