/*
 * Builds the document fieldset and its report document grid for the evaluation system edit screen,
 * and fills each grid row with its cell elements. InitializeFDFSP2GenElement creates the fieldset
 * and then calls InitializeReportDocumentElement, which builds a grid over Model.ReportDocument
 * with five header columns and a row creator. For each document item, the row creator builds five
 * cells and fills them through per-row initializer methods, two of which are defined here as
 * labels. Both element initializers build their element only once, guarded by a null check on the
 * backing field, and the grid must be created after the fieldset field is assigned because the
 * grid uses it as its parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.ServicesLib.ClientSide;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ServicesLib;
using Fenlalio.CommonLibrary.Configuration.Contracts;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.Common.DataContracts.Evaluation;
using Fenlalio.CommonLibrary.Encryption;
using Fenlalio.CommonLibrary.ReferenceData.Contracts.Types.Generated;
using Fenlalio.CommonLibrary.ServicesContracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messaging.Models.Notifications;
using Fenlalio.CommonLibrary.Messaging.Models.Audit;
using Fenlalio.CommonLibrary.ExecutionScheduler.Contracts.DataContracts;
using Fenlalio.CommonLibrary.EventsManagement.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.AuditingArchive.Models;
using Fenlalio.CommonLibrary.MvcBase.ModerationHistories.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Models = AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Evaluation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    ///   MVC Controller GeneratedClass for handling the EvaluationSystemEdit Screen of AlneDex.EvaluationManagement.MVC Domain  </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {

        public virtual void InitializeFDFSP2GenElement()
        {
            // Once the fieldset exists, a repeated call returns at once, so its child collection
            // is neither rebuilt nor added to again.
            if (_fdsFDFSP2Gen != null) return;

            // A single wrapper instance is shared by the help text, title and legend, so all three
            // show the same text.
            var screenElementHelpText = new StringValueWrapper("Final Document");

            // ParentElement takes whatever the cell field holds at this moment, so that cell
            // should already be initialized or the fieldset's parent stays unset.
            _fdsFDFSP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsFDFSP2Gen")
                            {
                                Controller = this,
                                Id = "fdsFDFSP2Gen",
                                Width = new System.Web.UI.WebControls.Unit("100%"),
                                ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1,
                                HelpText = screenElementHelpText,
                                Title = screenElementHelpText,
                                Legend=    screenElementHelpText,
                                SentenceCode="EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsFDFSP2Gen.ScreenElementHelpText"
                            };

            // The child collection is created before the grid is built so the grid can find a live
            // parent in _fdsFDFSP2Gen.
            _fdsFDFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The Add call must come after this one because the grid field is assigned only inside
            // it.
            InitializeReportDocumentElement();
            _fdsFDFSP2Gen.ChildElements.Add(_grdReportDocument);
        }

        public virtual void InitializeReportDocumentElement()
        {
            // If the grid already exists, it is kept unchanged, including the ParentElement it was
            // given when it was first built.
            if (_grdReportDocument != null) return;

            var screenElementHelpText = new StringValueWrapper("");

            // The header columns are locals, so after this method they can be reached only through
            // the grid's HeaderColumns collection.
            MVCViewGridHeaderColumn _thFDTypeCol;
            MVCViewGridHeaderColumn _thFDDocumentCol;
            MVCViewGridHeaderColumn _thDSSignedCol;
            MVCViewGridHeaderColumn _thFDSignedByCol;
            MVCViewGridHeaderColumn _thFDActionsCol;

            // The ValueNode lambda reads Model.ReportDocument each time it is evaluated, so it
            // follows a replaced model. The row creator below instead receives the collection as
            // it is when the grid is built.
            _grdReportDocument = new MVCViewGrid("EvaluationManagement.Evaluation.EvaluationSystemEdit.grdReportDocument")
                                 {
                                     Controller = this,
                                     Id = "grdReportDocument",
                                     ValueNode = () => this.Model.ReportDocument,
                                     ParentElement = _fdsFDFSP2Gen,
                                     HelpText = screenElementHelpText,
                                     Title = screenElementHelpText,
                                     TableCssClass = "FenlalioGrid",
                                     IsSelectable = false
                                 };

            // Each header Id is matched by the HeaderId of the matching row cell. The order of the
            // Add calls sets the column order: Type, Your Document, Signed, Signed By, then
            // actions.
            _thFDTypeCol = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdFDTypeColP2Gen@")
            {
                Id = "grdReportDocument_thFDTypeCol",
                Text = new StringValueWrapper("Type"),
                DisplayOrderBy = false
            };
            _grdReportDocument.HeaderColumns.Add(_thFDTypeCol);
            _thFDDocumentCol = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdFDDocumentColP2Gen@")
            {
                Id = "grdReportDocument_thFDDocumentCol",
                Text = new StringValueWrapper("Your Document"),
                DisplayOrderBy = false
            };
            _grdReportDocument.HeaderColumns.Add(_thFDDocumentCol);
            _thDSSignedCol = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdDSSignedColP2Gen@")
            {
                Id = "grdReportDocument_thDSSignedCol",
                Text = new StringValueWrapper("Signed"),
                DisplayOrderBy = false
            };
            _grdReportDocument.HeaderColumns.Add(_thDSSignedCol);
            _thFDSignedByCol = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdFDSignedByColP2Gen@")
            {
                Id = "grdReportDocument_thFDSignedByCol",
                Text = new StringValueWrapper("Signed By"),
                DisplayOrderBy = false
            };
            _grdReportDocument.HeaderColumns.Add(_thFDSignedByCol);
            // The actions column has no sentence code and empty text, so it renders without a
            // heading.
            _thFDActionsCol = new MVCViewGridHeaderColumn(null)
            {
                Id = "grdReportDocument_thFDActionsCol",
                Text = new StringValueWrapper(string.Empty),
                DisplayOrderBy = false
            };
            _grdReportDocument.HeaderColumns.Add(_thFDActionsCol);
            // The lambda runs once per document item and receives that row's index. Cell Ids are
            // the same in every row, while the elements inside get the index as a suffix, so row 2
            // yields "lblEvaluationSystemGen_2".
            _grdReportDocument.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>
                (
                    this.Model.ReportDocument
                    , (int rowIdxReportDocument, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item) =>
                    {
                        // The row copies the grid's visibility as it is when the row is created.
                        // Later changes to the grid's IsVisible do not reach rows that were
                        // already built.
                        var _trReportDocumentItemRow = new MVCViewGridRow(_grdReportDocument, rowIdxReportDocument)
                                                       {
                                                           Controller = this,
                                                           IsVisible = _grdReportDocument.IsVisible
                                                       };
                        // Each cell follows the same pattern: create it with the row as owner, add
                        // it to the row, then build its element with the cell as parent. Keeping
                        // the cell order equal to the header order keeps the columns aligned.
                        var _tdFDTypeColColumn = new MVCViewGridColumn(_trReportDocumentItemRow)
                                          {
                                              Id = "grdReportDocumenttd_thFDTypeCol",
                                              HeaderId = "grdReportDocument_thFDTypeCol"
                                          };
                        _trReportDocumentItemRow.Columns.Add(_tdFDTypeColColumn);

                        // The returned label is added to the cell's Elements collection by the
                        // caller. The initializer itself only sets the cell as the label's parent.
                        var _lblFDTypeElement = InitializeEvaluationSystemGenElement(_tdFDTypeColColumn, item, rowIdxReportDocument);
                        _tdFDTypeColColumn.Elements.Add(_lblFDTypeElement);

                        var _tdFDDocumentColColumn = new MVCViewGridColumn(_trReportDocumentItemRow)
                                          {
                                              Id = "grdReportDocumenttd_thFDDocumentCol",
                                              HeaderId = "grdReportDocument_thFDDocumentCol"
                                          };
                        _trReportDocumentItemRow.Columns.Add(_tdFDDocumentColColumn);

                        var _spnFDDocumentElement = InitializeFDDocumentColP2GenFDDocumentElement(_tdFDDocumentColColumn, item, rowIdxReportDocument);
                        _tdFDDocumentColColumn.Elements.Add(_spnFDDocumentElement);

                        var _tdDSSignedColColumn = new MVCViewGridColumn(_trReportDocumentItemRow)
                                          {
                                              Id = "grdReportDocumenttd_thDSSignedCol",
                                              HeaderId = "grdReportDocument_thDSSignedCol"
                                          };
                        _trReportDocumentItemRow.Columns.Add(_tdDSSignedColColumn);

                        // The signed cell's element comes from the per-row initializer, which
                        // takes the same cell, item and row index as the other cells.
                        var _chkFDSignedElement = InitializeDSSignedColP2GenFDSignedElement(_tdDSSignedColColumn, item, rowIdxReportDocument);
                        _tdDSSignedColColumn.Elements.Add(_chkFDSignedElement);

                        var _tdFDSignedByColColumn = new MVCViewGridColumn(_trReportDocumentItemRow)
                                          {
                                              Id = "grdReportDocumenttd_thFDSignedByCol",
                                              HeaderId = "grdReportDocument_thFDSignedByCol"
                                          };
                        _trReportDocumentItemRow.Columns.Add(_tdFDSignedByColColumn);

                        // The signed-by cell's element is built by its own per-row initializer
                        // from the same item and row index.
                        var _tblFDSignedByRElement = InitializeFDSignedByColP2GenFDSBRETElement(_tdFDSignedByColColumn, item, rowIdxReportDocument);
                        _tdFDSignedByColColumn.Elements.Add(_tblFDSignedByRElement);

                        var _tdFDActionsColColumn = new MVCViewGridColumn(_trReportDocumentItemRow)
                                          {
                                              Id = "grdReportDocumenttd_thFDActionsCol",
                                              HeaderId = "grdReportDocument_thFDActionsCol"
                                          };
                        _trReportDocumentItemRow.Columns.Add(_tdFDActionsColColumn);

                        // The actions cell holds three buttons, added in the order download, sign,
                        // change, which is their order within the cell.
                        var _btnDownloadElement = InitializeDownloadGenElement(_tdFDActionsColColumn, item, rowIdxReportDocument);
                        _tdFDActionsColColumn.Elements.Add(_btnDownloadElement);
                        var _btnSignElement = InitializeSignGenElement(_tdFDActionsColColumn, item, rowIdxReportDocument);
                        _tdFDActionsColColumn.Elements.Add(_btnSignElement);
                        var _btnChangeElement = InitializeChangeGenElement(_tdFDActionsColColumn, item, rowIdxReportDocument);
                        _tdFDActionsColColumn.Elements.Add(_btnChangeElement);

                        return _trReportDocumentItemRow;
                    });
            
            // The node identifier is attached only when the collection exists and is enabled.
            // Otherwise NodeId keeps whatever it held before.
            if (!ReferenceEquals(this.Model.ReportDocument, null)
                && this.Model.ReportDocument.IsEnabled)
            {
                var valueNodeConfig = new MVCViewElementNodeIdentifier(this.Model.ReportDocument);
                // The identifier name equals the grid Id, "grdReportDocument", which ties the
                // model node to the grid element.
                valueNodeConfig.Name = "grdReportDocument";
                this.Model.ReportDocument.NodeId = valueNodeConfig;
            }

        }
        

        /// <summary>
        /// Builds the type-column label for one row. Its text is the fixed string
        /// "EvaluationSystem" whatever the item holds.
        /// </summary>
        public virtual MVCViewLabel InitializeEvaluationSystemGenElement(MVCViewElement fDTypeColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var screenElementHelpText = new StringValueWrapper("EvaluationSystem");

            // The row index suffix keeps the label Id unique across rows, so row 0 gives
            // "lblEvaluationSystemGen_0".
            var screenElementLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblEvaluationSystemGen@")
            {
                Controller = this,
                Id = "lblEvaluationSystemGen_"+rowIdxReportDocument
                ,ParentElement = fDTypeColColumn
                , HelpText = screenElementHelpText
                , Title = screenElementHelpText
                                             , Text = screenElementHelpText
            };
            // Only a format wrapper carries substitution values. They are exported so the rendered
            // label can rebuild the formatted sentence on the client.
            if (screenElementLabel.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatText = screenElementLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    // Each value becomes an entry with an empty Key. A wrapper without a value
                    // contributes an empty string, so values "A" and unset give two entries with
                    // values "A" and "".
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues
                // attribute, replacing any earlier value of that attribute.
                screenElementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return screenElementLabel;
        }

        /// <summary>
        /// Builds the document-name label for one row, bound to the item's Name node.
        /// </summary>
        public virtual MVCViewLabel InitializeFDDocumentColP2GenFDDocumentElement(MVCViewElement fDDocumentColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxReportDocument)
        {
            var screenElementLabel = new MVCViewLabel(null)
                            {
                                Controller = this,
                                Id = "tdFDDocumentColP2Gen_lblFDDocument_"+rowIdxReportDocument
                , ValueNode = () => item.Value.Name
                ,ParentElement = fDDocumentColColumn
                , Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null
            };
            // This is the same sentence-value export as in the type label, applied to the document
            // name text.
            if (screenElementLabel.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatText = screenElementLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                screenElementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // The identifier is attached only when the item has a value, its Name node is non-null
            // and that node is enabled.
            if(item.HasValue&&!ReferenceEquals(null, item.Value.Name)&&item.Value.Name.IsEnabled)
            {
                var valueNodeConfig = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name equals the label Id, so row 0 binds the node to
                // "tdFDDocumentColP2Gen_lblFDDocument_0".
                valueNodeConfig.Name = "tdFDDocumentColP2Gen_lblFDDocument_"+rowIdxReportDocument;
                item.Value.Name.NodeId = valueNodeConfig;
            }
                            return screenElementLabel;
        }
    }
}
