/*
 * Builds the Advertising area's SmartyTipEdit screen: the area, controller and screen codes, plus
 * the view elements for the marketplace configurations section. Two buttons sit in the toolbar div
 * and a selectable, paged grid sits in the marketplace cell. Each Initialize method creates its
 * element only while its field is still null, so repeated calls reuse the first instance. The
 * parent fields _tdMarketplaceCell and
 * _tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar must be assigned before these
 * methods run, because each element copies the parent reference when it is built. The grid reads
 * Model.MarketplaceConfigurations and Model.SelectedMarketplaceConfigurations, so the model must
 * be loaded first.
 */
#region Overrides



#region System



using System;




using System.Collections.Generic;



using System.Linq;




using System.Web;

using System.Web.UI;

using System.Web.Mvc;



using System.Web.Routing;

using System.Web.SessionState;

using System.Web.UI.WebControls;








#endregion



#region Services



using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Common.Exceptions;


using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MetaModels;



using Fenlalio.CommonLibrary.MvcBase.Cache;

using Fenlalio.CommonLibrary.MvcBase.Utilities;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;





using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Helpers;
using System.Web.UI.WebControls;

using AlneDex.Services.Community.Contracts;

using AlneDex.Services.Community.Contracts.DataContracts;

using AlneDex.Services.Community.Contracts.DataTypes;

using AlneDex.Services.Community.Contracts.Helpers;




#endregion



#region Interfaces




using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;





using Fenlalio.CommonLibrary.MvcLib.Models;




using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Common.DataTransferObjects;



using AlneDex.Services.Community.Contracts;



#endregion



#region Project

using Fenlalio.CommonLibrary.MvcLib;


using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;









using Fenlalio.CommonLibrary.MvcBase.Controllers;





using AlneDex.Mvc.Community.Advertising.Models;

using AlneDex.Mvc.Community.Administration.Models;







using AlneDex.CommonBusiness.Mvc.ViewModels;



#endregion



using AlneDex.Mvc.Community.Base.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Cache;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;








namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Class to generate SmartyTipEditController.
    /// </summary>
    public abstract partial class SmartyTipEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
    {

        // !! DO NOT DELETE !!
        private const string AREA_NAME = "Advertising";



        // Declare the tdMarketplaceCell element.
        protected MVCViewTableCell _tdMarketplaceCell;



        // Declare the tdMarketplaceCell_divSpecifyMarketplaceConfigurationsToolbar element.
        protected MVCViewDiv _tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar;



        // Declare the btnAddMarketplaceConfigurationGen element.
        protected MVCViewButton _btnAddMarketplaceConfigurationGen;



        // Declare the btnRemoveMarketplaceConfigurationsGen element.
        protected MVCViewButton _btnRemoveMarketplaceConfigurationsGen;



        // Declare the grdMarketplaceConfigurationsGrid element.
        protected MVCViewGrid _grdMarketplaceConfigurationsGrid;

#region Properties







        #region CalcPropertyControllerName

        /// <summary>
        /// Area name for the assembly that technicaly stores the controller.
        /// </summary>
        ///
        public override string AreaName
        {
            get
            {
                // Same text as AREA_NAME, which every trigger below uses; if only one of them
                // changes, the triggers target a different area than this property reports.
                return "Advertising";
            }
        }





        /// <summary>
        /// Controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // Matches the ControllerName given to the remove trigger and the paginator
                // postback, so those requests return to this controller.
                return "SmartyTipEdit";
            }
        }



        /// <summary>
        /// Provides the ID of this controller's screen.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Also the prefix of every element key and of the confirmation message's
                // translator screen code below.
                return "Community.Advertising.SmartyTipEdit";
            }
        }



        #endregion


