/*
 * Builds the read-only grid of receipt message attachments for the receipt display model, along
 * with the Name and Description spans shown in each grid row. InitializeMAGP2GenElement creates
 * the grid lazily and stores it in a controller field. It then adds three header columns and
 * installs a row creator that builds one row of three cells per attachment node, filling the cells
 * through the per-cell initializer methods. The two span initializers follow the same steps: give
 * the span an id ending in the row index, bind it to the model node, set its text only when a
 * value is present, and tag the model node with an identifier that matches the span id. The grid's
 * parent is whatever _fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1 holds when the grid is created.
 */
#region AUTO GENERATED CODE
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Generated;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;


    
    public abstract partial class ReceiptDisplayControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        #region Methods
        #region Element Initializers

        /// <summary>
        /// Initialization method for Grid 
        /// </summary>
        public virtual void InitializeMAGP2GenElement()
        {
            // The null check makes the method idempotent: once the field is set, later calls
            // return at once, so header columns and the row creator are never added a second time.
            if (_grdMAGP2Gen == null)
            {
                {
                    StringValueWrapper wrapper;

                    // One wrapper instance is shared by HelpText and Title below, so both
                    // properties point at the same value object.
                    wrapper = new StringValueWrapper(@"");
                    ReceiptDisplayControllerGenerated controller;

                    controller = this;
                    MVCViewGrid element;
                    element = new MVCViewGrid(@"BusinessLine.Tendering.ReceiptDisplay.grdMAGP2Gen");
                    element.Controller = this;
                    element.Id = @"grdMAGP2Gen";
                    // ValueNode is a lambda, so the grid reads Model.MessageAttachments each time
                    // the lambda is evaluated rather than holding the node it finds now.
                    element.ValueNode = () => { return Model.MessageAttachments; };
                    element.ParentElement = _fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1;
                    element.HelpText = wrapper;
                    element.Title = wrapper;
                    element.TableCssClass = @"FenlalioGrid";
                    element.IsSelectable = false;
                    
                    // The field must be assigned here, before the header columns are built,
                    // because every following step reaches the grid through _grdMAGP2Gen and not
                    // through the local variable.
                    controller._grdMAGP2Gen = element;
                }

                

                // Create the collection node for header columns
                _ = Model.MessageAttachments.Value;

                {
                    MVCViewGridHeaderColumn headerColumn;

                    
                    // Each header id has the form "grdMAGP2Gen_" plus a column name, and the
                    // matching row cell uses the same string as its HeaderId; renaming one without
                    // the other breaks the cell-to-header link.
                    headerColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdMANameColP2Gen@");
                    headerColumn.Id = @"grdMAGP2Gen_thMANameCol";
                    headerColumn.Text = new StringValueWrapper(@"Name");
                    headerColumn.DisplayOrderBy = false;
                    _grdMAGP2Gen.HeaderColumns.Add(headerColumn);
                }

                {
                    MVCViewGridHeaderColumn headerColumn;

                    
                    headerColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdMADescriptionColP2Gen@");
                    headerColumn.Id = @"grdMAGP2Gen_thMADescriptionCol";
                    headerColumn.Text = new StringValueWrapper(@"Description");
                    headerColumn.DisplayOrderBy = false;
                    _grdMAGP2Gen.HeaderColumns.Add(headerColumn);
                }

                {
                    MVCViewGridHeaderColumn headerColumn;

                    
                    headerColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdMAFileIsSignedP2Gen@");
                    headerColumn.Id = @"grdMAGP2Gen_thMAFileIsSigned";
                    headerColumn.Text = new StringValueWrapper(@"Signed");
                    headerColumn.DisplayOrderBy = false;
                    // Only the Signed column gets an explicit width, and the row cell for it
                    // repeats the same 30% so header and body agree.
                    headerColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                    _grdMAGP2Gen.HeaderColumns.Add(headerColumn);
                }

                // The lambda receives the zero-based row index and the attachment node for that
                // row, and it returns a fully built row; the collection rows creator below calls
                // it once per item.
                var rowCreator = new MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode>
                    ((rowIdxMAG, item) =>
                    {
                        MVCViewGridRow row;

                        row = new MVCViewGridRow(_grdMAGP2Gen, rowIdxMAG);
                        row.Controller = this;

                        // The row copies the grid's visibility as it stands at the moment the row
                        // is built.
                        row.IsVisible = _grdMAGP2Gen.IsVisible;

                        {
                            MVCViewGridColumn gridColumn;
                            MVCViewSpan wrapper;

                            
                            gridColumn = new MVCViewGridColumn(row);
                            // The cell id carries no row index, so it is identical in every row;
                            // the spans placed inside the cell are the elements that get
                            // row-specific ids.
                            gridColumn.Id = @"grdMAGP2Gentd_thMANameCol";
                            gridColumn.HeaderId = @"grdMAGP2Gen_thMANameCol";
                            row.Columns.Add(gridColumn);

                            // Name
                            wrapper = InitializeMANameColP2GenMANameElement(gridColumn, item, rowIdxMAG);
                            // The row index is passed through so the span can build a unique id
                            // such as tdMANameColP2Gen_spnMAName_0 for the first row.
                            gridColumn.Elements.Add(wrapper);
                        }

                        {
                            MVCViewGridColumn gridColumn;
                            MVCViewSpan wrapper;

                            
                            gridColumn = new MVCViewGridColumn(row);
                            gridColumn.Id = @"grdMAGP2Gentd_thMADescriptionCol";
                            gridColumn.HeaderId = @"grdMAGP2Gen_thMADescriptionCol";
                            row.Columns.Add(gridColumn);

                            // Description
                            wrapper = InitializeMADescriptionColP2GenMADescriptionElement(gridColumn, item, rowIdxMAG);
                            gridColumn.Elements.Add(wrapper);
                        }

                        {
                            MVCViewGridColumn gridColumn;
                            MVCViewTable wrapper;
                            MVCViewSpan wrapper2;

                            
                            gridColumn = new MVCViewGridColumn(row);
                            gridColumn.Id = @"grdMAGP2Gentd_thMAFileIsSigned";
                            gridColumn.HeaderId = @"grdMAGP2Gen_thMAFileIsSigned";
                            gridColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                            row.Columns.Add(gridColumn);

                            // Signatures
                            wrapper = InitializeMAFileIsSignedP2GenMATableSignaturesElement(gridColumn, item, rowIdxMAG);
                            // The Signed cell holds two elements, the signatures table and then
                            // the NotSigned span, added in that order.
                            gridColumn.Elements.Add(wrapper);
                            
                            // NotSigned
                            wrapper2 = InitializeNotSigned6GenElement(gridColumn, item, rowIdxMAG);
                            gridColumn.Elements.Add(wrapper2);
                        }

                        return row;
                    });
                MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode> rowCreatorMAG = rowCreator;
                // Pairs the row creator with the MessageAttachments collection node, so rows come
                // from the FenlalioReceiptAttachmentModel items in that collection.
                _grdMAGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.MessageAttachments, rowCreatorMAG);

                // Node custom identifier
                if (Model.MessageAttachments != null && Model.MessageAttachments.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.MessageAttachments);
                    identifier.Name = "grdMAGP2Gen";
                    Model.MessageAttachments.NodeId = identifier;
                }
            }
        }

        

        /// <summary>
        /// Initialization method for Span 
        /// </summary>
        public virtual MVCViewSpan InitializeMANameColP2GenMANameElement(MVCViewElement mANameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
        {
            MVCViewSpan result;

            result = new MVCViewSpan();
            result.Controller = this;
            // The id joins a fixed prefix, an underscore and the row index; for row 3 it is
            // tdMANameColP2Gen_spnMAName_3.
            result.Id = string.Format(@"{0}{1}{2}", @"tdMANameColP2Gen_spnMAName", @"_", rowIdxMAG);
            // The lambda captures the row's item, so the Name node is read from that item whenever
            // the binding is evaluated.
            result.ValueNode = () => { return item.Value.Name; };
            result.ParentElement = mANameColColumn;
            // Text stays null when the row item has no value or its Name has no value; otherwise
            // it is the Name wrapper itself.
            result.Text = (item.HasValue && ((item.Value.Name.HasValue)) ? item.Value.Name : null);
            // Only a format wrapper gets the sentence-values attribute; each of its values becomes
            // a pair with an empty key, and a value with no content is written as empty text.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formattedString = (StringFormatValueWrapper)result.Text;
                foreach (IValueWrapper<string> sentence in formattedString.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                
                // Serialize each pair and add them to the attributes
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Node custom identifier
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                identifier.Name = string.Format(@"{0}{1}{2}", @"tdMANameColP2Gen_spnMAName", @"_", rowIdxMAG);
                item.Value.Name.NodeId = identifier;
            }

            return result;
        }

        /// <summary>
        /// Initialization method for Span 
        /// </summary>
        public virtual MVCViewSpan InitializeMADescriptionColP2GenMADescriptionElement(MVCViewElement mADescriptionColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
        {
            MVCViewSpan result;

            // The steps mirror the Name span but read Description, and the id prefix is
            // tdMADescriptionColP2Gen_spnMADescription; row 0 gives
            // tdMADescriptionColP2Gen_spnMADescription_0.
            result = new MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format(@"{0}{1}{2}", @"tdMADescriptionColP2Gen_spnMADescription", @"_", rowIdxMAG);
            result.ValueNode = () => { return item.Value.Description; };
            result.ParentElement = mADescriptionColColumn;
            // As with Name, an item without a value or a Description without a value leaves Text
            // null, so the span shows nothing for that row.
            result.Text = (item.HasValue && ((item.Value.Description.HasValue)) ? item.Value.Description : null);
            // A formatted Description is flattened into key/value pairs in the same way as Name,
            // with missing values written as empty text.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formattedString = (StringFormatValueWrapper)result.Text;
                foreach (IValueWrapper<string> sentence in formattedString.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                
                // Serialize each pair and add them to the attributes
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Node custom identifier
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                identifier.Name = string.Format(@"{0}{1}{2}", @"tdMADescriptionColP2Gen_spnMADescription", @"_", rowIdxMAG);
                item.Value.Description.NodeId = identifier;
            }

            // The caller adds the returned span to the Description cell's element list.
            return result;
        }



        #endregion
        #endregion
    }
}
#endregion
