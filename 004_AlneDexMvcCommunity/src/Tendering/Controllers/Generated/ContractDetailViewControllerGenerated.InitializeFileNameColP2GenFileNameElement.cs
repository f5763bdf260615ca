/*
 * Builds the view elements for the contract detail view: one label and two links for each row of a
 * contract document list, and a table of signed-document information that is built once. The
 * per-row methods return a new element on every call, and the row index is appended to each Id so
 * that rows do not clash. The table, row, cell and label are kept in fields, and each one is
 * created only while its field is still null. Every parent is assigned to its field before it
 * initializes its children, because each child reads that field as its ParentElement and would
 * otherwise get null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Result;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for controller "ContractDetailView" in area "Tendering".
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Called once per document row with that row's index, and returns a new label each time;
        /// the index makes the Id unique, so row 3 gives "tdFileNameColP2Gen_lblFileName_3".
        /// </summary>
        public virtual MVCViewLabel InitializeFileNameColP2GenFileNameElement(MVCViewElement fileNameColColumn, DocumentModelValueNode item, int rowIdxContractDocument)
        {
            // ValueNode is a lambda that reads Name whenever it is asked, while Text is fixed now
            // and stays null when the item or its Name has no value.
            var element = new MVCViewLabel(null)
            {
                Controller = this,
                Id = String.Format("tdFileNameColP2Gen_lblFileName_{0}", rowIdxContractDocument),
                ValueNode = () => item.Value.Name,
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
                ParentElement = fileNameColColumn
            };

            // Text is only a StringFormatValueWrapper when the Name node is one. Each format value
            // becomes a pair with an empty Key, and a missing value becomes an empty string, so
            // values "a" and missing serialize to [{Key:"",Value:"a"},{Key:"",Value:""}] in
            // data-sentencevalues.
            if (element.Text is StringFormatValueWrapper)
            {
                var formatSentences = new List<Object>();
                var stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    formatSentences.Add(new
                    {
                        Key = String.Empty,
                        Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(formatSentences);
            }

            // Only an enabled Name node gets an identifier, and the identifier's Name is set to
            // the same string as the label Id, which ties the model node to this row's label.
            if (item.HasValue &&
                item.Value.Name != null &&
                item.Value.Name.IsEnabled)
            {
                var fileNameColidentifier = new MVCViewElementNodeIdentifier(item.Value.Name);

                fileNameColidentifier.Name = String.Format("tdFileNameColP2Gen_lblFileName_{0}", rowIdxContractDocument);

                item.Value.Name.NodeId = fileNameColidentifier;
            }
            return element;
        }

        /// <summary>
        /// Returns a new download link for one document row; its Id takes the row index as a
        /// suffix, as the file name label does.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadDocumentElement(MVCViewElement downloadColColumn, DocumentModelValueNode item, int rowIdxContractDocument)
        {
            const string viewDefinition = "Community.Tendering.ContractDetailView.lnkDownloadDocument@";
            // One wrapper instance is shared by HelpText, Title and Text, so all three show
            // "Download".
            var title = new StringValueWrapper("Download");
            var element = new MVCViewLink(viewDefinition)
            {
                Controller = this,
                Id = String.Format("lnkDownloadDocument_{0}", rowIdxContractDocument),
                ParentElement = downloadColColumn,

                HelpText = title,
                Title = title,
                Text = title,

                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                    (Boolean)(false)
                ),
            };

            // Serializes format values into data-sentencevalues by the same steps as the file name
            // label, and runs only when Text is a StringFormatValueWrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var formatSentences = new List<Object>();
                var stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    formatSentences.Add(new
                    {
                        Key = String.Empty,
                        Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(formatSentences);
            }

            // invocation refers to the element's OnClick collection, and the braces below only
            // limit the scope of the trigger variable.
            var invocation = element.OnClick;
            {
                // Clicking calls DownloadFinalDocument on this controller in AREA_NAME as an Ajax
                // GET, with BlockForm set while the request runs.
                var trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "ContractDetailView";
                trigger.ActionName = "DownloadFinalDocument";

                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = HttpVerbs.Get;

                trigger.Arguments = new MVCViewArgumentCollection(
                    new[]
                    {
                        new MVCViewArgument
                        {
                            // The documentId argument is the row item's Id node, so every row's
                            // link downloads its own document.
                            Name = "documentId",
                            Value = item.Value.Id
                        }
                    });
                invocation.Add(trigger);
                // Called after the trigger is added, with the action key
                // "ContractDetailView.DownloadFinalDocument", which matches the trigger's
                // controller and action.
                GetServiceActionConfiguration(
                    new string[]
                {
                    "ContractDetailView.DownloadFinalDocument",
                }, element);
            }

            return element;
        }

        /// <summary>
        /// Returns a new "(detail)" link for one document row. It is visible only while the row's
        /// Id has a value, and the IsVisible lambda is evaluated each time visibility is read
        /// rather than once here.
        /// </summary>
        public virtual MVCViewLink InitializeViewAttachmentDetailP3GenElement(MVCViewElement documentsDetailLinkColColumn, DocumentModelValueNode item, int rowIdxContractDocument)
        {
            const string viewDefinition = "Community.Tendering.ContractDetailView.lnkViewAttachmentDetailP3Gen@";
            var title = new StringValueWrapper("(detail)");
            var element = new MVCViewLink(viewDefinition)
            {
                Controller = this,
                Id = String.Format("lnkViewAttachmentDetailP3Gen_{0}", rowIdxContractDocument),
                CssClass = "btn-link Underline",
                IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                    (Boolean?)(item.Value.Id.HasValue)
                ),                
                ParentElement = documentsDetailLinkColColumn,

                HelpText = title,
                Title = title,
                Text = title,

                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                    (Boolean)(false)
                ),
            };

            // Serializes format values into data-sentencevalues by the same steps as the other row
            // elements.
            if (element.Text is StringFormatValueWrapper)
            {
                var formatSentences = new List<Object>();
                var stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    formatSentences.Add(new
                    {
                        Key = String.Empty,
                        Value = value.HasValue ? value.Value : String.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(formatSentences);
            }

            // Clicking opens the Detail action of DocumentDisplay in the Documents area as a popup
            // of 750 by 550, with scroll bars and resizing enabled.
            element.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Detail",

                PopupWidth = 750,
                PopupHeight = 550,

                ShowScrollBars = true,
                PopupResizable = true,

                Arguments = new MVCViewArgumentCollection(
                    new[]
                    {
                        new MVCViewArgument
                        {
                            // The popup receives the row's document Id, both process codes from
                            // the Model, showDownloadDocument fixed to false, and inCommunity
                            // taken from Model.IsFromContractNotice.
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument
                        {
                            Name = "processCodeBuyer",
                            Value = Model.ProcessCodeBuyer
                        },
                        new MVCViewArgument
                        {
                            Name = "processCodeSupplier",
                            Value = Model.ProcessCodeSupplier
                        },
                        new MVCViewArgument
                        {
                            Name = "showDownloadDocument",
                            Value = new BooleanValueWrapper(false)
                        },
                        new MVCViewArgument
                        {
                            Name = "inCommunity",
                            Value = Model.IsFromContractNotice
                        }
                    })
            });
            // The key "DocumentDisplay.Detail" names the same controller and action as the popup
            // trigger above.
            GetServiceActionConfiguration(
                        new string[]
                    {
                        "DocumentDisplay.Detail",
                    }, element);
            return element;
        }

        /// <summary>
        /// Initialize or create the view element "fdsContractTemplateSectionP2GenTblDocumentsSignedTable" if it has not already been initialized.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableElement()
        {
            // Once the field is set, later calls do nothing, so the table and its rows are built
            // only once for each controller instance.
            if (_fdsContractTemplateSectionP2GenTblDocumentsSignedTable == null)
            {
                // The table goes into its field before its rows are initialized, because each row
                // reads this field as its ParentElement.
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable",
                    ParentElement = _fdsContractTemplateSectionP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The order of the Add calls sets the order of the rows: the documents-signed row
                // comes first and the contract-signature row comes second.
                InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowElement();
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTable.ChildElements.Add(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow);
                InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowElement();
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTable.ChildElements.Add(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow);
            }
        }

        /// <summary>
        /// Initialize or create the view element "trDocumentsSignedRow" if it has not already been initialized.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowElement()
        {
            // Skips construction once the row exists. Calling this before the table field is set
            // would leave the row's ParentElement null.
            if (_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow == null)
            {
                // The row is shown only while
                // Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier has a value, and
                // this check runs again each time IsVisible is read.
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        (Boolean?)(Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier.HasValue)
                    ),
                    ParentElement = _fdsContractTemplateSectionP2GenTblDocumentsSignedTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Each cell is initialized and then added, so the cells appear in the order 1, 2,
                // 3. Each cell method needs this row field to be assigned already.
                InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell1Element();
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow.Cells.Add(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell1);
                InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell2Element();
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow.Cells.Add(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2);
                InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell3Element();
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow.Cells.Add(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell3);
            }
        }

        /// <summary>
        /// Initialize or create the view element "tdDocumentsSignedCell1" if it has not already been initialized.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell1Element()
        {
            // The null guard makes repeated calls return without rebuilding the cell or its label.
            if (_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell1 == null)
            {
                // The cell carries the "Label" CSS class and holds the documents-signed label as
                // its only child element.
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell1",
                    CssClass = "Label",
                    ParentElement = _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The label method reads this cell field for its ParentElement, so it must run
                // after the cell is assigned.
                InitializeDocumentsSignedLabelElement();
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell1.ChildElements.Add(_lblDocumentsSignedLabel);
            }
        }

        /// <summary>
        /// Initialize or create the view element "lblDocumentsSignedLabel" if it has not already been initialized.
        /// </summary>
        public virtual void InitializeDocumentsSignedLabelElement()
        {
            // The label is created only once and stays in its field for later calls.
            if (_lblDocumentsSignedLabel == null)
            {
                // Unlike the per-row links, this view definition has no trailing "@" and the Id
                // has no row suffix, because only one such label exists.
                const string viewDefinition = "Community.Tendering.ContractDetailView.lblDocumentsSignedLabel";
                // The same wrapper fills HelpText, Title and Text, so the tooltip and the visible
                // caption share this sentence.
                var title = new StringValueWrapper("Contract Documents are Signed by Buyer and Supplier:");
                _lblDocumentsSignedLabel = new MVCViewLabel(viewDefinition)
                {
                    Controller = this,
                    Id = "lblDocumentsSignedLabel",
                    ParentElement = _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell1,

                    HelpText = title,
                    Title = title,
                    Text = title,
                };
                // Uses the same serialization as the row elements, but writes it onto the
                // field-held label instead of a local element.
                if (_lblDocumentsSignedLabel.Text is StringFormatValueWrapper)
                {
                    var formatSentences = new List<Object>();
                    var stringFormatValueWrapper = _lblDocumentsSignedLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        formatSentences.Add(new
                        {
                            Key = String.Empty,
                            Value = value.HasValue ? value.Value : String.Empty
                        });
                    }
                    _lblDocumentsSignedLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(formatSentences);
                }
            }
        }
    }
}
