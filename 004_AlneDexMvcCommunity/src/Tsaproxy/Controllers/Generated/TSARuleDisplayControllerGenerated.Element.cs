/*
 * Builds, on demand, part of the view element tree for the TSA rule display screen: a label cell
 * and an empty validation cell for row R5, then a second content row of the main form holding a
 * "Rule Parameters" field set whose two-row table carries a grid of rule parameters. Each
 * Initialize method creates its element only while its backing field is null, sets Controller and
 * ParentElement, then calls each child's initializer and adds that child to its own collection, so
 * one top-level call builds the whole subtree. A parent assigns its field before calling its
 * children, which lets each child read that field as its ParentElement. The grid reads its rows
 * from Model.CurrentTSARule when it is initialized, and again through a value-node delegate
 * whenever that delegate is evaluated.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region Usings ...

    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Connections;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Common.Properties;
    using Fenlalio.CommonLibrary.Common.Serializers;
    using Fenlalio.CommonLibrary.EntityFramework.Providers;
    using Fenlalio.CommonLibrary.EntityFramework.Services;
    using Fenlalio.CommonLibrary.EntityFramework.Services.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logger.Enums;
    using Fenlalio.CommonLibrary.Logger.Extensions;
    using Fenlalio.CommonLibrary.Logger.Models;
    using Fenlalio.CommonLibrary.Logger.Providers;
    using Fenlalio.CommonLibrary.ModelBindings;
    using Fenlalio.CommonLibrary.MvcBase.ActionResults;
    using Fenlalio.CommonLibrary.MvcBase.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.ModelBindings;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Properties;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel.Generators;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewUtilities;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBindings;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Properties;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewUtilities;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.UI.Enums;
    using Fenlalio.CommonLibrary.UI.Extensions;
    using Fenlalio.CommonLibrary.UI.Helpers;
    using Fenlalio.CommonLibrary.UI.Models;
    using Fenlalio.CommonLibrary.UI.Services.ActionResults;
    using Fenlalio.CommonLibrary.UI.Services.Exceptions;
    using Fenlalio.CommonLibrary.UI.Services.ImageManagement;
    using Fenlalio.CommonLibrary.UI.Services.Models;
    using Fenlalio.CommonLibrary.UI.Templates.ActionElement;
    using Fenlalio.CommonLibrary.UI.Templates.BreadcrumbElement;
    using Fenlalio.CommonLibrary.UI.Templates.ButtonElement;
    using Fenlalio.CommonLibrary.UI.Templates.ContainerElement;
    using Fenlalio.CommonLibrary.UI.Templates.ControlGroupElement;
    using Fenlalio.CommonLibrary.UI.Templates.FormElement;
    using Fenlalio.CommonLibrary.UI.Templates.Helpers;
    using Fenlalio.CommonLibrary.UI.Templates.IndicatorsElement;
    using Fenlalio.CommonLibrary.UI.Templates.LanguageSelectorElement;
    using Fenlalio.CommonLibrary.UI.Templates.LoginElement;
    using Fenlalio.CommonLibrary.UI.Templates.ModalElement;
    using Fenlalio.CommonLibrary.UI.Templates.NavbarElement;
    using Fenlalio.CommonLibrary.UI.Templates.PageHeaderElement;
    using Fenlalio.CommonLibrary.UI.Templates.ScreenElement;
    using Fenlalio.CommonLibrary.UI.Templates.ScrollPanelElement;
    using Fenlalio.CommonLibrary.UI.Templates.TemplateElement;
    using Fenlalio.CommonLibrary.UI.Templates.TemplateRenderer;
    using Fenlalio.CommonLibrary.UI.Templates.TileElements.AbstractTileElement;
    using Fenlalio.CommonLibrary.UI.Templates.TileElements.ImageTextTileElement;
    using Fenlalio.CommonLibrary.UI.Templates.TileElements.ImageTileElement;
    using Fenlalio.CommonLibrary.UI.Templates.TileElements.LinkTileElement;
    using Fenlalio.CommonLibrary.UI.Templates.TileElements.TextTileElement;
    using Fenlalio.CommonLibrary.UI.Utilities.ExcelUtility;
    using Fenlalio.CommonLibrary.UI.Utilities.FilterUtility;
    using Fenlalio.CommonLibrary.UI.Utilities.ListFilterUtility;
    using Fenlalio.CommonLibrary.UI.Utilities.MenuGeneratorUtility;
    using Fenlalio.CommonLibrary.UI.ViewElements;
    using Fenlalio.CommonLibrary.UI.ViewElements.Elements;
    using Enums = Fenlalio.CommonLibrary.UI.Enums;
    using AlneDex.Common.Enums;
    using AlneDex.Common.Helpers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Properties;
    using AlneDex.Mvc.Community.Tsaproxy.ViewElements.Elements;
    using AlneDex.Services.Community.Contracts;
    
    #endregion


    #region Controller Class ...

    public abstract partial class TSARuleDisplayControllerGenerated : CommunityControllerBase<TSARuleDisplayModel>
    {      
        #region Element ...
        
        /// <summary>
        /// Builds the "Field" cell of row R5 and fills it with the instruction label. ParentElement
        /// is read from _fdsRTFSP2GenTblRTTTrRTR5, so that row should already be assigned when this
        /// runs; otherwise the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR5RTC13Element()
        {
            if (_fdsRTFSP2GenTblRTTTrRTR5TdRTC13 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC13 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC13",
                    CssClass = "Field",
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   
                };
                // The cell field is assigned just above, so the label initializer can pick it up
                // as ParentElement. If the label was already built earlier, this call does nothing
                // and the existing label instance is the one added below.
                InitializeRelateTheTSAProvidersDefinedBeGenElement();
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC13.ChildElements.Add(_lblRelateTheTSAProvidersDefinedBeGen);
                
            }
        }
        /// <summary>
        /// Creates the static instruction label once. HelpText, Title and Text all point to one
        /// shared StringValueWrapper holding the same English sentence, so a change made through
        /// one of them shows in all three.
        /// </summary>
        public virtual void InitializeRelateTheTSAProvidersDefinedBeGenElement()
        {
            if (_lblRelateTheTSAProvidersDefinedBeGen == null)
            {
                StringValueWrapper _entityMemberValueWrapper213 = new StringValueWrapper("Relate the TSA Providers defined below to companies that trigger the events with the chosen company");
                // The constructor argument is the screen-qualified key of this label, following
                // the same Community.Tsaproxy.TSARuleDisplay prefix pattern used by the field set
                // and grid keys further down.
                _lblRelateTheTSAProvidersDefinedBeGen = new MVCViewLabel("Community.Tsaproxy.TSARuleDisplay.lblRelateTheTSAProvidersDefinedBeGen")
                {
                    Controller = this,
                    Id = "lblRelateTheTSAProvidersDefinedBeGen",
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5TdRTC13,
                    HelpText = _entityMemberValueWrapper213,
                    Title = _entityMemberValueWrapper213,
                    Text = _entityMemberValueWrapper213,
                };
                // Runs only when Text is a StringFormatValueWrapper; when it is not, the label
                // gets no data-sentencevalues attribute at all.
                if (_lblRelateTheTSAProvidersDefinedBeGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesData = new List<object>();
                    StringFormatValueWrapper stringFormatSentenceValueTextLabelTitle = (_lblRelateTheTSAProvidersDefinedBeGen.Text as StringFormatValueWrapper);
                    // Values are walked in their enumeration order, and that order is kept in the
                    // list that gets serialized.
                    foreach (IValueWrapper<string> value in stringFormatSentenceValueTextLabelTitle.Values)
                    {
                        // Each format value becomes an anonymous object with an empty key and
                        // either its value or an empty string when HasValue is false; for example,
                        // values "A" and one with no value give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        sentenceValuesData.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is turned into attribute text by
                    // JsonHelper.SerializeToHtmlAttribute and stored under the data-sentencevalues
                    // key of the label's Attributes.
                    _lblRelateTheTSAProvidersDefinedBeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesData);
                }
            }
        }
        /// <summary>
        /// Builds the "Validation" cell of row R5. Unlike the field cell, it gets no ChildElements
        /// collection and no children here, so anything added to it later needs a collection
        /// created first.
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTRTR5RTC14Element()
        {
            if (_fdsRTFSP2GenTblRTTTrRTR5TdRTC14 == null)
            {
                _fdsRTFSP2GenTblRTTTrRTR5TdRTC14 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC14",
                    CssClass = "Validation",
                    ParentElement = _fdsRTFSP2GenTblRTTTrRTR5,
                   
                };
            }
        }
        /// <summary>
        /// Builds row CTR2 of the main form's content table, parented to
        /// _frmMainFormTblMainTableTrMainRTdMainCTblContentT, and gives it a Cells collection that
        /// receives exactly one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
                    Cells = new MVCViewTableCellCollection(),
                   
                };
                // The row field is assigned before this call so the cell can use it as its parent;
                // the cell is then appended to Cells.
                InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
                
            }
        }
        /// <summary>
        /// Builds the only cell of row CTR2; its single child is the Rule Parameters field set.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   
                };
                // Builds the field set under this cell, or reuses it if it already exists, before
                // adding it to ChildElements.
                InitializeRPFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(_fdsRPFSP2Gen);
                
            }
        }
        /// <summary>
        /// Creates the "Rule Parameters" field set once. Legend, Title and HelpText share one
        /// wrapper, while SentenceCode separately names a key ending in ScreenElementHelpText.
        /// </summary>
        public virtual void InitializeRPFSP2GenElement()
        {
            if (_fdsRPFSP2Gen == null)
            {
                StringValueWrapper _entityMemberValueWrapper214 = new StringValueWrapper("Rule Parameters");
                _fdsRPFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSARuleDisplay.fdsRPFSP2Gen")
                {
                    Controller = this,
                    Id = "fdsRPFSP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
                    HelpText = _entityMemberValueWrapper214,
                    Title = _entityMemberValueWrapper214,
                    Legend = _entityMemberValueWrapper214,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   
                    SentenceCode = "Community.Tsaproxy.TSARuleDisplay.fdsRPFSP2Gen.ScreenElementHelpText"
                };
                InitializeRPFSP2GenRPTElement();
                _fdsRPFSP2Gen.ChildElements.Add(_fdsRPFSP2GenTblRPT);
                
            }
        }
        /// <summary>
        /// Builds the "Form" table inside the field set with two rows. They are added R1 then R2,
        /// and that Add order is the order they hold in ChildElements.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTElement()
        {
            if (_fdsRPFSP2GenTblRPT == null)
            {
                _fdsRPFSP2GenTblRPT = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsRPFSP2Gen_tblRPT",
                    CssClass = "Form",
                    ParentElement = _fdsRPFSP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   
                };
                InitializeRPFSP2GenRPTRPR1Element();
                _fdsRPFSP2GenTblRPT.ChildElements.Add(_fdsRPFSP2GenTblRPTTrRPR1);
                InitializeRPFSP2GenRPTRPR2Element();
                _fdsRPFSP2GenTblRPT.ChildElements.Add(_fdsRPFSP2GenTblRPTTrRPR2);
                
            }
        }
        /// <summary>
        /// Row R1 of the parameters table holds a single cell.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR1Element()
        {
            if (_fdsRPFSP2GenTblRPTTrRPR1 == null)
            {
                _fdsRPFSP2GenTblRPTTrRPR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsRPFSP2Gen_tblRPT_trRPR1",
                    ParentElement = _fdsRPFSP2GenTblRPT,
                    Cells = new MVCViewTableCellCollection(),
                   
                };
                InitializeRPFSP2GenRPTRPR1RPC1Element();
                _fdsRPFSP2GenTblRPTTrRPR1.Cells.Add(_fdsRPFSP2GenTblRPTTrRPR1TdRPC1);
                
            }
        }
        /// <summary>
        /// This "Field" cell gets no ChildElements collection, so row R1 carries no content from
        /// this code.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR1RPC1Element()
        {
            if (_fdsRPFSP2GenTblRPTTrRPR1TdRPC1 == null)
            {
                _fdsRPFSP2GenTblRPTTrRPR1TdRPC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRPFSP2Gen_tblRPT_trRPR1_tdRPC1",
                    CssClass = "Field",
                    ParentElement = _fdsRPFSP2GenTblRPTTrRPR1,
                   
                };
            }
        }
        /// <summary>
        /// Row R2 of the parameters table holds the cell that carries the grid.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR2Element()
        {
            if (_fdsRPFSP2GenTblRPTTrRPR2 == null)
            {
                _fdsRPFSP2GenTblRPTTrRPR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsRPFSP2Gen_tblRPT_trRPR2",
                    ParentElement = _fdsRPFSP2GenTblRPT,
                    Cells = new MVCViewTableCellCollection(),
                   
                };
                InitializeRPFSP2GenRPTRPR2RPC2Element();
                _fdsRPFSP2GenTblRPTTrRPR2.Cells.Add(_fdsRPFSP2GenTblRPTTrRPR2TdRPC2);
                
            }
        }
        /// <summary>
        /// Builds the cell of row R2 with a ChildElements collection, whose only child is the rule
        /// parameters grid.
        /// </summary>
        public virtual void InitializeRPFSP2GenRPTRPR2RPC2Element()
        {
            if (_fdsRPFSP2GenTblRPTTrRPR2TdRPC2 == null)
            {
                _fdsRPFSP2GenTblRPTTrRPR2TdRPC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRPFSP2Gen_tblRPT_trRPR2_tdRPC2",
                    ParentElement = _fdsRPFSP2GenTblRPTTrRPR2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   
                };
                // The cell field is set first so the grid initializer can take it as
                // ParentElement; the grid is added right after.
                InitializeRuleParametersElement();
                _fdsRPFSP2GenTblRPTTrRPR2TdRPC2.ChildElements.Add(_grdRuleParameters);
                
            }
        }
        /// <summary>
        /// Creates the rule parameters grid with three header columns and the delegate that builds
        /// one grid row per parameter item, then attaches the row source and, when the collection
        /// allows it, a node identifier.
        /// </summary>
        public virtual void InitializeRuleParametersElement()
        {
            // Local holder for the per-row delegate; it starts as null, so the block below always
            // builds the delegate on this path.
            MVCViewGridRowCreator<TSARuleParameterModelValueNode> grdRuleParametersRowCreator = null;
            if (_grdRuleParameters == null)
            {
               
                // An empty wrapper is shared by the grid's HelpText and Title.
                StringValueWrapper _entityMemberValueWrapper215 = new StringValueWrapper("");
                TSARuleDisplayControllerGenerated invokingController = this;
                // The grid is not selectable and uses the "VortalGrid" table class; it is built in
                // a local and stored into the field just after.
                MVCViewGrid forLoopVarInvokingController = new MVCViewGrid("Community.Tsaproxy.TSARuleDisplay.grdRuleParameters")
                {
                    Controller = this,
                    Id = "grdRuleParameters",
                    ValueNode = () => {
                        // The lambda reads Model each time it is invoked, so it follows whatever
                        // CurrentTSARule holds at that moment, not what it held when the grid was
                        // built.
                        return Model.CurrentTSARule.Value.TSARuleParameters;
                    },
                    ParentElement = _fdsRPFSP2GenTblRPTTrRPR2TdRPC2,
                    HelpText = _entityMemberValueWrapper215,
                    Title = _entityMemberValueWrapper215,
                   
                    TableCssClass = "VortalGrid",
                   
                    IsSelectable = false,
                   
                };
                // invokingController is this, so this sets _grdRuleParameters; the header and row
                // code below rely on that field being set.
                invokingController._grdRuleParameters = forLoopVarInvokingController;
                
                // Header columns are added in the order Unique ID, Events, Provider, each with
                // DisplayOrderBy false; the row delegate below adds its columns in that same
                // order.
                MVCViewGridHeaderColumn uniqueId = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARuleDisplay.tdUniqueIdP2Gen@")
                {
                    Id = "grdRuleParameters_thUniqueId",
                    Text = new StringValueWrapper("Unique ID"),
                   
                    DisplayOrderBy = false,
                };
                _grdRuleParameters.HeaderColumns.Add(uniqueId);
                
                MVCViewGridHeaderColumn events = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARuleDisplay.tdEventsP2Gen@")
                {
                    Id = "grdRuleParameters_thEvents",
                    Text = new StringValueWrapper("Events"),
                   
                    DisplayOrderBy = false,
                };
                _grdRuleParameters.HeaderColumns.Add(events);
                
                MVCViewGridHeaderColumn provider = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARuleDisplay.tdProviderP2Gen@")
                {
                    Id = "grdRuleParameters_thProvider",
                    Text = new StringValueWrapper("Provider"),
                   
                    DisplayOrderBy = false,
                };
                _grdRuleParameters.HeaderColumns.Add(provider);
                if (grdRuleParametersRowCreator == null)
                {
                    // Called with a row index and one parameter item. It builds a row bound to
                    // _grdRuleParameters at that index with three columns, each holding one label
                    // made by a per-column initializer.
                    grdRuleParametersRowCreator = new MVCViewGridRowCreator<TSARuleParameterModelValueNode>((rowIdxRuleParameters, item) =>
                    { 
                        var gridRow = new MVCViewGridRow(_grdRuleParameters, rowIdxRuleParameters, null)
                        {
                            Controller = this,
                        };
                        // Visibility is copied from the grid when the row is created, so a later
                        // change to the grid's IsVisible does not reach rows that already exist
                        // through this line.
                        gridRow.IsVisible = _grdRuleParameters.IsVisible;
                        
                        // Column Ids are fixed strings, the same in every row. HeaderId repeats
                        // the Id of the matching header column added above, which is how a cell
                        // names its header.
                        MVCViewGridColumn uniqueIdGridColumn = new MVCViewGridColumn(gridRow, null)
                        {
                            Id = "grdRuleParameterstd_thUniqueId",
                            HeaderId = "grdRuleParameters_thUniqueId",
                        };
                        gridRow.Columns.Add(uniqueIdGridColumn);
                        // The label initializer gets the column, the item and the row index, so
                        // each row's label can be tied to its own item; the result is placed in
                        // the column's Elements.
                        MVCViewLabel uniqueIdP2GenUniqueIdLabel = InitializeUniqueIdP2GenUniqueIdLabelElement(uniqueIdGridColumn, item, rowIdxRuleParameters);
                        uniqueIdGridColumn.Elements.Add(uniqueIdP2GenUniqueIdLabel);
                        
                        MVCViewGridColumn eventsGridColumn = new MVCViewGridColumn(gridRow, null)
                        {
                            Id = "grdRuleParameterstd_thEvents",
                            HeaderId = "grdRuleParameters_thEvents",
                        };
                        gridRow.Columns.Add(eventsGridColumn);
                        // Same step for the Events column, using that column's own label
                        // initializer.
                        MVCViewLabel eventsP2GenEventsLabel = InitializeEventsP2GenEventsLabelElement(eventsGridColumn, item, rowIdxRuleParameters);
                        eventsGridColumn.Elements.Add(eventsP2GenEventsLabel);
                        
                        MVCViewGridColumn providerGridColumn = new MVCViewGridColumn(gridRow, null)
                        {
                            Id = "grdRuleParameterstd_thProvider",
                            HeaderId = "grdRuleParameters_thProvider",
                        };
                        gridRow.Columns.Add(providerGridColumn);
                        // Same step for the Provider column; after it, the row holds three columns
                        // in header order.
                        MVCViewLabel providerP2GenProviderLabel = InitializeProviderP2GenProviderLabelElement(providerGridColumn, item, rowIdxRuleParameters);
                        providerGridColumn.Elements.Add(providerP2GenProviderLabel);
                        // The finished row goes back to whatever invokes the delegate.
                        return gridRow;
                    });
                }
                // The rows creator pairs the TSARuleParameters collection, read from
                // Model.CurrentTSARule.Value at this moment, with the per-row delegate, typed by
                // the node type TSARuleParameterModelValueNode and the model type
                // TSARuleParameterModel.
                _grdRuleParameters.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TSARuleParameterModelValueNode, TSARuleParameterModel>(Model.CurrentTSARule.Value.TSARuleParameters, grdRuleParametersRowCreator);
                // A node identifier is attached only when a current rule exists, its parameters
                // collection is not null and that collection is enabled; in every other case
                // NodeId is left as it was.
                if (Model.CurrentTSARule.HasValue && Model.CurrentTSARule.Value.TSARuleParameters != null && Model.CurrentTSARule.Value.TSARuleParameters.IsEnabled)
                {
                    // The identifier wraps the parameters collection and is named
                    // "grdRuleParameters", the same string as the grid's Id, before being stored
                    // as that collection's NodeId.
                    MVCViewElementNodeIdentifier forLoopVarHaveDoP2GenTSARuleParametersNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSARule.Value.TSARuleParameters);
                    forLoopVarHaveDoP2GenTSARuleParametersNodeIdentifier.Name = "grdRuleParameters";
                    Model.CurrentTSARule.Value.TSARuleParameters.NodeId = forLoopVarHaveDoP2GenTSARuleParametersNodeIdentifier;
                }
            }
        }
        #endregion
    }
    #endregion
}
