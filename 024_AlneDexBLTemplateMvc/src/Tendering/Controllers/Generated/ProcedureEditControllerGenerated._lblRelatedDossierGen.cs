/*
 * Builds the view-element tree for a labelled Related Dossiers row on a procedure edit screen. One
 * cell holds a label. The other holds a table whose first row wraps a repeater bound to
 * Model.SelectedRelatedDossiers. Each fixed element is created lazily in its own Initialize
 * method, guarded by a null check on its field; it gets its parent link, has its children
 * initialized and added in order, and is then registered by name. The repeater's per-dossier rows
 * are instead built through a creator delegate on every call, with ids suffixed by the zero-based
 * row index.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewResult;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandler;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///Controller class for the BLTemplate.Tendering.ProcedureEdit.
    ///<para>
    ///Procedure Edit
    ///</para>
    ///<para>
    ///Description: This screen is used to edit the Procedure information.
    ///</para>
    ///</summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Generated fields
        
        /// <summary>
        /// Label shown in the first cell of the related dossier row; created once by
        /// InitializeRelatedDossierGenElement and reused afterwards.
        /// </summary>
        protected MVCViewLabel _lblRelatedDossierGen;
        
        /// <summary>
        /// Row of the related dossiers edit table that carries the repeater; it is added to the
        /// table before the add row, so it comes first among the table's children.
        /// </summary>
        protected MVCViewTableRow _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList;
        
        /// <summary>
        /// Only cell of the row list row; its sole child is the wrapper div around the repeater.
        /// </summary>
        protected MVCViewTableCell _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0;
        
        /// <summary>
        /// Div that wraps the repeater and is the repeater's ParentElement.
        /// </summary>
        protected MVCViewDiv _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper;
        
        /// <summary>
        /// Repeater whose items come from Model.SelectedRelatedDossiers, one generated element per
        /// dossier node.
        /// </summary>
        protected MVCViewRepeater _rptRelatedDossierRepeater;
        
        #endregion
        
        #region Generated initialization method
        
        /// <summary>
        ///Initialization method for the RelatedDossierRowCell1 element.
        ///</summary>
        public virtual void InitializeRelatedDossierRowCell1Element()
        {
            // The null guard makes the method idempotent: a second call keeps the existing cell,
            // does not rebuild its children and does not register it again.
            if (_trRelatedDossierRowTdCell1 == null)
            {
                // ParentElement is read from _trRelatedDossierRow at this moment, so if that row
                // is still null here the link stays null even if the row is created later.
                _trRelatedDossierRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRelatedDossierRow,
                };
                // The child collection has to exist before the label is added below, otherwise the
                // Add call would fail on a null collection.
                _trRelatedDossierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is assigned to its field before the label is built, and the label takes
                // its ParentElement from that field, so this order is what links the label to the
                // cell.
                this.InitializeRelatedDossierGenElement();
                _trRelatedDossierRowTdCell1.ChildElements.Add(_lblRelatedDossierGen);
                // Registration key by which the controller can look the cell up later.
                this.AddViewElementInstance("RelatedDossierRowCell1", _trRelatedDossierRowTdCell1);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierGen element.
        ///</summary>
        public virtual void InitializeRelatedDossierGenElement()
        {
            if (_lblRelatedDossierGen == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper wrapper_9 = new StringValueWrapper("Related Dossiers");
                _lblRelatedDossierGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRelatedDossierGen")
                {
                    Controller = this,
                    Id = "lblRelatedDossierGen",
                    ParentElement = _trRelatedDossierRowTdCell1,
                    HelpText = wrapper_9,
                    Title = wrapper_9,
                    Text = wrapper_9,
                };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper; its
                // values are then exposed to the page as JSON in the data-sentencevalues
                // attribute.
                if (_lblRelatedDossierGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lblRelatedDossierGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        // Each value becomes an entry with an empty StringId; a value without
                        // HasValue becomes an empty string, so values "A" and an unset one yield
                        // [{StringId:"",Value:"A"},{StringId:"",Value:""}].
                        sentenceValues.Add(new { StringId = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lblRelatedDossierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The label is registered even when the sentence-values branch is skipped.
                this.AddViewElementInstance("RelatedDossierGen", _lblRelatedDossierGen);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierRowCell2 element.
        ///</summary>
        public virtual void InitializeRelatedDossierRowCell2Element()
        {
            // Same lazy single-creation guard as the first cell; unlike that cell, this one gets
            // no CssClass.
            if (_trRelatedDossierRowTdCell2 == null)
            {
                _trRelatedDossierRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell2",
                    ParentElement = _trRelatedDossierRow,
                };
                _trRelatedDossierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is created first, so its field is set before it is added to this
                // cell's children.
                this.InitializeRelatedDossierRowCell2RelatedDossiersEditTableElement();
                _trRelatedDossierRowTdCell2.ChildElements.Add(_trRelatedDossierRowTdCell2TblRelatedDossiersEditTable);
                this.AddViewElementInstance("RelatedDossierRowCell2", _trRelatedDossierRowTdCell2);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierRowCell2RelatedDossiersEditTable element.
        ///</summary>
        public virtual void InitializeRelatedDossierRowCell2RelatedDossiersEditTableElement()
        {
            if (_trRelatedDossierRowTdCell2TblRelatedDossiersEditTable == null)
            {
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable",
                    ParentElement = this._trRelatedDossierRowTdCell2,
                };
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row list row is built and added before the add row, and the order of these
                // Add calls sets the order of the table's children.
                this.InitializeRelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListElement();
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTable.ChildElements.Add(_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList);
                // The add row is attached after the row list row, so it follows the listed
                // dossiers.
                this.InitializeRelatedDossierRowCell2RelatedDossiersEditTableAddRelatedDossiersRowElement();
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTable.ChildElements.Add(_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRow);
                this.AddViewElementInstance("RelatedDossierRowCell2RelatedDossiersEditTable", _trRelatedDossierRowTdCell2TblRelatedDossiersEditTable);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowList element.
        ///</summary>
        public virtual void InitializeRelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListElement()
        {
            // Guard so the row list row and its cell are created and registered only once.
            if (_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList == null)
            {
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trRelatedDossiersRowList",
                    ParentElement = this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTable,
                };
                // Table rows keep their children in Cells, not ChildElements, so the cell goes
                // into this collection.
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList.Cells = new MVCViewTableCellCollection();
                // The cell reads this row's field as its ParentElement, which is why the row is
                // assigned before the cell is initialized.
                this.InitializeRelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0Element();
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList.Cells.Add(_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0);
                this.AddViewElementInstance("RelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowList", _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0 element.
        ///</summary>
        public virtual void InitializeRelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0Element()
        {
            // Guard so the cell and the wrapper div inside it are created only once.
            if (_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0 == null)
            {
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trRelatedDossiersRowList_tdCell0",
                    ParentElement = this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowList,
                };
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The wrapper div is initialized after the cell is assigned, so its ParentElement
                // points to this cell.
                this.InitializeRelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0RelatedDossiersWrapperElement();
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0.ChildElements.Add(_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper);
                this.AddViewElementInstance("RelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0", _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0RelatedDossiersWrapper element.
        ///</summary>
        public virtual void InitializeRelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0RelatedDossiersWrapperElement()
        {
            // Guard so the wrapper div and the repeater are created only once.
            if (_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper == null)
            {
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper = new MVCViewDiv
                {
                    Controller = this,
                    Id = "trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trRelatedDossiersRowList_tdCell0_divRelatedDossiersWrapper",
                    ParentElement = this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0,
                };
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater takes this div as its ParentElement, so the div field must already
                // be set.
                this.InitializeRelatedDossierRepeaterElement();
                _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper.ChildElements.Add(_rptRelatedDossierRepeater);
                this.AddViewElementInstance("RelatedDossierRowCell2RelatedDossiersEditTableRelatedDossiersRowListCell0RelatedDossiersWrapper", _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper);
            }
        }
        
        /// <summary>
        ///Initialization method for the RelatedDossierRepeater element.
        ///</summary>
        public virtual void InitializeRelatedDossierRepeaterElement()
        {
            // Guard so the repeater, its element creator and its node identifier are set up only
            // once per controller instance.
            if (_rptRelatedDossierRepeater == null)
            {
                _rptRelatedDossierRepeater = new MVCViewRepeater
                {
                    Controller = this,
                    Id = "rptRelatedDossierRepeater",
                    ValueNode = () => Model.SelectedRelatedDossiers,
                    ParentElement = this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrRelatedDossiersRowListTdCell0DivRelatedDossiersWrapper,
                };
                // The delegate is called per dossier node with its zero-based index. It wraps one
                // repeater item holding the dossier row into a repeater element tied to this
                // repeater and that index.
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode> m_repeaterCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode>((int rowIdxRelatedDossierRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item) =>
                {
                    // The row index given to the repeater element ties the generated element to
                    // its position in the collection.
                    MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(this._rptRelatedDossierRepeater, rowIdxRelatedDossierRepeater)
                    {
                        Controller = this
                    };
                    MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement)
                    {
                        ParentElement = repeaterElement
                    };
                    // Each repeater element carries exactly one item, and that item holds exactly
                    // one table row.
                    repeaterElement.Items.Add(repeaterItem);
                    // For index 2 this builds a row with id trDossiersRow_2 whose cell is
                    // trDossiersRow_2_tdCell1.
                    MVCViewTableRow trDossiersRow_0 = this.InitializeDossiersRowElement(repeaterItem, item, rowIdxRelatedDossierRepeater);
                    repeaterItem.Elements.Add(trDossiersRow_0);
                    return repeaterElement;
                });
                
                // Unlike ValueNode, this passes the collection as it stands at this moment,
                // together with the per-item delegate.
                _rptRelatedDossierRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel>(Model.SelectedRelatedDossiers, m_repeaterCreator);
                // ReferenceEquals is used so the null test cannot be changed by an overloaded
                // equality operator. A node identifier is attached only when the collection exists
                // and IsEnabled is true.
                if (!object.ReferenceEquals(Model.SelectedRelatedDossiers, null) && Model.SelectedRelatedDossiers.IsEnabled)
                {
                    // The identifier takes the repeater's id as its name, which links the model
                    // collection to this repeater.
                    MVCViewElementNodeIdentifier viewElementNodeId = new MVCViewElementNodeIdentifier(Model.SelectedRelatedDossiers);
                    viewElementNodeId.Name = "rptRelatedDossierRepeater";
                    Model.SelectedRelatedDossiers.NodeId = viewElementNodeId;
                }
                // Registered after the creator and node identifier are set, so the registered
                // repeater is fully configured.
                this.AddViewElementInstance("RelatedDossierRepeater", _rptRelatedDossierRepeater);
            }
        }
        
        /// <summary>
        ///Initialization method for the DossiersRow element.
        ///</summary>
        /// <param name="parent">The parent ViewElement of the method.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRelatedDossierRepeater">Zero based position of the element in collection.</param>
        public virtual MVCViewTableRow InitializeDossiersRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            // There is no null guard here: every call creates a new row, and the row is not
            // registered through AddViewElementInstance. Its id embeds the row index, so rows 0
            // and 1 get trDossiersRow_0 and trDossiersRow_1.
            MVCViewTableRow trDossiersRowInstance = new MVCViewTableRow
            {
                Controller = this,
                Id = string.Format("trDossiersRow_{0}", rowIdxRelatedDossierRepeater),
                ParentElement = parent
            };
            // The Cells collection must exist before the cell is added.
            trDossiersRowInstance.Cells = new MVCViewTableCellCollection();
            // The row is passed as the cell's parent, together with the same item and index, so
            // the cell's id extends the row's id.
            MVCViewTableCell trDossiersRowCell1Instance = this.InitializeDossiersRowCell1Element(trDossiersRowInstance, item, rowIdxRelatedDossierRepeater);
            trDossiersRowInstance.Cells.Add(trDossiersRowCell1Instance);
            return trDossiersRowInstance;
        }
        
        /// <summary>
        ///Initialization method for the DossiersRowCell1 element.
        ///</summary>
        /// <param name="parent">The parent ViewElement of the method.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRelatedDossierRepeater">Zero based position of the element in collection.</param>
        public virtual MVCViewTableCell InitializeDossiersRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            // This also builds a new, unregistered cell on each call. With index 0 its id is
            // trDossiersRow_0_tdCell1.
            MVCViewTableCell trDossiersRowCell1Instance = new MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("trDossiersRow_{0}_tdCell1", rowIdxRelatedDossierRepeater),
                ParentElement = parent
            };
            trDossiersRowCell1Instance.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The div receives this cell as its parent along with the dossier node and index, so
            // it can build per-row content for that dossier.
            MVCViewDiv divDossierReferenceAndNameInstance = this.InitializeDossierReferenceAndNameDivElement(trDossiersRowCell1Instance, item, rowIdxRelatedDossierRepeater);
            trDossiersRowCell1Instance.ChildElements.Add(divDossierReferenceAndNameInstance);
            return trDossiersRowCell1Instance;
        }
        #endregion
    }
}