#endregion
        #region Initialization

        /// <summary>
        /// A method for initialization of element CommunityControllerGLBase.BtnAddMarketplaceConfiguration.
        /// </summary>
        public virtual void InitializeAddMarketplaceConfigurationGenElement()
        {
            // Lazy guard: once the button exists, later calls change nothing, so to rebuild it the
            // field must first be set back to null.
            if (null == _btnAddMarketplaceConfigurationGen)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same word.
                StringValueWrapper addword = new StringValueWrapper("Add");

                 // ParentElement takes whatever the toolbar field holds at this moment; if it is
                 // still null, the button has no parent.
                 _btnAddMarketplaceConfigurationGen = new MVCViewButton("Community.Advertising.SmartyTipEdit.btnAddMarketplaceConfigurationGen")
                {
                     Controller = this,
                     Id = "btnAddMarketplaceConfigurationGen",
                     ParentElement = _tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar,

                    HelpText = addword,

                    Title = addword,
                    Text = addword
                };

                // Runs only when the button text is a format wrapper, so with the plain wrapper
                // assigned above this block is skipped.
                if (_btnAddMarketplaceConfigurationGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper formatText = _btnAddMarketplaceConfigurationGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentText in formatText.Values)
                    {
                        // Each format value becomes an entry with an empty GroupCode; a value with
                        // no HasValue gets empty Text. For example, values ("Add", unset) give two
                        // entries, the second with Text "".
                        sentences.Add(new { GroupCode = string.Empty, Text = (sentText.HasValue ? sentText.Value : string.Empty) });
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute, so
                    // they travel with the rendered button.
                    _btnAddMarketplaceConfigurationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }



                // Clicking opens the modal AddMarketplaceConfigurationModal, which loads the Index
                // action of MarketplaceConfigurationsSupportViewSupport in this area. The
                // confirmation message says that adding marketplaces resets the company selection.
                _btnAddMarketplaceConfigurationGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {

                          ModalDialogId = "AddMarketplaceConfigurationModal",

                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,

                    AreaName = AREA_NAME,
                    ControllerName = "MarketplaceConfigurationsSupportViewSupport",
                    ActionName = "Index",

                    ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                    {
                        ScreenCode = "Community.Advertising.SmartyTipEdit.confMsg_AddMarketplaceConfigurationGen",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper("Adding marketplaces will reset the companies selection. Do you wish to continue?")
                    }

                });
            }
        }
        /// <summary>
        /// A method for initialization of element CommunityControllerGLBase.BtnRemoveMarketplaceConfigurations.
        /// </summary>
        public virtual void InitializeRemoveMarketplaceConfigurationsGenElement()
        {
            // Same lazy-creation rule as the add button: an existing instance is kept.
            if (null == _btnRemoveMarketplaceConfigurationsGen)
            {
                StringValueWrapper removeWord = new StringValueWrapper("Remove");

                 // Also parented to the toolbar div, so both buttons depend on the same field
                 // being set beforehand.
                 _btnRemoveMarketplaceConfigurationsGen = new MVCViewButton("Community.Advertising.SmartyTipEdit.btnRemoveMarketplaceConfigurationsGen")
                {
                     Controller = this,
                     Id = "btnRemoveMarketplaceConfigurationsGen",
                     ParentElement = _tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar,

                    HelpText = removeWord,

                    Title = removeWord,
                    Text = removeWord
                };

                // Same sentence-values step as the add button, run only for a format-wrapper text.
                if (_btnRemoveMarketplaceConfigurationsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper formatText = _btnRemoveMarketplaceConfigurationsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentText in formatText.Values)
                    {
                        sentences.Add(new { GroupCode = string.Empty, Text = (sentText.HasValue ? sentText.Value : string.Empty) });
                    }
                    _btnRemoveMarketplaceConfigurationsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }



                // The click posts by Ajax to the RemoveMarketplaceConfigurations action of this
                // controller and blocks the form while the request runs.
                _btnRemoveMarketplaceConfigurationsGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {

                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipEdit",
                    ActionName = "RemoveMarketplaceConfigurations",

                    UseAjax = true,

                    BlockForm = true,

                    Method = HttpVerbs.Post,

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() 
                        {
                            // The action receives the grid's selection under this argument name,
                            // with multi-selection on, so several checked rows can be removed in
                            // one post.
                            Name = "grdMarketplaceConfigurationsGridSelection", 
                            Value = new MVCViewSelectionArgumentValue() 
                            {
                              GridId = GetId("grdMarketplaceConfigurationsGrid"),
                                  MultiSelection = true
                            }
                        }
                    })

                });


                // The service action key SmartyTipEdit.RemoveMarketplaceConfigurations is passed
                // together with the finished button, after its trigger is attached.
                GetServiceActionConfiguration(new string[] { "SmartyTipEdit.RemoveMarketplaceConfigurations" }, _btnRemoveMarketplaceConfigurationsGen);
            }
        }
        /// <summary>
        /// A method for initialization of element CommunityControllerGLBase.GridMarketplaceConfigurations.
        /// </summary>
        public virtual void InitializeMarketplaceConfigurationsGridElement()
        {
            #region GridInitialization

            // The grid is built once, and every part below it (paginator, headers, row creator,
            // node id) is set up only in that first call.
            if (null == _grdMarketplaceConfigurationsGrid)
            {
                // An empty wrapper used for both HelpText and Title, so the grid shows neither.
                StringValueWrapper empty = new StringValueWrapper("");



                // ValueNode is a lambda, so the grid reads Model.MarketplaceConfigurations each
                // time it is evaluated rather than keeping the node current at this point. Width
                // "50" + "%" gives 50%.
                _grdMarketplaceConfigurationsGrid = new MVCViewGrid("Community.Advertising.SmartyTipEdit.grdMarketplaceConfigurationsGrid")
                {
                    Controller = this,
                    Id = "grdMarketplaceConfigurationsGrid",
                    ValueNode = () => { return Model.MarketplaceConfigurations; },
                    Width = new Unit("50" + "%"),
                    ParentElement = _tdMarketplaceCell,


                    HelpText = empty,

                    Title = empty,

                    TableCssClass = "VortalGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };



                // Paging is added only when the collection node holds a value; otherwise the grid
                // has no paginator at all.
                if (null != Model.MarketplaceConfigurations.Value)
                {
                    // The paginator is sized from the node's ChildNodesCount and
                    // HasMoreChildNodes. A page change posts back to
                    // MarketplaceConfigurationsGridGoToPage on this controller.
                    MVCViewNumberedPaginatorGrid gridMarketplaceConfigurationsGridPaginator = new MVCViewNumberedPaginatorGrid(Model.MarketplaceConfigurations.Value.ChildNodesCount, Model.MarketplaceConfigurations.Value.HasMoreChildNodes, _grdMarketplaceConfigurationsGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "MarketplaceConfigurationsGridGoToPage",
                            ControllerName = "SmartyTipEdit"
                        }
                    };
                    _grdMarketplaceConfigurationsGrid.Paginators.Add(gridMarketplaceConfigurationsGridPaginator);

                    // The same paginator is both added to the list and made active, so it is the
                    // one the grid uses.
                    _grdMarketplaceConfigurationsGrid.ActivePaginator = gridMarketplaceConfigurationsGridPaginator;

                }

                #region Initialize Header



                // Empty header over the checkbox column, 5% wide with sorting off. Its Id must
                // equal the HeaderId of each row's check column.
                MVCViewGridHeaderColumn thMarketplaceConfigurationsGridCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdMarketplaceConfigurationsGrid_thCheck",

                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5" + "%")
                };
                _grdMarketplaceConfigurationsGrid.HeaderColumns.Add(thMarketplaceConfigurationsGridCheck);





				// Header for the marketplace name column. Its Id pairs with the HeaderId on each
				// row's name column, and sorting is off.
				MVCViewGridHeaderColumn thMarketplaceConfigurationNameColumnGen = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdMarketplaceConfigurationNameColumnP2Gen@")
				{
					Id = "grdMarketplaceConfigurationsGrid_thMarketplaceConfigurationNameColumn",
					Text = new StringValueWrapper(@"Marketplace"),
					DisplayOrderBy = false
				};
				thMarketplaceConfigurationNameColumnGen.Attributes.Add("style", "text-align:left;");
				_grdMarketplaceConfigurationsGrid.HeaderColumns.Add(thMarketplaceConfigurationNameColumnGen);
                #endregion
                #region Options Row
                // Called once per row with the row index and that row's item node; it returns the
                // finished row.
                MVCViewGridRowCreator<MarketplaceConfigurationModelValueNode> gridFieldDataCustomerParametersGridModel = new MVCViewGridRowCreator<MarketplaceConfigurationModelValueNode>((rowIdxMarketplaceConfigurationsGrid, item) =>
                {
                    MVCViewGridRow row = new MVCViewGridRow(_grdMarketplaceConfigurationsGrid, rowIdxMarketplaceConfigurationsGrid) { Controller = this };

                    // Each row copies the grid's visibility as it is when the row is created.
                    row.IsVisible = _grdMarketplaceConfigurationsGrid.IsVisible;

                    // Selection cell with the GridSelectionCell class, which holds the checkbox
                    // and the hidden row value.
                    MVCViewGridColumn checkSelectionColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdMarketplaceConfigurationsGrid_tdCheck",
                        HeaderId = "grdMarketplaceConfigurationsGrid_thCheck",
						CssClass = "GridSelectionCell"
                    };
                    row.Columns.Add(checkSelectionColumn);

                    // Each checkbox Id is unique per row (index 0 gives ..._chkCheck_0), but all
                    // share one Name, so the checked boxes post together. A box starts checked
                    // only when SelectedMarketplaceConfigurations has a value and some entry's
                    // Value equals this item's Code.Value; selected codes "A" and "B" check the
                    // row whose code is "B".
                    checkSelectionColumn.Elements.Add(new MVCViewCheckBox()
                    {
                        Id = string.Format("grdMarketplaceConfigurationsGrid_chkCheck_{0}", rowIdxMarketplaceConfigurationsGrid),
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "grdMarketplaceConfigurationsGrid_chkCheck",
                        IsChecked = Model.SelectedMarketplaceConfigurations.HasValue && Model.SelectedMarketplaceConfigurations.Value.Any(obj => obj.Value.Equals(item.Value.Code.Value)),
                        Controller = this
                    });

                    // The hidden field carries the row's Code under a shared name, so each row's
                    // code is posted next to its checkbox.
                    checkSelectionColumn.Elements.Add(new MVCViewHidden()
                    {
                        Id = string.Format("grdMarketplaceConfigurationsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMarketplaceConfigurationsGrid),
                        Name = "grdMarketplaceConfigurationsGrid_hdfRowValue",
                        Value = item.Value.Code,
                        Controller = this
                    });

                                        #region Column Marketplace
                    // The name column's HeaderId ties it to the left-aligned Marketplace header,
                    // and the cell is left-aligned to match.
                    MVCViewGridColumn tdMarketplaceConfigurationNameColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdMarketplaceConfigurationsGridtd_thMarketplaceConfigurationNameColumn",
                        HeaderId = "grdMarketplaceConfigurationsGrid_thMarketplaceConfigurationNameColumn"
                    };
                    tdMarketplaceConfigurationNameColumn.Attributes.Add("style", "text-align:left;");


                    row.Columns.Add(tdMarketplaceConfigurationNameColumn);

                    // The span comes from a separate initializer that receives the cell, the item
                    // and the row index, so a per-row element can be built and given a unique id.
                    MVCViewSpan resultMarketplaceConfigurationNameColumn = InitializeMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement(tdMarketplaceConfigurationNameColumn, item, rowIdxMarketplaceConfigurationsGrid);
                    tdMarketplaceConfigurationNameColumn.Elements.Add(resultMarketplaceConfigurationNameColumn);
                    #endregion

                    // Rows are returned unregistered; the rows creator below is what applies this
                    // lambda to the collection.
                    return row;
                });



                // The row lambda is wrapped with the MarketplaceConfigurations collection node,
                // which supplies each item and its index to the lambda.
                _grdMarketplaceConfigurationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(Model.MarketplaceConfigurations, gridFieldDataCustomerParametersGridModel);


                // The node identifier is set only when the collection node exists and is enabled;
                // otherwise NodeId stays as it was.
                if (!object.ReferenceEquals(Model.MarketplaceConfigurations, null) && Model.MarketplaceConfigurations.IsEnabled)
                {
                    // The identifier is named after the grid id, which links the model node to
                    // this grid.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.MarketplaceConfigurations) { Name = "grdMarketplaceConfigurationsGrid" };
                    Model.MarketplaceConfigurations.NodeId = identifier;
                }

                #endregion


                #endregion
            }

            #endregion

        }
        #endregion


    }
}
