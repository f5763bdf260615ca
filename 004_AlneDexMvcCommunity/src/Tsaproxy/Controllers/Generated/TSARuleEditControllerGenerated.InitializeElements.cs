/*
 * Lazily builds part of the element tree for the rule edit view: the company lookup's text box and
 * button, one span per autocomplete row, a table row whose three cells hold a checkbox and a
 * label, and a content row. Each Initialize method creates its element only while the backing
 * field is null, sets its parent from a field, and for containers creates the children and adds
 * them in order, so calling it again leaves the tree as it is. Inputs bind to model nodes through
 * ValueNode lambdas. When the node is present and enabled, they stamp a node identifier named
 * after the element onto it. Parent fields must be assigned before a child initializer runs,
 * because ParentElement takes the field's value at that moment.
 */
#region Namespaces

using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataAccessLayer.Query;
using Fenlalio.CommonLibrary.DataAccessLayer.Query.Wrappers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ViewAttributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Enumerations;
using AlneDex.Services.Community.Contracts.SearchQueries;
using System;
using System.Collections.Generic;

#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Generated base controller for the view TSARuleEdit
    /// </summary>
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
    {
        #region Initialize Elements

        #region _txtCompanyText element

        /// <summary>
        /// Initializes the _txtCompanyText element
        /// </summary>
        public virtual void InitializeCompanyTextElement()
        {
            // The null check makes the method idempotent, so repeated calls return without
            // rebuilding the text box or resetting the model node's identifier.
            if (_txtCompanyText == null)
            {
#pragma warning disable 219
                // One empty wrapper instance is shared by HelpText and Title, so both carry the
                // same empty text.
                StringValueWrapper helpOrTitle = new StringValueWrapper("");
#pragma warning restore 219
                 // Value reads the company name node once, here, while the ValueNode lambda reads
                 // Model.CurrentCompany again on every call, so only ValueNode sees a company
                 // replaced later; MaxLength caps the input at 150 characters.
                 _txtCompanyText = new MVCViewTextBox("Community.Tsaproxy.TSARuleEdit.txtCompanyText")
            {
                Controller = this,
                Id = "txtCompanyText",
                Name = "txtCompanyText",
                ValueNode = () => Model.CurrentCompany.Value.Name,
                ParentElement = _lkpCompany,
                HelpText =  helpOrTitle,
                Title =  helpOrTitle,
                Value = Model.CurrentCompany.Value.Name,
                MaxLength = 150,
            };

			#region Set the XPATH events

            // The identifier is assigned only when a company is present, its Name node is non-null
            // and that node is enabled; otherwise the node keeps whatever NodeId it already had.
            if (Model.CurrentCompany.HasValue && Model.CurrentCompany.Value.Name != null && Model.CurrentCompany.Value.Name.IsEnabled)
            {
                // The identifier's name is set to the element Id, so the model node can be matched
                // back to this text box.
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentCompany.Value.Name);
                id.Name = "txtCompanyText";
                Model.CurrentCompany.Value.Name.NodeId = id;
            }
            #endregion
            }

        }
        #endregion
        #region _btnCompanyButton element

        /// <summary>
        /// Initializes the _btnCompanyButton element
        /// </summary>
        public virtual void InitializeCompanyButtonElement()
        {
            // Guarding on the field keeps the click trigger below from being added twice, since
            // OnClick.Add appends on every run of this block.
            if (_btnCompanyButton == null)
            {
                // No Text is assigned in this initializer, so the branch below runs only if the
                // button's default Text is a StringFormatValueWrapper.
                _btnCompanyButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnCompanyButton",
                    ParentElement = _lkpCompany,
                };
                if (_btnCompanyButton.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, keeping their order, for the
                    // client-side sentence attribute.
                    List<Object> sentenceObjects = new List<object>();
                    
                    var valueWrapper = (_btnCompanyButton.Text as StringFormatValueWrapper);
                    foreach (var item in valueWrapper.Values)
                    {

                        // A missing value becomes an empty string, so the list length always
                        // equals the number of values; for values "A" and missing it yields
                        // [{key:"",value:"A"},{key:"",value:""}].
                        sentenceObjects.Add(new {key = string.Empty, value= item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues on the rendered button.
                    _btnCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjects);
                }
                
            // Clicking opens the CompanyModal dialog, which loads the Company action of
            // SelectTSARuleLookupsSupport in this area inside an iframe with its title shown; Esc
            // does not close it, the modal close control does, and only the iframe scrolls.
            _btnCompanyButton.OnClick.Add(
            new MVCViewElementOpenNewModalSupportViewTrigger
            { 
                                    ModalDialogId = "CompanyModal",
                	ScrollBar = false,
                	EscClose = false,
                	ModalClose = true,
                                    ShowTitle = true,
                                    IframeScrollBar = true,

                                            AreaName = AREA_NAME,
        ControllerName = "SelectTSARuleLookupsSupport",
        ActionName = "Company",
                }
                        );
            }
        }
        #endregion


        #region lkpCompany__acplAutoComplete3_spnItemCompanyName element

        /// <summary>
        /// Unlike the other initializers, this one caches nothing and builds a new span on every
        /// call, once per autocomplete row; for row 3 the Id is
        /// "lkpCompany_acplAutoComplete3_spnItemCompanyName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyAutoComplete3ItemCompanyNameElement(MVCViewElement parent, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxAutoComplete3)
        {
            // Text is set only when the row item and its Name both have values, otherwise it is
            // null; the type check below is then false and no attribute is written.
            MVCViewSpan spanCompanyName = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("lkpCompany_acplAutoComplete3_spnItemCompanyName_{0}", rowIdxAutoComplete3),
                ValueNode = () =>  item.Value.Name,
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
                ParentElement = parent,
            };
            // This uses the same sentence-value serialization as the button: one entry per format
            // value, and an empty string where a value is missing.
            if (spanCompanyName.Text is StringFormatValueWrapper)
                        {
                            List<Object> sentenceObjects = new List<object>();
                            
                            var valueWrapper = spanCompanyName.Text  as StringFormatValueWrapper;
                            foreach (var item2 in valueWrapper.Values)
                            {
                                sentenceObjects.Add(new {key = string.Empty, value= item2.HasValue ? item2.Value : string.Empty});
                            }
                            spanCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjects);
                        }
            #region Set the XPATH events

            // For each row, the identifier is set only when the item is present and its Name node
            // exists and is enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Name);
                // Each row receives its own identifier name, because the row index is part of the
                // name text.
                id.Name = string.Format("lkpCompany_acplAutoComplete3_spnItemCompanyName_{0}", rowIdxAutoComplete3);
                item.Value.Name.NodeId = id;
            }
            #endregion
            // The span records parent only through ParentElement and is not added to the parent's
            // ChildElements here.
            return spanCompanyName;
        }        
        #endregion


        #region _fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC12 element

        /// <summary>
        /// Initializes the _fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC12 element
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR4RTC12Element()
        {
            // This validation cell is created empty, and no child elements are attached to it.
            if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC12 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR4TdRTC12 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC12",
                    CssClass = "Validation",
                    
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR4,
                };
            }
        }
        #endregion



        #region _fdsRTFSP2Gen_tblRTT_trRTR5 element

        /// <summary>
        /// Initializes the _fdsRTFSP2Gen_tblRTT_trRTR5 element
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR5Element()
        {
            // The row is built once with its three cells in a fixed order: label cell 12, field
            // cell 13 and validation cell 14.
            if (_fdsRTFSP2GenTblRTTTrRTR5 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR5",
                    
                    ParentElement = _fdsRTFSP2GenTblRTT,
                };
                
                // The collection is created before the cells are added. Each cell initializer must
                // run before its Add, otherwise the still-null field would be added.
                _fdsRTFSP2GenTblRTTTrRTR5.Cells = new MVCViewTableCellCollection();
                InitializeRTFSP2GenRTTRTR5RTC12Element();
                _fdsRTFSP2GenTblRTTTrRTR5.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR5TdRTC12);
                InitializeRTFSP2GenRTTRTR5RTC13Element();
                _fdsRTFSP2GenTblRTTTrRTR5.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR5TdRTC13);
                InitializeRTFSP2GenRTTRTR5RTC14Element();
                _fdsRTFSP2GenTblRTTTrRTR5.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR5TdRTC14);
            }
        }
        #endregion

        #region _chkRelateP3Gen element

        /// <summary>
        /// Initializes the _chkRelateP3Gen element
        /// </summary>
        public virtual void InitializeRelateP3GenElement()
        {
            // The checkbox binds only through ValueNode, so its state comes from
            // Model.CurrentTSARule each time the lambda is read, with no Value captured now.
            if (_chkRelateP3Gen == null)
            {
#pragma warning disable 219
                StringValueWrapper helpOrTitle = new StringValueWrapper("");
#pragma warning restore 219
                 _chkRelateP3Gen = new MVCViewCheckBox("Community.Tsaproxy.TSARuleEdit.chkRelateP3Gen")
            {
                Controller = this,
                Id = "chkRelateP3Gen",
                Name = "chkRelateP3Gen",
                ValueNode = () => Model.CurrentTSARule.Value.RelateToCompany,
                ParentElement = _fdsRTFSP2GenTblRTTTrRTR5TdRTC12,
                HelpText =  helpOrTitle,
                Title =  helpOrTitle,
            };

			#region Set the XPATH events

            // The identifier is written only when the rule is present and its RelateToCompany node
            // exists and is enabled.
            if (Model.CurrentTSARule.HasValue && Model.CurrentTSARule.Value.RelateToCompany != null && Model.CurrentTSARule.Value.RelateToCompany.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentTSARule.Value.RelateToCompany);
                id.Name = "chkRelateP3Gen";
                Model.CurrentTSARule.Value.RelateToCompany.NodeId = id;
            }
            #endregion
            }

        }
        #endregion



        #region _fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC12 element

        /// <summary>
        /// Initializes the _fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC12 element
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR5RTC12Element()
        {
            // The cell field is assigned before InitializeRelateP3GenElement runs, so the checkbox
            // gets this cell as its parent rather than null.
            if (_fdsRTFSP2GenTblRTTTrRTR5TdRTC12 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC12 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC12",
                    CssClass = "Label",
                    
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5,
                };
                
                // The checkbox is the cell's only child; if it is already built, the existing
                // instance is added again to this new collection.
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRelateP3GenElement();
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC12.ChildElements.Add(_chkRelateP3Gen);
            }
        }
        #endregion


        #region _fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC13 element

        /// <summary>
        /// Initializes the _fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC13 element
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR5RTC13Element()
        {
            // The field cell holds the descriptive label, and it is assigned before the label
            // initializer so the label's parent resolves to it.
            if (_fdsRTFSP2GenTblRTTTrRTR5TdRTC13 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC13 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC13",
                    CssClass = "Field",
                    
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5,
                };
                
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRelateTheTSAProvidersDefinedBeGenElement();
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC13.ChildElements.Add(_lblRelateTheTSAProvidersDefinedBeGen);
            }
        }
        #endregion

        #region _lblRelateTheTSAProvidersDefinedBeGen element

        /// <summary>
        /// Initializes the _lblRelateTheTSAProvidersDefinedBeGen element
        /// </summary>
        public virtual void InitializeRelateTheTSAProvidersDefinedBeGenElement()
        {
            if (_lblRelateTheTSAProvidersDefinedBeGen == null)
            {
                
                // A single fixed-text wrapper serves as help text, title and visible text; the
                // constructor argument gives the label its resource key.
                StringValueWrapper t = new StringValueWrapper("Relate the TSA Providers defined below to companies that trigger the events with the chosen company");

                _lblRelateTheTSAProvidersDefinedBeGen = new MVCViewLabel("Community.Tsaproxy.TSARuleEdit.lblRelateTheTSAProvidersDefinedBeGen")
			    {
				    Controller = this,
				    Id = "lblRelateTheTSAProvidersDefinedBeGen",
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5TdRTC13,
                    HelpText =  t,
				    Title =  t,
				    Text =  t,
			    };
                // This step runs the same per-value serialization as the button and span, applied
                // only when the label's Text is a StringFormatValueWrapper.
                if (_lblRelateTheTSAProvidersDefinedBeGen.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceObjects = new List<object>();
                    
                    var valueWrapper = (_lblRelateTheTSAProvidersDefinedBeGen.Text as StringFormatValueWrapper);
                    foreach (var item in valueWrapper.Values)
                    {

                        sentenceObjects.Add(new {key = string.Empty, value= item.HasValue ? item.Value : string.Empty});
                    }
                    _lblRelateTheTSAProvidersDefinedBeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjects);
                }
	            
            }
        }
        #endregion


        #region _fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC14 element

        /// <summary>
        /// Initializes the _fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC14 element
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR5RTC14Element()
        {
            // This validation cell closes the row and has no children.
            if (_fdsRTFSP2GenTblRTTTrRTR5TdRTC14 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC14 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC14",
                    CssClass = "Validation",
                    
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5,
                };
            }
        }
        #endregion



        #region _frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2 element

        /// <summary>
        /// Initializes the _frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2 element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            // The method builds the content row once and holds a single cell.
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
                };
                
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new MVCViewTableCellCollection();
                // The cell is initialized before it is added, so a non-null cell goes into the
                // row's Cells collection.
                InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
            }
        }
        #endregion
        #endregion
    }
}
