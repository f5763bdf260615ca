/*
 * Lazily builds the view elements for the content table's RealizedLottery row (label, radio-button
 * field cell and validation cell) and for its List row, which holds the interested-list grid. Each
 * Initialize method creates its element only while the backing field is null, sets Controller, Id
 * and ParentElement, and, for container cells, calls the child's initializer before adding the
 * child. ParentElement and AssociatedLabel are read from other fields at creation time, so an
 * element built before its parent or label gets null there. Clicking the radio group sends its
 * value by Ajax GET to the RealizedLotteryChanged action.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel>
    {
        //Initialization
        #region Initialization
        #region Content
        #region Content Row RealizedLottery
        #region Content Row RealizedLottery Label
        #region Initialization Element methods
        public virtual void InitializeRealizedLotteryLabelElement()
        {
            // The null check makes repeated calls do nothing, so the label is built only once per
            // controller instance and keeps its first settings.
            if (_lblRealizedLotteryLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // literal.
                var tmpTextValueWrapper = new StringValueWrapper(@"Realized Lottery?");
                // The constructor argument is the sentence code for this label.
                // AssociatedElementId names the radio group's Id, which ties the label to that
                // input.
                var elementRealizedLotteryLabel = new MVCViewLabel(@"BusinessLine.Tendering.PublishInterestedInReplyingList.lblRealizedLotteryLabel")
                {
                    Controller = this,
                    Id = @"lblRealizedLotteryLabel",
                    ParentElement = _tblContentTableTrRowRealizedLotteryTdCell1,
                    HelpText = tmpTextValueWrapper,
                    Title = tmpTextValueWrapper,
                    Text = tmpTextValueWrapper,
                    AssociatedElementId = @"rdbgRealizedLottery",
                };
                _lblRealizedLotteryLabel = elementRealizedLotteryLabel;
                // This branch runs only when the label text is a StringFormatValueWrapper. In that
                // case each format value is turned into an object with an empty NodeName and is
                // serialized into the data-sentencevalues attribute.
                if (_lblRealizedLotteryLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (var text in (_lblRealizedLotteryLabel.Text as StringFormatValueWrapper).Values)
                        sentenceValues.Add(new { NodeName = string.Empty, NodeValue = text.HasValue ? text.Value : string.Empty });
                    _lblRealizedLotteryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
        #endregion
        #region Content Row RealizedLottery Cell2
        #region Initialization Element methods
        public virtual void InitializeContentTableRowRealizedLotteryCell2Element()
        {
            if (_tblContentTableTrRowRealizedLotteryTdCell2 == null)
            {
                // The "Field" cell holds the input control, and it has a null constructor argument
                // like the other cells here.
                _tblContentTableTrRowRealizedLotteryTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblContentTable_trRowRealizedLottery_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblContentTableTrRowRealizedLottery,
                };
                // The child collection must exist before the Add below. If the radio group was
                // already built, the initializer returns at once and the existing instance is
                // added.
                _tblContentTableTrRowRealizedLotteryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRealizedLotteryElement();
                _tblContentTableTrRowRealizedLotteryTdCell2.ChildElements.Add(_rdbgRealizedLottery);
            }
        }
        #endregion
        #region RealizedLottery
        #region Initialization Element methods
        public virtual void InitializeRealizedLotteryElement()
        {
            if (_rdbgRealizedLottery == null)
            {
                var tmpEmptyTextValueWrapper = new StringValueWrapper(@"");
                // The constructor receives the sentence code of the false-item text, not the
                // label's code.
                var elementRealizedLottery = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.PublishInterestedInReplyingList.rdbgRealizedLotteryFalseText")
                {
                    Controller = this,
                    Id = @"rdbgRealizedLottery",
                    Name = @"rdbgRealizedLottery",
                    ValueNode = () => this.Model.CurrentInterestedListToPublish.Value.RealizedLottery,
                    ParentElement = _tblContentTableTrRowRealizedLotteryTdCell2,
                    HelpText = tmpEmptyTextValueWrapper,
                    Title = tmpEmptyTextValueWrapper,
                };
                _rdbgRealizedLottery = elementRealizedLottery;
                // The label field is read now, so the link is null unless
                // InitializeRealizedLotteryLabelElement ran first.
                _rdbgRealizedLottery.AssociatedLabel = _lblRealizedLotteryLabel;
                // Clicking calls RealizedLotteryChanged in this area and controller by Ajax GET,
                // with the form blocked while the request runs.
                _rdbgRealizedLottery.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "RealizedLotteryChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument
                        {
                            // The single argument "value" carries the group's current form value,
                            // URI-encoded, and the element is reached through a lambda at call
                            // time.
                            Name = "value",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _rdbgRealizedLottery,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // Unlike the ValueNode lambda, the RealizedLottery node here is read once at
                // creation. The creator builds two items, Yes and No, each with its own sentence
                // code for the true and false texts.
                _rdbgRealizedLottery.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgRealizedLottery,
                    this.Model.CurrentInterestedListToPublish.Value.RealizedLottery,
                    new StringValueWrapper(@"Yes"),
                    new StringValueWrapper(@"No"),
                    @"BusinessLine.Tendering.PublishInterestedInReplyingList.rdbgRealizedLotteryTrueText",
                    @"BusinessLine.Tendering.PublishInterestedInReplyingList.rdbgRealizedLotteryFalseText");
                 // The node identifier is attached only when the list exists, its RealizedLottery
                 // node is non-null and that node is enabled. Otherwise NodeId is left unchanged.
                 if (Model.CurrentInterestedListToPublish.HasValue && 
                     Model.CurrentInterestedListToPublish.Value.RealizedLottery != null &&
                     Model.CurrentInterestedListToPublish.Value.RealizedLottery.IsEnabled)
                {
                    var input = new MVCViewElementNodeIdentifier(Model.CurrentInterestedListToPublish.Value.RealizedLottery)
                    {
                        Name = @"rdbgRealizedLottery",
                        Label = new StringValueWrapper(@"Realized Lottery?"),
                        SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.PublishInterestedInReplyingList.lblRealizedLotteryLabel")
                    };
                    // The identifier stores the input name, the label text and the label's
                    // sentence code on the model node.
                    Model.CurrentInterestedListToPublish.Value.RealizedLottery.NodeId = input;
                }
                // The service-action key for RealizedLotteryChanged is passed together with the
                // radio group.
                this.GetServiceActionConfiguration(new string[]{
                    @"PublishInterestedInReplyingListSupport.RealizedLotteryChanged"}, _rdbgRealizedLottery);
            }
        }
        #endregion
        #endregion
        #endregion
        #region Content Row RealizedLottery Cell3
        #region Initialization Element methods
        public virtual void InitializeContentTableRowRealizedLotteryCell3Element()
        {
            if (_tblContentTableTrRowRealizedLotteryTdCell3 == null)
            {
                // The "Validation" cell is created without a child collection, and nothing is
                // added to it here.
                _tblContentTableTrRowRealizedLotteryTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblContentTable_trRowRealizedLottery_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tblContentTableTrRowRealizedLottery,
                };
            }
        }
        #endregion
        #endregion
        #endregion
        #region Content Row List
        #region Initialization Element methods
        public virtual void InitializeContentTableRowListElement()
        {
            if (_tblContentTableTrRowList == null)
            {
                // The List row has one cell, which is created by the Cell1 initializer and then
                // added.
                _tblContentTableTrRowList = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblContentTable_trRowList",
                    ParentElement = _tblContentTable,
                };
                _tblContentTableTrRowList.Cells = new MVCViewTableCellCollection();
                InitializeContentTableRowListCell1Element();
                _tblContentTableTrRowList.Cells.Add(_tblContentTableTrRowListTdCell1);
            }
        }
        #endregion
        #region Content Row List Cell1
        #region Initialization Element methods
        public virtual void InitializeContentTableRowListCell1Element()
        {
            if (_tblContentTableTrRowListTdCell1 == null)
            {
                // A span of 3 lets the single grid cell cover the width of the three-cell
                // RealizedLottery row.
                _tblContentTableTrRowListTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblContentTable_trRowList_tdCell1",
                    ParentElement = _tblContentTableTrRowList,
                    ColumnSpan = new IntValueWrapper(3),
                };
                _tblContentTableTrRowListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is built, or reused if it already exists, before it is added as the
                // cell's only child.
                InitializeInterestedListElement();
                _tblContentTableTrRowListTdCell1.ChildElements.Add(_grdInterestedList);
                _tblContentTableTrRowListTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
