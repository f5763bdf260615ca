/*
 * Builds, on first use, the view elements for part of the interested-list publishing form: a
 * yes/no radio button group for the realized-lottery value, a validation cell for that row, and a
 * full-width row whose single cell holds the interested-list grid. Each Initialize method builds
 * its element only while the backing field is still null, so later calls reuse it. Child elements
 * take their parent from a field read at construction time, so parents must be built first. The
 * list row builds its cell, and that cell builds the grid, before each one is added to its
 * container.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class PublishInterestedListSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        #region Methods

        /// <summary>
        /// Builds the radio group once and binds it to the RealizedLottery node of the list being
        /// published. The parent cell field is read here, so it should already be initialized, or a
        /// null parent is stored.
        /// </summary>
        public virtual void InitializeRealizedLotteryElement()
        {
            if(_rdbgRealizedLottery == null)
            {
                // One wrapper instance is shared as both help text and title.
                var aStrValWrp = new StringValueWrapper("");
                _rdbgRealizedLottery = new MVCViewRadioButtonGroup("BusinessLine.Tendering.PublishInterestedList.rdbgRealizedLotteryFalseText") {
                    Controller = this,
                    Id = "rdbgRealizedLottery",
                    Name = "rdbgRealizedLottery",
                    ValueNode = () => Model.CurrentInterestedListToPublish.Value.RealizedLottery,
                    ParentElement = _tblContentTableTrRowRealizedLotteryTdCell2,
                    HelpText = aStrValWrp,
                    Title = aStrValWrp
                };
                _rdbgRealizedLottery.AssociatedLabel = _lblRealizedLotteryLabel;
                // A click sends an Ajax GET to RealizedLotteryChanged on this area and controller,
                // with BlockForm set.
                _rdbgRealizedLottery.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "RealizedLotteryChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument() {
                            // The argument is read from the radio group itself when the trigger
                            // fires, URI-encoded, and sent as "value".
                            Name = "value",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _rdbgRealizedLottery,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // Unlike ValueNode, the node passed here is read once at initialization. The two
                // sentence codes label the true and false items.
                _rdbgRealizedLottery.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRealizedLottery,
                        Model.CurrentInterestedListToPublish.Value.RealizedLottery,
                        new StringValueWrapper("Yes"),
                        new StringValueWrapper("No"),
                        "BusinessLine.Tendering.PublishInterestedList.rdbgRealizedLotteryTrueText",
                        "BusinessLine.Tendering.PublishInterestedList.rdbgRealizedLotteryFalseText"
                );
                // A node identifier is attached only when a list is present and its
                // RealizedLottery node exists and is enabled. Otherwise NodeId is left as it was.
                if(Model.CurrentInterestedListToPublish.HasValue && Model.CurrentInterestedListToPublish.Value.RealizedLottery != null && Model.CurrentInterestedListToPublish.Value.RealizedLottery.IsEnabled)
                {
                    var aIdent = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentInterestedListToPublish.Value.RealizedLottery);
                    aIdent.Name = "rdbgRealizedLottery";
                    aIdent.Label = new StringValueWrapper("Realized Lottery?");
                    aIdent.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.PublishInterestedList.lblRealizedLotteryLabel");
                    Model.CurrentInterestedListToPublish.Value.RealizedLottery.NodeId = aIdent;
                }
                // Looks up the service action configuration for the RealizedLotteryChanged action
                // and applies it to this element.
                GetServiceActionConfiguration(new []{"PublishInterestedListSupport.RealizedLotteryChanged"}, _rdbgRealizedLottery);
            }            
        }

        public virtual void InitializeContentTableRowRealizedLotteryCell3Element()
        {
            if(_tblContentTableTrRowRealizedLotteryTdCell3 == null)
            {
                // The third cell of the realized-lottery row takes the "Validation" CSS class and
                // has no children.
                _tblContentTableTrRowRealizedLotteryTdCell3 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblContentTable_trRowRealizedLottery_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblContentTableTrRowRealizedLottery
                };
            }            
        }

        public virtual void InitializeContentTableRowListElement()
        {
            if(_tblContentTableTrRowList == null)
            {
                _tblContentTableTrRowList = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblContentTable_trRowList",
                    ParentElement = _tblContentTable
                };

                // A new collection replaces any existing cells, so the row ends up with exactly
                // one cell.
                _tblContentTableTrRowList.Cells = new MVCViewTableCellCollection();

                // The cell must be built before it is added, or a null entry would be added.
                InitializeContentTableRowListCell1Element();
                _tblContentTableTrRowList.Cells.Add(_tblContentTableTrRowListTdCell1);
            }            
        }

        public virtual void InitializeContentTableRowListCell1Element()
        {
            if(_tblContentTableTrRowListTdCell1 == null)
            {
                // Spanning three columns lets the grid fill the width of a three-cell row, such as
                // the realized-lottery row.
                _tblContentTableTrRowListTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblContentTable_trRowList_tdCell1",
                    ParentElement = _tblContentTableTrRowList,
                    ColumnSpan = new IntValueWrapper(3)
                };

                _tblContentTableTrRowListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is initialized before it is added, so the collection receives the built
                // grid and not a null.
                InitializeInterestedListElement();
                _tblContentTableTrRowListTdCell1.ChildElements.Add(_grdInterestedList);
                _tblContentTableTrRowListTdCell1.ColumnSpan = new IntValueWrapper(3);
            }            
        }

        #endregion
    }
}
