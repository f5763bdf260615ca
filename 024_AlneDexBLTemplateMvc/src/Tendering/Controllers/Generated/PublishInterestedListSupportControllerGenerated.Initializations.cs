/*
 * Lazily builds part of a view element tree for a content table: the validation cell of the list
 * version row, plus a State row and a Realized Lottery row, each with label, field and validation
 * cells. Each Initialize method creates its element only while its backing field is null, sets the
 * owning controller, an Id and a parent, and stores the element in the field. Only then does it
 * call the initializers of its children and add them to its own collection. The order matters
 * because each child takes the parent's field as its ParentElement, so that field must already be
 * set. Span texts are read from Model.CurrentInterestedListToPublish when the element is first
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Client;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Actions
    public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase <AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        #region Initializations
    /// <summary>
    /// An element that displays the list version when a list to publish exists.
    /// </summary>

    public virtual void InitializeListVersionElement()
    {
        // The null check makes repeat calls do nothing, so the text below reflects the model only
        // as it was on the first call; a later model change is not shown unless the field is
        // cleared.
        if (this._spnListVersion == null)
        {
            MVCViewSpan spnListVersion = new MVCViewSpan();
            spnListVersion.Controller = this;
            spnListVersion.Id = "spnListVersion";
            // The parent cell must already be built, because this reads its field at this point;
            // if it is still null, the span gets no parent.
            spnListVersion.ParentElement = _tblContentTableTrRowListVersionTdCell2;
            this._spnListVersion = spnListVersion;
            // Gives null if either the list to publish or its version has no value, so a missing
            // list and a list without a version both leave the span empty instead of throwing on
            // Value.
            _spnListVersion.Text = Model.CurrentInterestedListToPublish.HasValue && Model.CurrentInterestedListToPublish.Value.ListVersion.HasValue ? Model.CurrentInterestedListToPublish.Value.ListVersion : null;


                // Only format wrappers carry separate placeholder values; any other text is left
                // as it is and gets no extra attribute.
                if (_spnListVersion.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var swrapper = _spnListVersion.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        // Each value becomes an entry with a blank key, in the wrapper's order,
                        // and a value without content becomes an empty string. For example, values
                        // "3" and a missing one give two entries whose values are "3" and empty.
                        sentenceValues.Add(new
                                {
                                    Key = (string)"", Value = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    // The entries are serialized into an HTML attribute so the rendered element
                    // carries the values that fill its sentence.
                    _spnListVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

    /// <summary>
    /// An html element used for displaying validation errors for 'List Version' returned from the server.
    /// </summary>

    public virtual void InitializeContentTableRowListVersionCell3Element()
    {
        // This cell gets no children here; it is an empty container, with the Validation class,
        // for server-side errors on the list version.
        if (this._tblContentTableTrRowListVersionTdCell3 == null)
        {
            MVCViewTableCell tblContentTableTrRowListVersionTdCell3 = new MVCViewTableCell();
            tblContentTableTrRowListVersionTdCell3.Controller = this;
            tblContentTableTrRowListVersionTdCell3.Id = "tblContentTable_trRowListVersion_tdCell3";
            tblContentTableTrRowListVersionTdCell3.CssClass = "Validation";
            // Uses the list version row's field, so that row must be set before this runs.
            tblContentTableTrRowListVersionTdCell3.ParentElement = _tblContentTableTrRowListVersion;
            this._tblContentTableTrRowListVersionTdCell3 = tblContentTableTrRowListVersionTdCell3;
        }
    }

    /// <summary>
    /// A row that contains columns that represent the 'State' form element.
    /// </summary>

    public virtual void InitializeContentTableRowStateElement()
    {
        // Builds the whole State row once: the row itself and then its three cells in label,
        // field, validation order, which is the order they are added and so rendered.
        if (this._tblContentTableTrRowState == null)
        {
            MVCViewTableRow tblContentTableTrRowState = new MVCViewTableRow();
            tblContentTableTrRowState.Controller = this;
            tblContentTableTrRowState.Id = "tblContentTable_trRowState";
            tblContentTableTrRowState.ParentElement = _tblContentTable;
            // The field is set before any cell is built, because each cell initializer reads this
            // field as its ParentElement.
            this._tblContentTableTrRowState = tblContentTableTrRowState;
            // The collection must exist before the cells are added below, or the Add calls would
            // fail.
            this._tblContentTableTrRowState.Cells = new MVCViewTableCellCollection();
            InitializeContentTableRowStateCell1Element();
            // Adds whatever the initializer left in the field, so a cell that was already built
            // earlier is reused, not created again.
            this._tblContentTableTrRowState.Cells.Add(_tblContentTableTrRowStateTdCell1);
            InitializeContentTableRowStateCell2Element();
            this._tblContentTableTrRowState.Cells.Add(_tblContentTableTrRowStateTdCell2);
            InitializeContentTableRowStateCell3Element();
            this._tblContentTableTrRowState.Cells.Add(_tblContentTableTrRowStateTdCell3);
        }
    }

    /// <summary>
    /// A HTML element representing a 'Label' html tag.
    /// </summary>

    public virtual void InitializeContentTableRowStateCell1Element()
    {
        // Creates the label cell once and then fills it with the State label.
        if (this._tblContentTableTrRowStateTdCell1 == null)
        {
            MVCViewTableCell tblContentTableTrRowStateTdCell1 = new MVCViewTableCell();
            tblContentTableTrRowStateTdCell1.Controller = this;
            tblContentTableTrRowStateTdCell1.Id = "tblContentTable_trRowState_tdCell1";
            tblContentTableTrRowStateTdCell1.CssClass = "Label";
            tblContentTableTrRowStateTdCell1.ParentElement = _tblContentTableTrRowState;
            this._tblContentTableTrRowStateTdCell1 = tblContentTableTrRowStateTdCell1;
            // The child collection is created after the field is set, so that
            // InitializeStateLabelElement finds its parent already set.
            this._tblContentTableTrRowStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeStateLabelElement();
            this._tblContentTableTrRowStateTdCell1.ChildElements.Add(_lblStateLabel);
        }
    }

    /// <summary>
    /// A 'strong' element that serves as the label for the 'State' form element.
    /// </summary>

    public virtual void InitializeStateLabelElement()
    {
        if (this._lblStateLabel == null)
        {
            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same "State" string.
            var titleParam = new StringValueWrapper("State");
            // The string passed to the constructor names this label; the wrapper below supplies
            // what is displayed.
            MVCViewLabel lblStateLabel = new MVCViewLabel("BusinessLine.Tendering.PublishInterestedList.lblStateLabel");
            lblStateLabel.Controller = this;
            lblStateLabel.Id = "lblStateLabel";
            lblStateLabel.ParentElement = _tblContentTableTrRowStateTdCell1;
            lblStateLabel.HelpText = titleParam;
            lblStateLabel.Title = titleParam;
            lblStateLabel.Text = titleParam;
            this._lblStateLabel = lblStateLabel;


                // Same placeholder handling as for the list version span; it runs only if the
                // label's text is a format wrapper.
                if (_lblStateLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var swrapper = _lblStateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    Key = (string)"", Value = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _lblStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

    /// <summary>
    /// A HTML element representing a 'Field' html tag.
    /// </summary>

    public virtual void InitializeContentTableRowStateCell2Element()
    {
        // Creates the field cell once and places the State span inside it.
        if (this._tblContentTableTrRowStateTdCell2 == null)
        {
            MVCViewTableCell tblContentTableTrRowStateTdCell2 = new MVCViewTableCell();
            tblContentTableTrRowStateTdCell2.Controller = this;
            tblContentTableTrRowStateTdCell2.Id = "tblContentTable_trRowState_tdCell2";
            tblContentTableTrRowStateTdCell2.CssClass = "Field";
            tblContentTableTrRowStateTdCell2.ParentElement = _tblContentTableTrRowState;
            this._tblContentTableTrRowStateTdCell2 = tblContentTableTrRowStateTdCell2;
            this._tblContentTableTrRowStateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Must run after the cell field above is set, since the span takes that cell as its
            // parent.
            InitializeStateElement();
            this._tblContentTableTrRowStateTdCell2.ChildElements.Add(_spnState);
        }
    }

    /// <summary>
    /// The current state of a list to publish.
    /// </summary>

    public virtual void InitializeStateElement()
    {
        if (this._spnState == null)
        {
            // Registers the screen code with the controller, adding it only if it is not already
            // listed, so building this span more than once adds no duplicate; the same code is
            // passed to the span's constructor next.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ListToPublishState");
            MVCViewSpan spnState = new MVCViewSpan("Marketplace.Tendering.ListToPublishState");
            spnState.Controller = this;
            spnState.Id = "spnState";
            spnState.ParentElement = _tblContentTableTrRowStateTdCell2;
            this._spnState = spnState;
            // Like the list version, this is null when there is no list to publish or the list has
            // no state, which leaves the span empty.
            _spnState.Text = Model.CurrentInterestedListToPublish.HasValue && Model.CurrentInterestedListToPublish.Value.State.HasValue ? Model.CurrentInterestedListToPublish.Value.State : null;


                // If the state text is a format wrapper, its values are copied into the same data
                // attribute with blank keys and empty strings for missing values.
                if (_spnState.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var swrapper = _spnState.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    Key = (string)"", Value = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _spnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

    /// <summary>
    /// An html element used for displaying validation errors for 'State' returned from the server.
    /// </summary>

    public virtual void InitializeContentTableRowStateCell3Element()
    {
        // An empty Validation cell for server-side errors on State; nothing is added to it here.
        if (this._tblContentTableTrRowStateTdCell3 == null)
        {
            MVCViewTableCell tblContentTableTrRowStateTdCell3 = new MVCViewTableCell();
            tblContentTableTrRowStateTdCell3.Controller = this;
            tblContentTableTrRowStateTdCell3.Id = "tblContentTable_trRowState_tdCell3";
            tblContentTableTrRowStateTdCell3.CssClass = "Validation";
            tblContentTableTrRowStateTdCell3.ParentElement = _tblContentTableTrRowState;
            this._tblContentTableTrRowStateTdCell3 = tblContentTableTrRowStateTdCell3;
        }
    }

    /// <summary>
    /// A row that contains columns that represent the 'Realized Lottery?' form element.
    /// </summary>

    public virtual void InitializeContentTableRowRealizedLotteryElement()
    {
        // Builds the Realized Lottery row once, with the same three-cell layout and build order as
        // the State row.
        if (this._tblContentTableTrRowRealizedLottery == null)
        {
            MVCViewTableRow tblContentTableTrRowRealizedLottery = new MVCViewTableRow();
            tblContentTableTrRowRealizedLottery.Controller = this;
            tblContentTableTrRowRealizedLottery.Id = "tblContentTable_trRowRealizedLottery";
            tblContentTableTrRowRealizedLottery.ParentElement = _tblContentTable;
            // Set before the cell initializers run, since each of them reads this field as its
            // parent.
            this._tblContentTableTrRowRealizedLottery = tblContentTableTrRowRealizedLottery;
            this._tblContentTableTrRowRealizedLottery.Cells = new MVCViewTableCellCollection();
            // Each cell is built and then added, so the row's cells stay in label, field,
            // validation order.
            InitializeContentTableRowRealizedLotteryCell1Element();
            this._tblContentTableTrRowRealizedLottery.Cells.Add(_tblContentTableTrRowRealizedLotteryTdCell1);
            InitializeContentTableRowRealizedLotteryCell2Element();
            this._tblContentTableTrRowRealizedLottery.Cells.Add(_tblContentTableTrRowRealizedLotteryTdCell2);
            InitializeContentTableRowRealizedLotteryCell3Element();
            this._tblContentTableTrRowRealizedLottery.Cells.Add(_tblContentTableTrRowRealizedLotteryTdCell3);
        }
    }

    /// <summary>
    /// A HTML element representing a 'Label' html tag.
    /// </summary>

    public virtual void InitializeContentTableRowRealizedLotteryCell1Element()
    {
        // Creates the label cell once and puts the Realized Lottery label inside it.
        if (this._tblContentTableTrRowRealizedLotteryTdCell1 == null)
        {
            MVCViewTableCell tblContentTableTrRowRealizedLotteryTdCell1 = new MVCViewTableCell();
            tblContentTableTrRowRealizedLotteryTdCell1.Controller = this;
            tblContentTableTrRowRealizedLotteryTdCell1.Id = "tblContentTable_trRowRealizedLottery_tdCell1";
            tblContentTableTrRowRealizedLotteryTdCell1.CssClass = "Label";
            tblContentTableTrRowRealizedLotteryTdCell1.ParentElement = _tblContentTableTrRowRealizedLottery;
            this._tblContentTableTrRowRealizedLotteryTdCell1 = tblContentTableTrRowRealizedLotteryTdCell1;
            this._tblContentTableTrRowRealizedLotteryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Runs after the cell field is set so the label can take the cell as its parent.
            InitializeRealizedLotteryLabelElement();
            this._tblContentTableTrRowRealizedLotteryTdCell1.ChildElements.Add(_lblRealizedLotteryLabel);
        }
    }

    /// <summary>
    /// A 'strong' element that serves as the label for the 'Realized Lottery?' form element.
    /// </summary>

    public virtual void InitializeRealizedLotteryLabelElement()
    {
        if (this._lblRealizedLotteryLabel == null)
        {
            // One shared wrapper supplies help text, title and displayed text alike.
            var titleParam = new StringValueWrapper("Realized Lottery?");
            MVCViewLabel lblRealizedLotteryLabel = new MVCViewLabel("BusinessLine.Tendering.PublishInterestedList.lblRealizedLotteryLabel");
            lblRealizedLotteryLabel.Controller = this;
            lblRealizedLotteryLabel.Id = "lblRealizedLotteryLabel";
            lblRealizedLotteryLabel.ParentElement = _tblContentTableTrRowRealizedLotteryTdCell1;
            lblRealizedLotteryLabel.HelpText = titleParam;
            lblRealizedLotteryLabel.Title = titleParam;
            lblRealizedLotteryLabel.Text = titleParam;
            // Links the label to the element with the id "rdbgRealizedLottery"; if that element's
            // Id changes, this string must change with it or the link is lost.
            lblRealizedLotteryLabel.AssociatedElementId = "rdbgRealizedLottery";
            this._lblRealizedLotteryLabel = lblRealizedLotteryLabel;


                // Placeholder values are copied to the data attribute only when the label text is
                // a format wrapper.
                if (_lblRealizedLotteryLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var swrapper = _lblRealizedLotteryLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    Key = (string)"", Value = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _lblRealizedLotteryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

    /// <summary>
    /// A HTML element representing a 'Field' html tag.
    /// </summary>

    public virtual void InitializeContentTableRowRealizedLotteryCell2Element()
    {
        // Creates the field cell once and fills it with the element that
        // InitializeRealizedLotteryElement builds.
        if (this._tblContentTableTrRowRealizedLotteryTdCell2 == null)
        {
            MVCViewTableCell tblContentTableTrRowRealizedLotteryTdCell2 = new MVCViewTableCell();
            tblContentTableTrRowRealizedLotteryTdCell2.Controller = this;
            tblContentTableTrRowRealizedLotteryTdCell2.Id = "tblContentTable_trRowRealizedLottery_tdCell2";
            tblContentTableTrRowRealizedLotteryTdCell2.CssClass = "Field";
            tblContentTableTrRowRealizedLotteryTdCell2.ParentElement = _tblContentTableTrRowRealizedLottery;
            this._tblContentTableTrRowRealizedLotteryTdCell2 = tblContentTableTrRowRealizedLotteryTdCell2;
            this._tblContentTableTrRowRealizedLotteryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell field is set before this call, so the element built here can take the cell
            // as its parent.
            InitializeRealizedLotteryElement();
            // Adds the element from its backing field after the initializer runs; if the
            // initializer left that field null, a null entry is added.
            this._tblContentTableTrRowRealizedLotteryTdCell2.ChildElements.Add(_rdbgRealizedLottery);
        }
    }

        #endregion
    }
    #endregion
}
