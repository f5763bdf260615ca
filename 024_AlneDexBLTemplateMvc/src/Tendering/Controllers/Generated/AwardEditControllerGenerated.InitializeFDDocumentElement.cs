/*
 * Builds the view elements shown for one document row: a link on the document name that downloads
 * it, a Yes/No label for whether it is signed, and a nested table whose repeater produces one
 * table row per signature. The methods call each other from the top down: the table initializer
 * creates the repeater, the repeater's per-signature creator calls the signature-row initializer,
 * and that initializer adds two cells in order. Every element here gets Controller = this, the
 * caller's element as ParentElement, and an Id built from the document row index (and, inside the
 * repeater, the signature index), so ids stay distinct across rows.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Customizable controller AwardEditControllerGenerated.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
        
        /// <summary>
        /// Initializes the element lnkFDDocument.
        /// </summary>
        /// <param name="fDDocumentColColumn">
        /// A MVCViewElement containing the parent element.
        /// </param>
        /// <returns>
        /// A MVCViewLink containing the element.
        /// </returns>
        public virtual MVCViewLink InitializeFDDocumentElement(MVCViewElement fDDocumentColColumn, DocumentModelValueNode item, int rowIdxPreliminarReportDocument) {
            MVCViewLink result = new MVCViewLink();
            result.Controller = this;
            // The document row index makes the id unique per row; for row 3 this yields
            // "lnkFDDocument_3", and the same string is reused below as the node identifier name
            // so both line up.
            result.Id = string.Format("lnkFDDocument_{0}", rowIdxPreliminarReportDocument);
            // The delegate reads item.Value.Name each time it is invoked rather than capturing the
            // value once at construction.
            result.ValueNode = delegate () {
                return item.Value.Name;
            };
            result.ParentElement = fDDocumentColColumn;
            result.Text = item.Value.Name;
            // OpenInNewWindow is supplied through a delegate wrapper that returns false, so the
            // download does not open a new window.
            result.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                        return false;
                    });
            // Only when the text is a StringFormatValueWrapper does each format argument become a
            // token with an empty Type and its value as Content, or an empty Content when the
            // argument has no value. For two arguments "A" and one without a value, the tokens are
            // {"", "A"} and {"", ""}. The token list is passed through SerializeToHtmlAttribute
            // into the data-sentencevalues attribute.
            if(result.Text is StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> tokens = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatVW = result.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> curFormatArgument in stringFormatVW.Values) {
                        tokens.Add(new {
                                    Type = string.Empty,
                                    Content = curFormatArgument.HasValue ? curFormatArgument.Value : string.Empty
                                });
                    }
                    result.Attributes["data-sentencevalues"] = tokens.SerializeToHtmlAttribute();
            }
            
			// A click calls the DownloadPreliminarReport action of the AwardEdit controller in
			// this area via an AJAX GET and blocks the form while it runs.
			result.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "AwardEdit",
					ActionName = "DownloadPreliminarReport",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
										// By MVC model binding, the argument name "id" has to
										// match the action's parameter name for the document Id to
										// reach it.
										Name = "id",
										Value = item.Value.Id
									}})
				});
			// The node identifier is attached only when the item has a value and its Name node
			// exists and is enabled. Its name equals the link Id, which ties the model node to
			// this element.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
				MVCViewElementNodeIdentifier curNodeIdFDDocument = new MVCViewElementNodeIdentifier(item.Value.Name);
				curNodeIdFDDocument.Name = string.Format("lnkFDDocument_{0}", rowIdxPreliminarReportDocument);
				item.Value.Name.NodeId = curNodeIdFDDocument;
			}
			// The service action configuration for "AwardEdit.DownloadPreliminarReport" is applied
			// to the finished link after its click trigger has been set up.
			base.GetServiceActionConfiguration(new string[] {
					"AwardEdit.DownloadPreliminarReport"}, result);
            return result;
        }						
				
        /// <summary>
        /// Initializes the element dSSignedColP2GenFDSignedElement.
        /// </summary>
        /// <param name="dSSignedColColumn">
        /// A MVCViewElement containing the parent element.
        /// </param>
        /// <returns>
        /// A MVCViewLabel containing the element.
        /// </returns>
        public virtual MVCViewLabel InitializeDSSignedColP2GenFDSignedElement(MVCViewElement dSSignedColColumn, DocumentModelValueNode item, int rowIdxPreliminarReportDocument) {
            MVCViewLabel result = new MVCViewLabel();
            result.Controller = this;
            // For row 0 the id is "tdDSSignedColP2Gen_lblFDSigned_0".
            result.Id = string.Format("tdDSSignedColP2Gen_lblFDSigned_{0}", rowIdxPreliminarReportDocument);
            result.ParentElement = dSSignedColColumn;
            {
                    // The label text is one string: "No" when the inner IsSigned value equals
                    // false, otherwise "Yes".
                    result.Text = new StringBuilderValueWrapper() {
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
										((item.Value.IsSigned.Value.Value == false) ? new StringValueWrapper("No") : new StringValueWrapper("Yes"))})};
                    // This uses the same token serialization as the link and takes effect only if
                    // the text assigned above is a StringFormatValueWrapper.
                    if(result.Text is StringFormatValueWrapper) {
                            System.Collections.Generic.List<object> tokens = new System.Collections.Generic.List<object>();
                            StringFormatValueWrapper stringFormatVW = result.Text as StringFormatValueWrapper;
                            foreach(IValueWrapper<string> curFormatArgument in stringFormatVW.Values) {
                                tokens.Add(new {
                                            Type = string.Empty,
                                            Content = curFormatArgument.HasValue ? curFormatArgument.Value : string.Empty
                                        });
                            }
                            result.Attributes["data-sentencevalues"] = tokens.SerializeToHtmlAttribute();
                    }
                    
            }
            return result;
        }						
				
        /// <summary>
        /// Initializes the element fDSignedByColP2GenFDSBRETElement.
        /// </summary>
        /// <param name="fDSignedByColColumn">
        /// A MVCViewElement containing the parent element.
        /// </param>
        /// <returns>
        /// A MVCViewTable containing the element.
        /// </returns>
        public virtual MVCViewTable InitializeFDSignedByColP2GenFDSBRETElement(MVCViewElement fDSignedByColColumn, DocumentModelValueNode item, int rowIdxPreliminarReportDocument) {
            MVCViewTable result = new MVCViewTable();
            result.Controller = this;
            result.Id = string.Format("tdFDSignedByColP2Gen_tblFDSBRET_{0}", rowIdxPreliminarReportDocument);
            // The table and the signature cells share the CSS class "FDSBRT".
            result.CssClass = "FDSBRT";
            result.ParentElement = fDSignedByColColumn;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The repeater receives the new table as its parent together with the same document
            // node and row index, and becomes the table's only child.
            MVCViewRepeater tdFDSignedByColP2GenTblFDSBRETFDSBRElement = this.InitializeFDSignedByColP2GenFDSBRETFDSBRElement(result, item, rowIdxPreliminarReportDocument);
            result.ChildElements.Add(tdFDSignedByColP2GenTblFDSBRETFDSBRElement);
            return result;
        }						
				
        /// <summary>
        /// Initializes the element fDSignedByColP2GenFDSBRETFDSBRElement.
        /// </summary>
        /// <param name="parent">
        /// A MVCViewElement containing the parent element.
        /// </param>
        /// <returns>
        /// A MVCViewRepeater containing the element.
        /// </returns>
        public virtual MVCViewRepeater InitializeFDSignedByColP2GenFDSBRETFDSBRElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxPreliminarReportDocument) {
            MVCViewRepeater result = new MVCViewRepeater();
            result.Controller = this;
            // The repeater id nests under the table id; for row 2 it is
            // "tdFDSignedByColP2Gen_tblFDSBRET_2_rptFDSBR", and the same string names the
            // Signatures node identifier further down.
            result.Id = string.Format("tdFDSignedByColP2Gen_tblFDSBRET_{0}_rptFDSBR", rowIdxPreliminarReportDocument);
            // The repeater's value node is the document's Signatures collection, read when the
            // delegate is invoked.
            result.ValueNode = delegate () {
                return item.Value.Signatures;
            };
            result.ParentElement = parent;
            // This alias is the variable the creator closure captures to parent each new repeater
            // element.
            MVCViewRepeater tdFDSignedByColP2GenTblFDSBRETRptFDSBR = result;
            // For each signature index and signature node, the creator builds a repeater element
            // holding one item, and that item holds one table row. The row is parented to the
            // item, and the item to the element.
            MVCViewRepeaterElementCreator<SignatureModelValueNode> curFDSBRCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>(delegate (int rowIdxFDSBR,SignatureModelValueNode fDSBRItem) {
                            MVCViewRepeaterElement tdFDSignedByColP2GenTblFDSBRETRptFDSBRElement1 = new MVCViewRepeaterElement(tdFDSignedByColP2GenTblFDSBRETRptFDSBR, rowIdxFDSBR);
                            tdFDSignedByColP2GenTblFDSBRETRptFDSBRElement1.Controller = this;
                            MVCViewRepeaterElementItem curFDSBR = new MVCViewRepeaterElementItem(tdFDSignedByColP2GenTblFDSBRETRptFDSBRElement1);
                            curFDSBR.ParentElement = tdFDSignedByColP2GenTblFDSBRETRptFDSBRElement1;
                            tdFDSignedByColP2GenTblFDSBRETRptFDSBRElement1.Items.Add(curFDSBR);
                            // Both the signature index and the outer document row index are passed
                            // down so the row and cell ids encode both levels.
                            MVCViewTableRow curFDSBRTr = this.InitializeSignatureLinkColumnElement(curFDSBR, fDSBRItem, rowIdxFDSBR, item, rowIdxPreliminarReportDocument);
                            curFDSBR.Elements.Add(curFDSBRTr);
                            return tdFDSignedByColP2GenTblFDSBRETRptFDSBRElement1;
						});
            // Pairs the Signatures collection with the per-signature creator, so repeater elements
            // come from the signature nodes in that collection.
            tdFDSignedByColP2GenTblFDSBRETRptFDSBR.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, curFDSBRCreator);
            // The same guard as for the link's Name node applies: the identifier is set only for
            // an existing, enabled Signatures node on an item with a value.
            if(item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled) {
                MVCViewElementNodeIdentifier curNodeIdSignatures = new MVCViewElementNodeIdentifier(item.Value.Signatures);
                curNodeIdSignatures.Name = string.Format("tdFDSignedByColP2Gen_tblFDSBRET_{0}_rptFDSBR", rowIdxPreliminarReportDocument);
                item.Value.Signatures.NodeId = curNodeIdSignatures;
            }
            return tdFDSignedByColP2GenTblFDSBRETRptFDSBR;
        }						
				
        /// <summary>
        /// Initializes the element signatureLinkColumnElement.
        /// </summary>
        /// <param name="parent">
        /// A MVCViewElement containing the parent element.
        /// </param>
        /// <returns>
        /// A MVCViewTableRow containing the element.
        /// </returns>
        public virtual MVCViewTableRow InitializeSignatureLinkColumnElement(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxPreliminarReportDocument) {
            MVCViewTableRow result = new MVCViewTableRow();
            result.Controller = this;
            // The id combines the document row first and the signature index second; document row
            // 1, signature 0 gives "trSignatureLinkColumn_1_0".
            result.Id = string.Format("trSignatureLinkColumn_{0}_{1}", rowIdxPreliminarReportDocument, rowIdxFDSBR);
            result.ParentElement = parent;
            // Two cells are added in a fixed order, first the C1 cell and then the C2 cell, each
            // initialized with this row as its parent.
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell trSignatureLinkColumnFDSBRETC1 = this.InitializeSignatureLinkColumnFDSBRETC1Element(result, fDSBRItem, rowIdxFDSBR, item, rowIdxPreliminarReportDocument);
            result.Cells.Add(trSignatureLinkColumnFDSBRETC1);
            MVCViewTableCell trSignatureLinkColumnFDSBRETC2 = this.InitializeSignatureLinkColumnFDSBRETC2Element(result, fDSBRItem, rowIdxFDSBR, item, rowIdxPreliminarReportDocument);
            result.Cells.Add(trSignatureLinkColumnFDSBRETC2);
            return result;
        }						
				
        /// <summary>
        /// Initializes the element signatureLinkColumnFDSBRETC1Element.
        /// </summary>
        /// <param name="parent">
        /// A MVCViewElement containing the parent element.
        /// </param>
        /// <returns>
        /// A MVCViewTableCell containing the element.
        /// </returns>
        public virtual MVCViewTableCell InitializeSignatureLinkColumnFDSBRETC1Element(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxPreliminarReportDocument) {
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;
            // The cell id extends the row id; document row 1, signature 0 gives
            // "trSignatureLinkColumn_1_0_tdFDSBRETC1".
            result.Id = string.Format("trSignatureLinkColumn_{0}_{1}_tdFDSBRETC1", rowIdxPreliminarReportDocument, rowIdxFDSBR);
            result.CssClass = "FDSBRT";
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell's only child is a content zone, built with the cell as its parent and the
            // same signature and document indices.
            MVCViewContentZone tdFDSBRETC1Signature = this.InitializeSignatureLinkColumnFDSBRETC1SignatureElement(result, fDSBRItem, rowIdxFDSBR, item, rowIdxPreliminarReportDocument);
            result.ChildElements.Add(tdFDSBRETC1Signature);
            return result;
        }
    }
}
