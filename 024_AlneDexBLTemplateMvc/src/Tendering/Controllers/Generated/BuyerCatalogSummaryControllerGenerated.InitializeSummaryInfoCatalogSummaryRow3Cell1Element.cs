/*
 * Builds rows 3 and 4 of a catalog summary table as a tree of view elements, each created once and
 * kept in a controller field. Each row or cell method checks its field for null, creates the
 * element, sets its controller, id, CSS class and parent, and then calls the child initializer
 * before adding that child. Because of this, calling a row method builds its whole subtree, and
 * calling it again leaves the tree unchanged. Parent links are copied from the parent's field when
 * the child is created, so the parent must exist first or the link stays null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Tasks;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
		#region CLASS CONTROLLER DEFINITION
		/// <summary>
		///Define class controller for page
		/// </summary>
        
        public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel>
        {

            #region
		    
		    /// <summary>
		    /// Creates the label cell of row 3 only on the first call. Later calls return at once,
		    /// so the cell keeps the properties and children from its first build.
		    /// </summary>
		    public virtual void InitializeSummaryInfoCatalogSummaryRow3Cell1Element() {
		        if(_sumSummaryInfoTblCatalogSummaryTrRow3TdCell1 == null) {
		            _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1 = new MVCViewTableCell();
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1.Controller = this;
				    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1.Id = "sumSummaryInfo_tblCatalogSummary_trRow3_tdCell1";
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1.CssClass = "Label";
				    // Copies the row 3 field as it stands now; if row 3 has not been created yet,
				    // this parent link stays null.
				    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow3;
					
					
                    // The collection must be assigned before the Add below, because a new cell has
                    // no child collection of its own here.
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    
                    // Initialize before Add, so the label field is filled when its value is added
                    // to the cell.
                    InitializeContractReferenceGenElement();
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1.ChildElements.Add(_lblContractReferenceGen);
					
		        }
		    }

		    
		    /// <summary>
		    /// Builds the "Contract Reference" label. A single wrapper instance is used for its
		    /// help text, title and text, so all three show the same string.
		    /// </summary>
		    public virtual void InitializeContractReferenceGenElement() {
					    if(_lblContractReferenceGen == null) {
					        StringValueWrapper helpTextContractReferenceGen = new StringValueWrapper("Contract Reference");
     
                            _lblContractReferenceGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogSummary.lblContractReferenceGen");
					        _lblContractReferenceGen.Controller = this;
				            _lblContractReferenceGen.Id = "lblContractReferenceGen";
				            _lblContractReferenceGen.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1;
					        _lblContractReferenceGen.HelpText =  helpTextContractReferenceGen;
                            _lblContractReferenceGen.Title =  helpTextContractReferenceGen;
					        _lblContractReferenceGen.Text =  helpTextContractReferenceGen;
					        // This branch runs only when Text holds a StringFormatValueWrapper.
					        // Each placeholder becomes an entry with an empty key, and a
					        // placeholder with no value becomes an empty string. For example,
					        // placeholders "A" and an unset one give
					        // [{key:"",value:"A"},{key:"",value:""}].
					        if(_lblContractReferenceGen.Text is StringFormatValueWrapper) {
                                List<object> jsonObject = new List<object>();
                                StringFormatValueWrapper sentenceWithPlaceholders = _lblContractReferenceGen.Text as StringFormatValueWrapper;
                                foreach (IValueWrapper<string> placeholder in sentenceWithPlaceholders.Values) {
                                    jsonObject.Add(new { key = string.Empty, value = placeholder.HasValue ? placeholder.Value : string.Empty });
                                }
                                // The serialized list is stored as the data-sentencevalues HTML
                                // attribute on the label.
                                _lblContractReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObject);
					        }
                    }
            }
            
            /// <summary>
            /// Creates the field cell of row 3, styled "Field" to match the "Label" class of cell
            /// 1. Its single child is the catalog reference text box.
            /// </summary>
            public virtual void InitializeSummaryInfoCatalogSummaryRow3Cell2Element() {
		        if(_sumSummaryInfoTblCatalogSummaryTrRow3TdCell2 == null) {
		            _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2 = new MVCViewTableCell();
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2.Controller = this;
				    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2.Id = "sumSummaryInfo_tblCatalogSummary_trRow3_tdCell2";
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2.CssClass = "Field";
				    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow3;
					
					
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    
                    InitializeCatalogReferenceTextBoxGenElement();
                    _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2.ChildElements.Add(_txtCatalogReferenceTextBoxGen);
					
		        }
		    }

		    
		    /// <summary>
		    /// Builds the text box bound to the current catalog's Reference node. Its help text and
		    /// title share one wrapper holding an empty string.
		    /// </summary>
		    public virtual void InitializeCatalogReferenceTextBoxGenElement() {
					    if(_txtCatalogReferenceTextBoxGen == null) {
					        StringValueWrapper helpTextCatalogReferenceTextBoxGen = new StringValueWrapper("");
     
                            _txtCatalogReferenceTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogSummary.txtCatalogReferenceTextBoxGen");
					        _txtCatalogReferenceTextBoxGen.Controller = this;
				            _txtCatalogReferenceTextBoxGen.Id = "txtCatalogReferenceTextBoxGen";
                            _txtCatalogReferenceTextBoxGen.Name = "txtCatalogReferenceTextBoxGen";
            // ValueNode is a lambda, so the model is read when it is called, not now. The Value
            // assignment below instead takes the node at build time.
            _txtCatalogReferenceTextBoxGen.ValueNode = () => Model.CurrentCatalog.Value.Reference;
				            _txtCatalogReferenceTextBoxGen.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2;
					        _txtCatalogReferenceTextBoxGen.HelpText =  helpTextCatalogReferenceTextBoxGen;
                            _txtCatalogReferenceTextBoxGen.Title =  helpTextCatalogReferenceTextBoxGen;
				            // Reads CurrentCatalog.Value without checking HasValue, so a catalog
				            // must be loaded before this method runs.
				            _txtCatalogReferenceTextBoxGen.Value =  Model.CurrentCatalog.Value.Reference;
					        // Limits the text box to at most 200 characters.
					        _txtCatalogReferenceTextBoxGen.MaxLength = 200;

            // The node is tagged only when a catalog is present, its Reference is not null and the
            // node is enabled. If any of these fails, NodeId is left as it was.
            if (Model.CurrentCatalog.HasValue
                && !ReferenceEquals(Model.CurrentCatalog.Value.Reference, null)
                && Model.CurrentCatalog.Value.Reference.IsEnabled
            ) {
                // The identifier wraps the model node and carries the text box's Name. Setting it
                // as the node's NodeId ties the model value to this input.
                MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.Reference) {
                    Name = "txtCatalogReferenceTextBoxGen"
                };
                Model.CurrentCatalog.Value.Reference.NodeId = _nodeIdentifier;
            }
                    }
            }
            
            /// <summary>
            /// Creates row 4 under the summary table and fills its cell collection. Each cell is
            /// created by its own initializer just before it is added.
            /// </summary>
            public virtual void InitializeSummaryInfoCatalogSummaryRow4Element() {
		        if(_sumSummaryInfoTblCatalogSummaryTrRow4 == null) {
		            _sumSummaryInfoTblCatalogSummaryTrRow4 = new MVCViewTableRow();
                    _sumSummaryInfoTblCatalogSummaryTrRow4.Controller = this;
				    _sumSummaryInfoTblCatalogSummaryTrRow4.Id = "sumSummaryInfo_tblCatalogSummary_trRow4";
				    _sumSummaryInfoTblCatalogSummaryTrRow4.ParentElement = _sumSummaryInfoTblCatalogSummary;
					
					
                    _sumSummaryInfoTblCatalogSummaryTrRow4.Cells = new MVCViewTableCellCollection();

                    // Cells are added in call order, so the label cell comes first and the field
                    // cell second.
                    InitializeSummaryInfoCatalogSummaryRow4Cell1Element();
                    _sumSummaryInfoTblCatalogSummaryTrRow4.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow4TdCell1);
                    InitializeSummaryInfoCatalogSummaryRow4Cell2Element();
                    _sumSummaryInfoTblCatalogSummaryTrRow4.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow4TdCell2);
					
		        }
		    }

		    
		    /// <summary>
		    /// Creates the label cell of row 4, styled "Label", whose single child is the contract
		    /// type label.
		    /// </summary>
		    public virtual void InitializeSummaryInfoCatalogSummaryRow4Cell1Element() {
		        if(_sumSummaryInfoTblCatalogSummaryTrRow4TdCell1 == null) {
		            _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1 = new MVCViewTableCell();
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1.Controller = this;
				    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1.Id = "sumSummaryInfo_tblCatalogSummary_trRow4_tdCell1";
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1.CssClass = "Label";
				    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow4;
					
					
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    
                    // Runs the label initializer first, so the label field is filled before it is
                    // added to the cell.
                    InitializeContractTypeGenElement();
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1.ChildElements.Add(_lblContractTypeGen);
					
		        }
		    }

		    
		    /// <summary>
		    /// Builds the "Contract Type" label in the same way as the contract reference label. It
		    /// shares one wrapper for help text, title and text, and serializes placeholders only
		    /// if Text is a format wrapper.
		    /// </summary>
		    public virtual void InitializeContractTypeGenElement() {
					    if(_lblContractTypeGen == null) {
					        StringValueWrapper helpTextContractTypeGen = new StringValueWrapper("Contract Type");
     
                            _lblContractTypeGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogSummary.lblContractTypeGen");
					        _lblContractTypeGen.Controller = this;
				            _lblContractTypeGen.Id = "lblContractTypeGen";
				            _lblContractTypeGen.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1;
					        _lblContractTypeGen.HelpText =  helpTextContractTypeGen;
                            _lblContractTypeGen.Title =  helpTextContractTypeGen;
					        _lblContractTypeGen.Text =  helpTextContractTypeGen;
					        if(_lblContractTypeGen.Text is StringFormatValueWrapper) {
                                List<object> jsonObject = new List<object>();
                                StringFormatValueWrapper sentenceWithPlaceholders = _lblContractTypeGen.Text as StringFormatValueWrapper;
                                foreach (IValueWrapper<string> placeholder in sentenceWithPlaceholders.Values) {
                                    jsonObject.Add(new { key = string.Empty, value = placeholder.HasValue ? placeholder.Value : string.Empty });
                                }
                                _lblContractTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObject);
					        }
                    }
            }
            
            /// <summary>
            /// Creates the field cell of row 4, styled "Field", with row 4 as its parent.
            /// </summary>
            public virtual void InitializeSummaryInfoCatalogSummaryRow4Cell2Element() {
		        if(_sumSummaryInfoTblCatalogSummaryTrRow4TdCell2 == null) {
		            _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2 = new MVCViewTableCell();
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2.Controller = this;
				    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2.Id = "sumSummaryInfo_tblCatalogSummary_trRow4_tdCell2";
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2.CssClass = "Field";
				    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2.ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow4;
					
					
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    
                    // CatalogTypeTextBoxGen is initialized first, and the element added after it
                    // is the one held in _lblCatalogTypeTextBoxGen.
                    InitializeCatalogTypeTextBoxGenElement();
                    _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2.ChildElements.Add(_lblCatalogTypeTextBoxGen);
					
		        }
		    }

		    #endregion

		}
        #endregion CLASS CONTROLLER DEFINITION
}
