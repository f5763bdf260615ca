/*
 * Builds the receipt display's attachments grid. It is a non-selectable table inside a table cell
 * field, with Name, Description and Signed header columns, and it holds one row per attachment
 * node in the model's attachments list. InitializeALGP2GenElement creates the grid, its headers
 * and a row creator once. The row creator builds three cells per row and hands their content to
 * per-row initializers, two of which, defined here, build the name and description spans. The grid
 * and the spans are tied to their model value nodes through node identifiers named after the
 * element ids, but only while those nodes are enabled.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Translations;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller for the (Display) ReceiptDisplay Business Line
    /// </summary>                                                            
public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>                                   
{
            #region Toolbars

            #region Control Declarations

            /// <summary>
            /// Table cell used as the grid's parent element. It is only read here, so it should
            /// hold the cell before InitializeALGP2GenElement runs.
            /// </summary>
            protected MVCViewTableCell _fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1;
            /// <summary>
            /// Grid kept between calls. While it is non-null, InitializeALGP2GenElement does
            /// nothing, so the grid is built once per controller instance.
            /// </summary>
            protected MVCViewGrid _grdALGP2Gen;
            #endregion //Control Declarations


            #region Datasource

        /// <summary>
                /// Sets up the grid grdALGP2Gen.
                /// </summary>
                public virtual void InitializeALGP2GenElement()
        {
            // Repeat calls reuse the existing grid rather than adding the three header columns
            // again.
            if (_grdALGP2Gen == null)
            {
            // One empty wrapper serves as both the grid's help text and its title.
            StringValueWrapper emptyText = new StringValueWrapper("");


                    MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode> _grdALGP2GenRowCreator = null;
                    // ValueNode is a lambda, so the grid reads Model.AttachmentsList each time it
                    // evaluates it rather than keeping the node from this moment.
                    _grdALGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdALGP2Gen")
                 { Controller = this,
Id = "grdALGP2Gen",
ValueNode = () => Model.AttachmentsList,

                                ParentElement = _fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1,
                                        HelpText = (IValueWrapper<string>)emptyText,
                    Title = (IValueWrapper<string>)emptyText,
                        TableCssClass="FenlalioGrid",
                        IsSelectable=false
            };
                    var attachmentsListValue = Model.AttachmentsList.Value;
        
            
               // Each header Id is what a row column refers back to through HeaderId, so renaming
               // one means renaming the matching HeaderId in the row creator as well. Ordering is
               // turned off for all three headers.
               var headerColALName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdALNameColP2Gen@")
              { Id = "grdALGP2Gen_thALNameCol",                           
              Text =  new StringValueWrapper("Name"),
                DisplayOrderBy = false
              };
                // Headers are added in Name, Description, Signed order, which is the same order
                // the row creator adds columns to each row.
                _grdALGP2Gen.HeaderColumns.Add(headerColALName);

                 
       
            
               var headerColALDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdALDescriptionColP2Gen@")
              { Id = "grdALGP2Gen_thALDescriptionCol",                           
              Text =  new StringValueWrapper("Description"),
                DisplayOrderBy = false
              };
                _grdALGP2Gen.HeaderColumns.Add(headerColALDescription);

                 
       
            
               var headerColALFileIsSigned = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdALFileIsSignedP2Gen@")
              { Id = "grdALGP2Gen_thALFileIsSigned",                           
              Text =  new StringValueWrapper("Signed"),
                DisplayOrderBy = false
              };
                _grdALGP2Gen.HeaderColumns.Add(headerColALFileIsSigned);

                 
       



                  if(_grdALGP2GenRowCreator == null)
                  {
                       // The lambda gets the row index and the attachment node. The index is
                       // passed to every cell initializer so that the element ids inside each row
                       // are distinct.
                       _grdALGP2GenRowCreator = new MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode>((rowIdxALG, item) => 
                       {
                           // The row takes the grid's visibility as it is when the row is created;
                           // the value is copied, not bound.
                           var tableRowgrdALGP2Gen = new MVCViewGridRow(_grdALGP2Gen, rowIdxALG)
                           {Controller = this,
                               IsVisible = _grdALGP2Gen.IsVisible};

                    // HeaderId has to equal the Id of the header column for the same field.
                    var columngrdALGP2GenALNameCol = new MVCViewGridColumn(tableRowgrdALGP2Gen)
                       {Id = "grdALGP2Gentd_thALNameCol", HeaderId="grdALGP2Gen_thALNameCol"};
                          tableRowgrdALGP2Gen.Columns.Add(columngrdALGP2GenALNameCol);

                     // The initializer gets the column as parent element, but the caller still has
                     // to add the returned span to the column's Elements.
                     var aLNameColP2GenALName = InitializeALNameColP2GenALNameElement(columngrdALGP2GenALNameCol, item, rowIdxALG);
                                columngrdALGP2GenALNameCol.Elements.Add(aLNameColP2GenALName);
    
                    var columngrdALGP2GenALDescriptionCol = new MVCViewGridColumn(tableRowgrdALGP2Gen)
                       {Id = "grdALGP2Gentd_thALDescriptionCol", HeaderId="grdALGP2Gen_thALDescriptionCol"};
                          tableRowgrdALGP2Gen.Columns.Add(columngrdALGP2GenALDescriptionCol);

                     var aLDescriptionColP2GenALDescription = InitializeALDescriptionColP2GenALDescriptionElement(columngrdALGP2GenALDescriptionCol, item, rowIdxALG);
                                columngrdALGP2GenALDescriptionCol.Elements.Add(aLDescriptionColP2GenALDescription);
    
                    var columngrdALGP2GenALFileIsSignedCol = new MVCViewGridColumn(tableRowgrdALGP2Gen)
                       {Id = "grdALGP2Gentd_thALFileIsSigned", HeaderId="grdALGP2Gen_thALFileIsSigned"};
                          tableRowgrdALGP2Gen.Columns.Add(columngrdALGP2GenALFileIsSignedCol);

                     // The Signed cell holds two elements, the signatures element and then the
                     // not-signed element. Both initializers get the same column, node and row
                     // index.
                     var aLFileIsSignedP2GenALTableSignatures = InitializeALFileIsSignedP2GenALTableSignaturesElement(columngrdALGP2GenALFileIsSignedCol, item, rowIdxALG);
                                columngrdALGP2GenALFileIsSignedCol.Elements.Add(aLFileIsSignedP2GenALTableSignatures);
                                                        var InitializeNotSigned5Element = InitializeNotSigned5GenElement(columngrdALGP2GenALFileIsSignedCol, item, rowIdxALG);
                                columngrdALGP2GenALFileIsSignedCol.Elements.Add(InitializeNotSigned5Element);
    


                       return tableRowgrdALGP2Gen;
                   });
               }
                                // The collection row creator pairs the attachments list with the
                                // per-row lambda and uses it to produce a row for each item.
                                _grdALGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.AttachmentsList, _grdALGP2GenRowCreator)
                            {
                            };
                    if (Model.AttachmentsList != null)
              {
                  if(Model.AttachmentsList.IsEnabled)
                  {
                      // The identifier is named after the grid Id and is attached only while the
                      // list node is enabled. A disabled node keeps whatever NodeId it already
                      // had.
                      MVCViewElementNodeIdentifier _grdALGP2GenElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.AttachmentsList);
                      _grdALGP2GenElementNodeIdentifier.Name = "grdALGP2Gen";
                      Model.AttachmentsList.NodeId = _grdALGP2GenElementNodeIdentifier;
                  }
              }
        
            }
        }
    
        /// <summary>
                /// Sets up the attachment name span of a grid row.
                /// </summary>
                public virtual MVCViewSpan InitializeALNameColP2GenALNameElement(MVCViewElement aLNameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
        
                        // The span gets a null constructor argument. It is placed through
                        // ParentElement and through the caller adding it to the column's Elements.
                        var spnaLNameColALName = new MVCViewSpan(null)  
                        {Controller = this,
                                Id = $"tdALNameColP2Gen_spnALName_{rowIdxALG}",
                                ValueNode = () => item.Value.Name, 
                                ParentElement = aLNameColColumn,
    Text =  item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
    };
            // Only a StringFormatValueWrapper text gets the sentence attribute; plain or null text
            // skips this block.
            if(spnaLNameColALName.Text is StringFormatValueWrapper)
            {
                var sentenceList = new List<object>();

                StringFormatValueWrapper valueWrapper = (spnaLNameColALName.Text as StringFormatValueWrapper);

                foreach (var formatItem in valueWrapper.Values)
                {
                    // Each format value becomes an entry with an empty KeyColumn and the value as
                    // ValueColumn, using an empty string when the value is missing. For two values
                    // where the second is missing, the list holds two entries and the second has
                    // an empty ValueColumn.
                    sentenceList.Add(new
                    {
                        KeyColumn = string.Empty,
                        ValueColumn = formatItem.HasValue? formatItem.Value : string.Empty
                    });
                }
                // The entries are serialized into the span's data-sentencevalues HTML attribute.
                spnaLNameColALName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
            }

                
                    // Text tested HasValue, but this tests the name node against null, so an
                    // enabled name node without a value still gets an identifier.
                    if (item.HasValue && item.Value.Name!=null)
            {
                if(item.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier spnaLNameColALNameElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                    // The identifier name repeats the span Id, row index included.
                    spnaLNameColALNameElementNodeIdentifier.Name = $"tdALNameColP2Gen_spnALName_{rowIdxALG}";
                    item.Value.Name.NodeId = spnaLNameColALNameElementNodeIdentifier;
                }
            }
            return spnaLNameColALName;
        }
    
        /// <summary>
                /// Sets up the attachment description span of a grid row.
                /// </summary>
                public virtual MVCViewSpan InitializeALDescriptionColP2GenALDescriptionElement(MVCViewElement aLDescriptionColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
        
                        // Same construction as the name span, but bound to the description node,
                        // with its own Id prefix.
                        var spnaLDescriptionColALDescription = new MVCViewSpan(null)  
                        {Controller = this,
                                Id = $"tdALDescriptionColP2Gen_spnALDescription_{rowIdxALG}",
                                ValueNode = () => item.Value.Description, 
                                ParentElement = aLDescriptionColColumn,
    Text =  item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null
    };
            if(spnaLDescriptionColALDescription.Text is StringFormatValueWrapper)
            {
                var sentenceList = new List<object>();

                StringFormatValueWrapper valueWrapper = (spnaLDescriptionColALDescription.Text as StringFormatValueWrapper);

                foreach (var formatItem in valueWrapper.Values)
                {
                    sentenceList.Add(new
                    {
                        KeyColumn = string.Empty,
                        ValueColumn = formatItem.HasValue? formatItem.Value : string.Empty
                    });
                }
                spnaLDescriptionColALDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
            }

                
                    // As with the name, a non-null enabled description node gets an identifier
                    // even when it has no value.
                    if (item.HasValue && item.Value.Description!=null)
            {
                if(item.Value.Description.IsEnabled)
                {
                    MVCViewElementNodeIdentifier spnaLDescriptionColALDescriptionElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                    // The identifier name matches the span Id, for example
                    // tdALDescriptionColP2Gen_spnALDescription_0 for the first row.
                    spnaLDescriptionColALDescriptionElementNodeIdentifier.Name = $"tdALDescriptionColP2Gen_spnALDescription_{rowIdxALG}";
                    item.Value.Description.NodeId = spnaLDescriptionColALDescriptionElementNodeIdentifier;
                }
            }
            return spnaLDescriptionColALDescription;
        }
    }
    #endregion //Datasource


            #endregion //Toolbars
}
