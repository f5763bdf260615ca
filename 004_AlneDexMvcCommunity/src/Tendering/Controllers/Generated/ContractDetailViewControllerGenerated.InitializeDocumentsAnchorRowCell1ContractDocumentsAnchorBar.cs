using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the Generated base class for ContractDetailViewController.
    /// It extends the CommunityControllerBase class and contains the generated.
    /// Initializer methods for the different MVCViewElement implementations which has been defined in the Xml view definition.
    /// The base controller implements the IController interface to handle request and produce an output response.
    /// This base controller is used to provide the container firstly which will act as the host for the view.
    /// The container is composed of a series of div, table and span elements to describe its layout.
    /// Also it provide the view elements which defines the view content.
    /// It use a Model of the base type ContractDetailViewModel
    /// <br />
    /// View:
    ///      Community/Tendering/ContractDetailView
    /// Designer path:
    ///      //Views/Community/Tendering/ContractDetailView
    /// </summary>
    /// <see cref="CommunityControllerBase"/>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region ViewElements Initializers - Container

        /// <summary>
        /// Initializes the MVCViewAnchorBar ancbarContractDocumentsAnchorBar element.
        /// The ancbarContractDocumentsAnchorBar is created only if it has not been created before.
        /// It's being reused through the whole life cycle.
        /// <br />
        /// The ancbarContractDocumentsAnchorBar will be initialized with the following property values:
        /// <code>
        /// Controller  = this;
        /// Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBar";
        /// CssClass = "AnchorContainer";
        /// ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1;
        /// HelpText = "Back To Top";
        /// Title = "Back To Top";
        /// GoToTop // Will use an automatically generated the "GoToTopLink"
        ///     {
        ///         Id = "GoToTop";
        ///         CssClass = "AnchorLink";
        ///         Text = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue);
        ///         Href = "#Top";
        ///     };
        /// Anchor // Will use an automatically generated the "ContractDocumentsAnchor"
        ///     {
        ///         Id = "ContractDocumentsAnchor";
        ///         CssClass = "AnchorLabel";
        ///         Name = "ContractDocuments";
        ///         Text = "Contract Documents";
        ///     };
        /// <br />
        /// </code>
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractDocumentsAnchorRowCell1ContractDocumentsAnchorBarElement()
        {
            // Every initializer here first checks whether its element already exists and builds it
            // only once; later calls do nothing, so property values set on a later call are never
            // applied.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar == null)
            {
                // A single wrapper instance is shared by HelpText and Title, so changing the value
                // through one of them also changes the other.
                var helpTextWrapper = new StringValueWrapper("Back To Top");

                // The GoToTop link points at "#Top" and the anchor name "ContractDocuments" is the
                // fragment other links can target. The link text comes from the global sentence,
                // falling back to its default value.
                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar =
                    new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBarContractDocumentsAnchor")
                    {
                        Controller = this,
                        Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBar",
                        CssClass = "AnchorContainer",
                        ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1,
                        HelpText = helpTextWrapper,   
								Title = helpTextWrapper,
                      GoToTop = new MVCViewLink()
                                       {
                          Id = "GoToTop",
                          CssClass = "AnchorLink",
                          Text = new StringValueWrapper()
                                       {
                              Value = this.GetGlobalSentenceValue(
                                  MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop,
                                  MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue)
                          },
                          Href = new StringValueWrapper()
                                       {
                              Value = ("#Top")
                          },
                      },
												Anchor = new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBarContractDocumentsAnchor")
                      {
                          Id = "ContractDocumentsAnchor",
                          CssClass = "AnchorLabel",
                          Name = new StringValueWrapper("ContractDocuments"),
                          Text = new StringValueWrapper("Contract Documents"),
                      },
                    };
            }
        }

        #endregion

        #region ViewElements Initializers - View Content

        /// <summary>
        /// Initializes the MVCViewTableRow trContractDocumentsRow element and it's declared children.
        /// The trContractDocumentsRow is created only if it has not been created before.
        /// It's being reused through the whole life cycle.
        /// <br />
        /// The trContractDocumentsRow will be initialized with the following property values:
        /// <code>
        /// Controller  = this;
        /// Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsRow";
        /// ParentElement = _tblContainerTrContentRowTdCell1TblForm;
        /// </code>
        /// The trContractDocumentsRow Cells will be initialized:
        /// <code>
        /// Cells = new MVCViewTableCellCollection
        /// {
        ///    tdCell1,
        /// };
        /// </code>
        /// <br />
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractDocumentsRowElement()
        {
            // The row is created before its cell, because the cell initializer reads this field as
            // its ParentElement. Calling the cell initializer first would leave the cell with a
            // null parent.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsRow",
                    ParentElement = _tblContainerTrContentRowTdCell1TblForm,
                };

                // The collection must exist before the child initializer runs, since the created
                // cell is added to it straight after.
                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow.Cells = new MVCViewTableCellCollection();
                InitializeContainerContentRowCell1FormContractDocumentsRowCell1Element();

                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow.Cells.Add(
                    _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell tdCell1 element and it's declared children.
        /// The tdCell1 is created only if it has not been created before.
        /// It's being reused through the whole life cycle.
        /// <br />
        /// The tdCell1 will be initialized with the following property values:
        /// <code>
        /// Controller  = this;
        /// Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsRow_tdCell1";
        /// ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow;
        /// </code>
        /// The tdCell1 ChildElements will be initialized:
        /// <code>
        /// ChildElements = new MVCViewElementCollection&lt;MVCViewElement&gt;
        /// {
        ///    fdsContractTemplateSectionP2Gen,
        ///    brkContractTemplateBreak,
        /// };
        /// </code>
        /// <br />
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractDocumentsRowCell1Element()
        {
            // Children are added in order, with the field set before the separator break, which
            // fixes their render order.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1 == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsRow_tdCell1",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow,
                };

                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set reads this cell field as its parent, so this cell must already be
                // assigned at this point.
                InitializeContractTemplateSectionP2GenElement();

                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1.ChildElements.Add(
                    _fdsContractTemplateSectionP2Gen);
                // The break follows the field set so that it renders below the section.
                InitializeContainerContentRowCell1FormContractDocumentsRowCell1ContractTemplateBreakElement();

                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1.ChildElements.Add(
                    _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1BrkContractTemplateBreak);
            }
        }

        /// <summary>
        /// Initializes the MVCViewFieldSet fdsContractTemplateSectionP2Gen element and it's declared children.
        /// The fdsContractTemplateSectionP2Gen is created only if it has not been created before.
        /// It's being reused through the whole life cycle.
        /// <br />
        /// The fdsContractTemplateSectionP2Gen will be initialized with the following property values:
        /// <code>
        /// Controller  = this;
        /// Id = "fdsContractTemplateSectionP2Gen";
        /// ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1;
        /// HelpText = "Contract Document Template";
        /// Title = "Contract Document Template";
        /// Legend = "Contract Document Template";
        /// SentenceCode = "Community.Tendering.ContractDetailView.fdsContractTemplateSectionP2Gen.ScreenElementHelpText"
        /// </code>
        /// The fdsContractTemplateSectionP2Gen ChildElements will be initialized:
        /// <code>
        /// ChildElements = new MVCViewElementCollection&lt;MVCViewElement&gt;
        /// {
        ///    grdContractDocument,
        ///    tblDocumentsSignedTable,
        /// };
        /// </code>
        /// <br />
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenElement()
        {
            if (_fdsContractTemplateSectionP2Gen == null)
            {
                // One wrapper backs HelpText, Title and Legend, so all three always show the same
                // text. SentenceCode names the sentence that holds this element's help text.
                var helpTextWrapper = new StringValueWrapper("Contract Document Template");

                _fdsContractTemplateSectionP2Gen = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsContractTemplateSectionP2Gen")
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1,
                    HelpText = helpTextWrapper,   
								Title = helpTextWrapper,
                    Legend = helpTextWrapper,   
								SentenceCode = "Community.Tendering.ContractDetailView.fdsContractTemplateSectionP2Gen.ScreenElementHelpText",
                };

                _fdsContractTemplateSectionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid must be assigned before being added; an unassigned field would add null
                // to ChildElements. The grid comes first, then the signed documents table.
                InitializeContractDocumentElement();

                _fdsContractTemplateSectionP2Gen.ChildElements.Add(
                    _grdContractDocument);
                InitializeContractTemplateSectionP2GenDocumentsSignedTableElement();

                _fdsContractTemplateSectionP2Gen.ChildElements.Add(
                    _fdsContractTemplateSectionP2GenTblDocumentsSignedTable);
            }
        }

        /// <summary>
        /// Initializes the MVCViewGrid grdContractDocument element and it's declared children.
        /// The grdContractDocument is created only if it has not been created before.
        /// It's being reused through the whole life cycle.
        /// <br />
        /// The grdContractDocument will be initialized with the following property values:
        /// <code>
        /// Controller  = this;
        /// Id = "grdContractDocument";
        /// ValueNode = () => Model.ContractFinalDocuments;
        /// ParentElement = _fdsContractTemplateSectionP2Gen;
        /// HelpText = "";
        /// Title = "";
        /// TableCssClass = "FenlalioGrid";
        /// IsSelectable = false;
        /// </code>
        /// The grdContractDocument HeaderColumns will receive:
        /// <code>
        ///    new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDescriptionCol1P2Gen@")
        ///    {
        ///        Id = "grdContractDocument_thDescriptionCol",
        ///        Text = "Description",
        ///        DisplayOrderBy = false,
        ///    },
        ///    new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdFileNameColP2Gen@")
        ///    {
        ///        Id = "grdContractDocument_thFileNameCol",
        ///        Text = "File Name",
        ///        DisplayOrderBy = false,
        ///    },
        ///    new MVCViewGridHeaderColumn ()
        ///    {
        ///        Id = "grdContractDocument_thDownloadCol",
        ///        Text = "",
        ///        DisplayOrderBy = false,
        ///        Width = new Unit("5%"),
        ///    },
        ///    new MVCViewGridHeaderColumn ()
        ///    {
        ///        Id = "grdContractDocument_thDocumentsDetailLinkCol",
        ///        Text = "",
        ///        DisplayOrderBy = false,
        ///        Width = new Unit("5%"),
        ///    },
        /// </code>
        /// </summary>
        public virtual void InitializeContractDocumentElement()
        {
            if (_grdContractDocument == null)
            {
                // An empty wrapper means the grid shows neither help text nor title.
                var helpTextWrapper = new StringValueWrapper("");

                // IsSelectable is false, so rows do not get selection controls.
                _grdContractDocument =
                    new MVCViewGrid("Community.Tendering.ContractDetailView.grdContractDocument")
                    {
                        Controller = this,
                        Id = "grdContractDocument",
                        ValueNode = () => Model.ContractFinalDocuments,
                        ParentElement = _fdsContractTemplateSectionP2Gen,
                        HelpText = helpTextWrapper,   
								Title = helpTextWrapper,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = false,
                    };

                // Only the two text columns carry a sentence code; the two link columns have empty
                // header text. DisplayOrderBy false means no header offers sorting.
                _grdContractDocument.HeaderColumns.Add(
                        new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDescriptionCol1P2Gen@")
                        {
                            Id = "grdContractDocument_thDescriptionCol",
                            Text = new StringValueWrapper("Description"),
                            DisplayOrderBy = false,
                        });
                _grdContractDocument.HeaderColumns.Add(
                        new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdFileNameColP2Gen@")
                        {
                            Id = "grdContractDocument_thFileNameCol",
                            Text = new StringValueWrapper("File Name"),
                            DisplayOrderBy = false,
                        });
                _grdContractDocument.HeaderColumns.Add(
                        new MVCViewGridHeaderColumn ()
                        {
                            Id = "grdContractDocument_thDownloadCol",
                            Text = new StringValueWrapper(""),
                            DisplayOrderBy = false,
                            Width = new Unit("5%"),
                        });
                _grdContractDocument.HeaderColumns.Add(
                        new MVCViewGridHeaderColumn ()
                        {
                            Id = "grdContractDocument_thDocumentsDetailLinkCol",
                            Text = new StringValueWrapper(""),
                            DisplayOrderBy = false,
                            Width = new Unit("5%"),
                        });
                    {
                        // One row is built per item of Model.ContractFinalDocuments;
                        // rowIdxContractDocument is the item's position and becomes the suffix of
                        // the per-row element Ids, so two rows never share an Id. For example, the
                        // third document yields a description label with Id
                        // "tdDescriptionCol1P2Gen_lblDescription_2" when the index counts from
                        // zero.
                        var rowCreatorContractDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>(
                            (rowIdxContractDocument, item) =>
                            {
                                var row = new MVCViewGridRow(_grdContractDocument, rowIdxContractDocument)
                                {
                                    Controller = this,
                                };
                                // Each row copies the grid's visibility at the time the row is
                                // built. If the grid's IsVisible changes after rows exist, those
                                // rows keep the old value.
                                row.IsVisible = _grdContractDocument.IsVisible;

                                // Each column's HeaderId must equal the Id of a header column
                                // added above; that match pairs the cell with its header. The cell
                                // Ids repeat on every row, so only the inner element Ids carry the
                                // row index.
                                var descriptionColumn = new MVCViewGridColumn(row)
                                {
                                    Id = "grdContractDocumenttd_thDescriptionCol",
                                    HeaderId = "grdContractDocument_thDescriptionCol",
                                };
                                row.Columns.Add(descriptionColumn);
                                // Columns are added in the same order as the header columns:
                                // description, file name, download, detail link. Reordering either
                                // list without the other misaligns cells and headers.
                                descriptionColumn.Elements.Add(
                                    InitializeDescriptionCol1P2GenDescriptionElement(descriptionColumn, item, rowIdxContractDocument));

                                var fileNameColumn = new MVCViewGridColumn(row)
                                {
                                    Id = "grdContractDocumenttd_thFileNameCol",
                                    HeaderId = "grdContractDocument_thFileNameCol",
                                };
                                row.Columns.Add(fileNameColumn);
                                fileNameColumn.Elements.Add(
                                    InitializeFileNameColP2GenFileNameElement(fileNameColumn, item, rowIdxContractDocument));

                                var downloadColumn = new MVCViewGridColumn(row)
                                {
                                    Id = "grdContractDocumenttd_thDownloadCol",
                                    HeaderId = "grdContractDocument_thDownloadCol",
                                    Width = new Unit("5%"),
                                };
                                row.Columns.Add(downloadColumn);
                                downloadColumn.Elements.Add(
                                    InitializeDownloadDocumentElement(downloadColumn, item, rowIdxContractDocument));

                                var documentsDetailLinkColumn = new MVCViewGridColumn(row)
                                {
                                    Id = "grdContractDocumenttd_thDocumentsDetailLinkCol",
                                    HeaderId = "grdContractDocument_thDocumentsDetailLinkCol",
                                    Width = new Unit("5%"),
                                };
                                row.Columns.Add(documentsDetailLinkColumn);
                                documentsDetailLinkColumn.Elements.Add(
                                    InitializeViewAttachmentDetailP3GenElement(documentsDetailLinkColumn, item, rowIdxContractDocument));

                                return row;
                            });
                        // The row creator is bound to the Model.ContractFinalDocuments instance
                        // read at this moment, while ValueNode above is a lambda read later.
                        // Because the grid is created only once, replacing
                        // Model.ContractFinalDocuments with a new instance afterwards leaves the
                        // row creator on the old collection.
                        _grdContractDocument.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(
                            Model.ContractFinalDocuments, rowCreatorContractDocument);
                    }       if (!object.ReferenceEquals(Model.ContractFinalDocuments, null) && Model.ContractFinalDocuments.IsEnabled)
                        {
                            var thisAttribute = new MVCViewElementNodeIdentifier(Model.ContractFinalDocuments);

                            thisAttribute.Name = "grdContractDocument";

                            Model.ContractFinalDocuments.NodeId = thisAttribute;
                        }                }
        }

        /// <summary>
        /// Initializes the MVCViewLabel DescriptionCol1P2GenDescription element.
        /// The DescriptionCol1P2GenDescription is created only if it has not been created before.
        /// It's being reused through the whole life cycle.
        /// <br />
        /// The DescriptionCol1P2GenDescription will be initialized with the following property values:
        /// <code>
        /// Controller  = this;
        /// Id = string.Format("tdDescriptionCol1P2Gen_lblDescription_{0}", rowIdxContractDocument);
        /// Text = FillGridContractDocumentDescription(item);
        /// ParentElement = descriptionColColumn;
        /// </code>
        /// </summary>
        public virtual MVCViewLabel InitializeDescriptionCol1P2GenDescriptionElement(MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxContractDocument)
        {
            // Unlike the container elements, this label is created anew on every call and is not
            // cached in a field. Its Text comes from FillGridContractDocumentDescription for the
            // row item.
            var descriptionCol1P2GenDescription = new MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("tdDescriptionCol1P2Gen_lblDescription_{0}", rowIdxContractDocument),
                Text = FillGridContractDocumentDescription(item),
                ParentElement = descriptionColColumn,
            };

            // A StringFormatValueWrapper carries format values that are written out as JSON in the
            // data-sentencevalues attribute so that client code can rebuild the sentence. A plain
            // wrapper gets no such attribute.
            if (descriptionCol1P2GenDescription.Text is StringFormatValueWrapper)
            {
                var lstDescriptionCol1P2GenDescriptionSentenceValues = new List<object>();
                var descriptionCol1P2GenDescriptionValueWrapper = descriptionCol1P2GenDescription.Text as StringFormatValueWrapper;
                var descriptionCol1P2GenDescriptionValues = descriptionCol1P2GenDescriptionValueWrapper.Values;

                foreach (var descriptionCol1P2GenDescriptionTempValue in descriptionCol1P2GenDescriptionValues)
                {
                    // Every value becomes an object with an empty "t" and a "v"; a value without
                    // HasValue is sent as an empty string, so the list always has one entry per
                    // format value and the positions stay aligned. For example, values ("A", no
                    // value) serialize as [{t:"",v:"A"},{t:"",v:""}].
                    lstDescriptionCol1P2GenDescriptionSentenceValues.Add(new { t = string.Empty, v = (descriptionCol1P2GenDescriptionTempValue.HasValue ? descriptionCol1P2GenDescriptionTempValue.Value : string.Empty) });
                }

                descriptionCol1P2GenDescription.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstDescriptionCol1P2GenDescriptionSentenceValues);
            }

            return descriptionCol1P2GenDescription;
        }

        #endregion

    }
}
