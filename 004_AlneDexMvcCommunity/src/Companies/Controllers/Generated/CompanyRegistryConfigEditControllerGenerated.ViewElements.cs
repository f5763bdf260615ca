/*
 * Lazily builds rows 3 to 5 of a form table inside a field set, for an edit form of company
 * registry settings. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, then runs its children's initializers and adds the
 * resulting fields to its Cells or ChildElements collection. A child reads its parent's field as
 * ParentElement when it is constructed, so a parent's initializer has to assign its own field
 * before it calls its children's. Row 3 holds the markets add/remove list, which is bound to the
 * model's allowed market ids, row 4 holds an explanatory label for actions, and row 5 holds the
 * actions list.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    ///The class CompanyRegistryConfigEditControllerGenerated
    public  abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
{
        #region ViewElements
        
        /// <summary>
        /// Builds row 3's only cell, three columns wide: a line break followed by the markets list.
        /// Because the null check wraps the whole body, calling this again after the field is set
        /// does nothing and adds no duplicate children.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow3Cell1Element()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1 == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow3_tdCell1",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow3,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                // The cell field is already assigned at this point, so the children created below
                // get this cell as their ParentElement.
                this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer sets its field, and the field is added right after the
                // call; the order of the Add calls is the order of the children: break first, then
                // the list.
                this.InitializeFormFieldSetP2GenFormTableRow3Cell1brElement();
                this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1Brkbr);
                this.InitializeMarketsElement();
                this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1.ChildElements.Add(_arlMarkets);
                this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }

        }
    
        /// <summary>
        /// The break's ParentElement is whatever the row 3 cell field holds at this moment, so it
        /// stays null if this runs before the cell initializer.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow3Cell1brElement()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1Brkbr == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1Brkbr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow3_tdCell1_brkbr",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1
                };
            }

        }
    
        /// <summary>
        /// Builds the markets add/remove list: its value is the AllowedMarketsIds node of the
        /// config, and its options come from Model.MarketList.
        /// </summary>
        public virtual void InitializeMarketsElement()
        {
            if(this._arlMarkets == null)
            {
                    // One empty wrapper instance serves as both HelpText and Title.
                    var strVal0 = new StringValueWrapper("");
                var controller = this;
                // The element is built in a local and assigned to the field only after the whole
                // initializer, including the option creator, has been constructed.
                var addRemoveList0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList("Community.Companies.CompanyRegistryConfigEdit.arlMarkets")
            {
                Controller = this,
                Id = "arlMarkets",
                Name = "arlMarkets",
                ValueNode = new Func<INode>(()=> Model.Config.Value.AllowedMarketsIds),
                CssClass = "MVCViewListBox",
                ParentElement = this._fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1,
                HelpText = strVal0,
                Title = strVal0,
                ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(Model.MarketList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>(new Func<MarketModelValueNode, MVCViewOption>(item => new MVCViewOption((string)null)
                {
                    Text = item.Value.Name,
                    Value = item.Value.Id,
                    Selected = Model.Config.Value.AllowedMarketsIds.HasValue && Model.Config.Value.AllowedMarketsIds.Value.Exists((inNode=> inNode.Value.Value.Equals(item.Value.Id.Value)))
                })))
						};
                
                // controller refers to this, so this sets the list's own field.
                controller._arlMarkets = addRemoveList0;
            

                // A node identifier is attached only when Config has a value, AllowedMarketsIds is
                // not null and that node is enabled; in any other case the node's NodeId is left
                // untouched.
                if(this.Model.Config.HasValue &&!ReferenceEquals(Model.Config.Value.AllowedMarketsIds,null) && Model.Config.Value.AllowedMarketsIds.IsEnabled)
                {
                    var mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Config.Value.AllowedMarketsIds);
                    // The identifier's name "arlMarkets" equals the list's Id and Name, which ties
                    // the model node to this form element.
                    mvcViewElementNodeIdentifier.Name = "arlMarkets";
                    Model.Config.Value.AllowedMarketsIds.NodeId = mvcViewElementNodeIdentifier;
                }
            }

        }
    
        /// <summary>
        /// Builds row 4 under the form table field, with one cell holding the actions label.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow4Element()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow4 == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow4",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTable
                };
                // The row field is set before the cell initializer runs, so the cell finds this
                // row as its parent.
                this._fdsFormFieldSetP2GenTblFormTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFormFieldSetP2GenFormTableRow4Cell1Element();
                this._fdsFormFieldSetP2GenTblFormTableTrRow4.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1);
            }

        }
    
        /// <summary>
        /// Builds row 4's only cell, three columns wide: a line break followed by the actions
        /// label.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow4Cell1Element()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1 == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow4_tdCell1",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow4,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFormFieldSetP2GenFormTableRow4Cell1brElement();
                this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1Brkbr);
                this.InitializeActionsTextElement();
                this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1.ChildElements.Add(_lblActionsText);
                this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }

        }
    
        /// <summary>
        /// Creates the line break that comes before the actions label; its parent is the row 4 cell
        /// field as it stands at this call.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow4Cell1brElement()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1Brkbr == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1Brkbr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow4_tdCell1_brkbr",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1
                };
            }

        }
    
        /// <summary>
        /// Builds a label with fixed English text that tells the user the selected actions will be
        /// offered for choice in the matching field.
        /// </summary>
        public virtual void InitializeActionsTextElement()
        {
            if(this._lblActionsText == null)
            {
                    // One wrapper instance is shared as HelpText, Title and Text.
                    var strVal0 = new StringValueWrapper("The selected Actions will be available in the correspondent field for the user to select");
                this._lblActionsText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblActionsText")
                {
                    Controller = this,
                    Id = "lblActionsText",
                    ParentElement = this._fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1,
                    HelpText = strVal0,
                    Title = strVal0,
                    Text = strVal0
                };
                // This block runs only when Text is a StringFormatValueWrapper.
                if(this._lblActionsText.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                    var strFormatValue0 = this._lblActionsText.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Expression and the value's
                    // text, or an empty string when the value is missing.
                    foreach(var strWrapper0 in strFormatValue0.Values)
                    {
                        list.Add(new
                        {
                            Expression = string.Empty,
                            Value = strWrapper0.HasValue == true ? strWrapper0.Value : string.Empty
                        });
                    }
                    // The list is written as JSON into the data-sentencevalues attribute of the
                    // label.
                    _lblActionsText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }

        }
    
        /// <summary>
        /// Builds row 5 under the form table field, with one cell holding the actions add/remove
        /// list.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow5Element()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow5 == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow5",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTable
                };
                // Cells is created after the row field is set, so the cell built next gets this
                // row as its parent.
                this._fdsFormFieldSetP2GenTblFormTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFormFieldSetP2GenFormTableRow5Cell1Element();
                this._fdsFormFieldSetP2GenTblFormTableTrRow5.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1);
            }

        }
    
        /// <summary>
        /// Builds row 5's only cell, three columns wide: a line break followed by the actions list.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow5Cell1Element()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1 == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow5_tdCell1",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow5,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFormFieldSetP2GenFormTableRow5Cell1brElement();
                this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1Brkbr);
                // InitializeActionsElement has to set _arlActions before the Add on the next line,
                // or the field added there would be null.
                this.InitializeActionsElement();
                this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1.ChildElements.Add(_arlActions);
                this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }

        }
    
        /// <summary>
        /// Creates the line break that comes before the actions list; its parent is the row 5 cell
        /// field as it stands at this call.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow5Cell1brElement()
        {
            if(this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1Brkbr == null)
            {
                    this._fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1Brkbr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline((string)null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow5_tdCell1_brkbr",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1
                };
            }

        }
    
        #endregion
    }
}
