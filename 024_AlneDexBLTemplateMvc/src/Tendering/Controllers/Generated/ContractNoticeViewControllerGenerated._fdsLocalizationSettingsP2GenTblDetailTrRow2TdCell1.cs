/*
 * Builds part of the contract notice view's element tree: the second row of the
 * localization-settings detail table (a label cell and a read-only currency text box cell), the
 * per-row span and line break of the languages repeater, a validation cell of the first row, and
 * the additional-comments row of the form table. Singleton elements are built lazily: each
 * initializer checks its field for null, creates the element once and stores it in the field, so
 * calling it again changes nothing. Container initializers assign their own field first, then call
 * each child initializer and add that child's field to Cells or ChildElements. This order matters
 * because each child reads its parent field at creation time to set ParentElement. Repeater
 * initializers instead return a fresh element on every call, with the row index appended to the
 * id, and elements bound to an enabled value node register an identifier on that node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Web.Routing;
    using ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Caching;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// Defines the ContractNoticeViewControllerGenerated type.
    /// 
    /// <alert class="warning">
    /// This type is generated and should not be edited. You must use the 
    /// partial class below to add/modify logic.
    /// </alert>
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Gets the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow2_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1;

        /// <summary>
        /// Gets the 'lblCurrencyInWhichProjectsOrRequeGen' element.
        /// </summary>
        protected MVCViewLabel _lblCurrencyInWhichProjectsOrRequeGen;
        
        /// <summary>
        /// Gets the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow2_tdCell2' element.
        /// </summary>
        protected MVCViewTableCell _fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2;
        
        /// <summary>
        /// Gets the 'txtContractNoticeCurrencyP3Gen' element.
        /// </summary>
        protected MVCViewTextBox _txtContractNoticeCurrencyP3Gen;
        
        /// <summary>
        /// Gets the 'tblContainer_trRow2_tdCell1_tblForm_trRowAdditionalComments' element.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowAdditionalComments;
        
        /// <summary>
        /// Gets the 'tblContainer_trRow2_tdCell1_tblForm_trRowAdditionalComments_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1;
        
        /// <summary>
        /// Gets the 'fdsAdditionalCommentsP2Gen' element.
        /// </summary>
        protected MVCViewFieldSet _fdsAdditionalCommentsP2Gen;

        /// <summary>
        /// Initializes the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages_rpteLanguageDescription_spnLanguage_{0}' element.
        /// </summary>
        public virtual MVCViewSpan InitializeLocalizationSettingsP2GenDetailRow1Cell2LanguagesLanguageDescriptionLanguageElement(MVCViewElement parent, StringValueNode item, int rowIdxLanguages)
        {
            // A new span is built on every call and nothing is cached, so each repeater row gets
            // its own element. For rowIdxLanguages = 2 the id ends in "_spnLanguage_2". The
            // ValueNode lambda captures this row's item, and Text is the item only when it has a
            // value, otherwise null.
            MVCViewSpan element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages_rpteLanguageDescription_spnLanguage_{0}", rowIdxLanguages),
                ValueNode = () => item,
                ParentElement = parent,
                Text = ((item.HasValue) ? item : null),
            };
            // Build data-* variables for fetching configuration at runtime
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // This runs only when Text is a format wrapper. Each wrapped value becomes an
                // anonymous entry with an empty VariableName, and values without a value become
                // empty strings. A wrapper with three values, one of them empty, yields three
                // entries, the empty one carrying string.Empty.
                var variableValues = new List<object>();
                var wrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in wrapper.Values)
                {
                    variableValues.Add(new { VariableName = string.Empty, VariableValue = ((value.HasValue) ? value.Value : string.Empty)});
                }
                // The entries are serialized into the data-sentencevalues attribute, which is how
                // the sentence's values travel with the rendered element.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableValues);
            }
           
            // If this element is uniquely identified, register its identifier with the node
            if (!object.ReferenceEquals(item, null) && item.IsEnabled)
            {
                // The identifier is registered only for a non-null, enabled item. Its Name is the
                // same string as the element Id, including the row index, so the node can be
                // matched back to this row's span.
                var identifier = new MVCViewElementNodeIdentifier(item);
                identifier.Name = string.Format("fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages_rpteLanguageDescription_spnLanguage_{0}", rowIdxLanguages);
                // Register the identifier
                item.NodeId = identifier;
            }
            
            // Return the new MVCViewElement
            return element;
        }
        
        /// <summary>
        /// Initializes the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages_rpteLanguageDescription_brkbr_{0}' element.
        /// </summary>
        public virtual MVCViewBreakline InitializeLocalizationSettingsP2GenDetailRow1Cell2LanguagesLanguageDescriptionbrElement(MVCViewElement parent, StringValueNode item, int rowIdxLanguages)
        {
            // A line break per repeater row, with the same row-index suffix as the span. It has no
            // value node, so no identifier is registered.
            MVCViewBreakline element = new MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages_rpteLanguageDescription_brkbr_{0}", rowIdxLanguages),
                ParentElement = parent,
            };
            
            // Return the new MVCViewElement
            return element;
        }

        /// <summary>
        /// Initializes the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell3' element.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow1Cell3Element()
        {
            // The cell's ParentElement is taken from the row-1 field at creation. If that row has
            // not been initialized yet, the cell is created with a null parent and is never
            // rebuilt, because of this guard.
            if (this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell3 == null)
            {
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsLocalizationSettingsP2GenTblDetailTrRow1,
                };
            }
        }
        
        /// <summary>
        /// Initializes the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow2' element.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow2Element()
        {
            // Guarded creation of row 2, so only the first call builds the row and its cells.
            // Later calls leave the existing row and its cell collection untouched.
            if (this._fdsLocalizationSettingsP2GenTblDetailTrRow2 == null)
            {
                // Create the element
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow2",
                    ParentElement = _fdsLocalizationSettingsP2GenTblDetail,
                     
                };

                // Initialize the cells
                _fdsLocalizationSettingsP2GenTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
                // The row field is already set at this point, so the cell picks it up as its
                // parent. Each cell initializer must run before its Add, because the Add reads the
                // field the initializer fills. Calling them in this order puts the label cell
                // first and the field cell second.
                this.InitializeLocalizationSettingsP2GenDetailRow2Cell1Element();
                // If the cell field was already set by an earlier direct call, the initializer
                // skips creation and the existing cell is added here.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2.Cells.Add(_fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1);
                this.InitializeLocalizationSettingsP2GenDetailRow2Cell2Element();
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2.Cells.Add(_fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2);
                
            }
        }        
        
        /// <summary>
        /// Initializes the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow2_tdCell1' element.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow2Cell1Element()
        {
            // The label cell uses CSS class "Label" and takes row 2 as its parent, which must
            // already be assigned.
            if (this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1 == null)
            {
                // Create the element
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsLocalizationSettingsP2GenTblDetailTrRow2, 
                };
                
                // Initialize the child elements
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created before it is added, so the collection receives the
                // initialized field rather than null.
                this.InitializeCurrencyInWhichProjectsOrRequeGenElement();
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1.ChildElements.Add(_lblCurrencyInWhichProjectsOrRequeGen);
               
            }
        }
        
        /// <summary>
        /// Initializes the 'lblCurrencyInWhichProjectsOrRequeGen' element.
        /// </summary>
        public virtual void InitializeCurrencyInWhichProjectsOrRequeGenElement()
        {
            // The label is built once. Later calls keep the existing label, including any
            // attributes already set on it.
            if (this._lblCurrencyInWhichProjectsOrRequeGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same fixed sentence. The label constructor also receives a dotted key string.
                var lblCurrencyInWhichProjectsOrRequeGenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Currency in which projects or requests to participate may be drawn to: ");
                // Create the element
                 this._lblCurrencyInWhichProjectsOrRequeGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblCurrencyInWhichProjectsOrRequeGen")
                {
                    Controller = this,
                    Id = "lblCurrencyInWhichProjectsOrRequeGen",
                    ParentElement = _fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell1,
                    HelpText = lblCurrencyInWhichProjectsOrRequeGenHelpText,
                    Title = lblCurrencyInWhichProjectsOrRequeGenHelpText,
                    Text = lblCurrencyInWhichProjectsOrRequeGenHelpText,
                };
                // Build data-* variables for fetching configuration at runtime
                if (this._lblCurrencyInWhichProjectsOrRequeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The same serialization as in the span initializer, applied only when the
                    // label's Text is a format wrapper. Each value without a value is written as
                    // an empty string.
                    var variableValues = new List<object>();
                    var wrapper = (this._lblCurrencyInWhichProjectsOrRequeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in wrapper.Values)
                    {
                        variableValues.Add(new { VariableName = string.Empty, VariableValue = ((value.HasValue) ? value.Value : string.Empty)});
                    }
                    // The attribute is written at most once, because the whole block runs only
                    // while the label field is still null.
                    this._lblCurrencyInWhichProjectsOrRequeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableValues);
                }
                
            }
        }
        
        /// <summary>
        /// Initializes the 'fdsLocalizationSettingsP2Gen_tblDetail_trRow2_tdCell2' element.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow2Cell2Element()
        {
            // The field cell uses CSS class "Field" and, like the label cell, reads row 2 as its
            // parent at creation.
            if (this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2 == null)
            {
                // Create the element
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsLocalizationSettingsP2GenTblDetailTrRow2, 
                };
                
                // Initialize the child elements
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is created before the Add, so the cell receives the initialized
                // field.
                this.InitializeContractNoticeCurrencyP3GenElement();
                this._fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2.ChildElements.Add(_txtContractNoticeCurrencyP3Gen);
               
            }
        }
        
        /// <summary>
        /// Initializes the 'txtContractNoticeCurrencyP3Gen' element.
        /// </summary>
        public virtual void InitializeContractNoticeCurrencyP3GenElement()
        {
            // The text box is bound to ProcedureCurrencyCode through its ValueNode, but displays a
            // different value, and IsEnabled = false renders it disabled. MaxLength is 100 and
            // Name matches Id.
            if (this._txtContractNoticeCurrencyP3Gen == null)
            {
                // An empty help string, shared by HelpText and Title, so neither shows any text.
                var txtContractNoticeCurrencyP3GenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Create the element
                 this._txtContractNoticeCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtContractNoticeCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "txtContractNoticeCurrencyP3Gen",
                    ValueNode = () => this.Model.CurrentNotice.Value.ProcedureCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _fdsLocalizationSettingsP2GenTblDetailTrRow2TdCell2,
                    HelpText = txtContractNoticeCurrencyP3GenHelpText,
                    Title = txtContractNoticeCurrencyP3GenHelpText,
                    Value = new StringValueWrapper((this.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(this.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty)),
                    MaxLength = 100,
                    Name = "txtContractNoticeCurrencyP3Gen",
                };
                
                // If this element is uniquely identified, register its identifier with the node
                if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && this.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    // The identifier is attached only when the notice has a value and the currency
                    // node exists and is enabled. Its name equals the text box Id, so the node
                    // maps back to this control.
                    var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    identifier.Name = "txtContractNoticeCurrencyP3Gen";
                    // Register the identifier
                    this.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = identifier;
                }
                
            }
        }
        
        /// <summary>
        /// Initializes the 'tblContainer_trRow2_tdCell1_tblForm_trRowAdditionalComments' element.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowAdditionalCommentsElement()
        {
            // IsVisible is a delegate, so it is evaluated when read rather than now. The row shows
            // only while CurrentNotice.Value.AditionalInfo has a value, and it reflects model
            // changes made after creation.
            if (this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalComments == null)
            {
                // Create the element
                this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalComments = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAdditionalComments",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.AditionalInfo.HasValue),
                    ParentElement = _tblContainerTrRow2TdCell1TblForm,
                     
                };

                // Initialize the cells
                _tblContainerTrRow2TdCell1TblFormTrRowAdditionalComments.Cells = new MVCViewTableCellCollection();
                // The row has exactly one cell. The row field is already assigned, so the cell
                // gets this row as its parent.
                this.InitializeContainerRow2Cell1FormRowAdditionalCommentsCell1Element();
                this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalComments.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1);
                
            }
        }        
        
        /// <summary>
        /// Initializes the 'tblContainer_trRow2_tdCell1_tblForm_trRowAdditionalComments_tdCell1' element.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowAdditionalCommentsCell1Element()
        {
            // A plain cell with no CSS class. Its parent is the additional-comments row, which
            // must exist before this runs.
            if (this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1 == null)
            {
                // Create the element
                this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAdditionalComments_tdCell1",
                    ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAdditionalComments, 
                };
                
                // Initialize the child elements
                this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer runs first and the Add then reads
                // _fdsAdditionalCommentsP2Gen, so whatever that initializer stores in the field is
                // what becomes the cell's only child.
                this.InitializeAdditionalCommentsP2GenElement();
                this._tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1.ChildElements.Add(_fdsAdditionalCommentsP2Gen);
               
            }
        }
    }
}
