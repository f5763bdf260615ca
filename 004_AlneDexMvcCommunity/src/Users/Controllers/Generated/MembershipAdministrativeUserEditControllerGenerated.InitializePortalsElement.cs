/*
 * Builds, on demand, part of the view element tree for the administrative user edit screen: an
 * add/remove list bound to the membership's portal ids, and a fieldset that nests tables, rows,
 * cells, a div and a label about marketplace administration. Each Initialize method creates its
 * element only while its backing field is null, then sets Controller, Id and ParentElement. It
 * then calls the initializer of each child and adds that child to its own collection. A child
 * reads its parent's field when it is built, so parents must be created first, which the top-down
 * call chain ensures. Repeat calls change nothing.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Users.Models;
    
    /// <summary>
    /// Defines the controller to be used by the related view of Administrative User
    /// </summary>
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
    {
        /// <summary>
        /// Initializes the _arlPortals element.
        /// </summary>
        public virtual void InitializePortalsElement()
        {
            // The null check makes this method idempotent, so several callers can ask for the
            // element and it is still built and configured only once.
            if (this._arlPortals == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same value.
                var _arlPortals_HelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // ValueNode is a lambda, so the bound node is read from the current Model each
                // time it is evaluated, not captured now. ItemCreator makes one option per entry
                // in Model.Portals. An option is Selected only when PortalsIds has a value and
                // contains an id equal to that portal's id. For example, with PortalsIds holding 2
                // and 5 and portals 1, 2 and 3, only portal 2 is selected. ParentElement takes
                // whatever the parent field holds at this moment, so that parent must already be
                // initialized.
                this._arlPortals = new MVCViewAddRemoveList("Community.Users.MembershipAdministrativeUserEdit.arlPortals")
                {
                    Controller = this,
                    Id = "arlPortals",
                    Name = "arlPortals",
                    ValueNode = () => this.Model.Membership.Value.PortalsIds,
                    CssClass = "MVCViewListBox",
                    ParentElement = this._divAUITblAUITTrAUITR3TdAUITC5,
                    HelpText = _arlPortals_HelpText,
                    Title = _arlPortals_HelpText,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<global::AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, global::AlneDex.Mvc.Community.Administration.Models.PortalModel>(this.Model.Portals, item => 
                        new MVCViewOption()
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = this.Model.Membership.Value.PortalsIds.HasValue && this.Model.Membership.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Equals(item.Value.Id.Value))
                        }
                )};
                
                // Each change of the list raises an Ajax postback to the PortalsChanged action,
                // with the form blocked while it runs and BypassFormSubmit left false.
                this._arlPortals.OnChange.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    // Area and controller names come from this controller, so the postback goes
                    // back to the same controller.
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "PortalsChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // The node identifier is attached only when a membership exists and its PortalsIds
                // node is present and enabled. Otherwise the node keeps whatever NodeId it already
                // had.
                if (this.Model.Membership.HasValue && this.Model.Membership.Value.PortalsIds != null && this.Model.Membership.Value.PortalsIds.IsEnabled)
                {
                    // The identifier is named "arlPortals", the same as the element's Id and Name,
                    // which ties the model node to this element.
                    var _arlPortals_NodeId = new MVCViewElementNodeIdentifier(this.Model.Membership.Value.PortalsIds);
                    _arlPortals_NodeId.Name = "arlPortals";
                    
                    this.Model.Membership.Value.PortalsIds.NodeId = _arlPortals_NodeId;
                }
                
                // The action key given here is the screen-qualified form of the trigger's
                // ActionName, so service action configuration is looked up for the same
                // PortalsChanged postback.
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "MembershipAdministrativeUserEdit.PortalsChanged"
                }, this._arlPortals);
            }
        }
        
        /// <summary>
        /// Initializes the tdcell1234_fdsMarketplacesAccessFieldSet element.
        /// </summary>
        public virtual void Initializecell1234MarketplacesAccessFieldSetElement()
        {
            // Same build-once guard. The fieldset and everything below it are created only on the
            // first call.
            if (this._tdcell1234FdsMarketplacesAccessFieldSet == null)
            {
                // IsVisible is a delegate wrapper, so visibility is recomputed from
                // Model.IsAdministrator whenever it is read. The fieldset therefore follows the
                // administrator flag at render time instead of at construction.
                this._tdcell1234FdsMarketplacesAccessFieldSet = new MVCViewFieldSet()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsMarketplacesAccessFieldSet",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.IsAdministrator.Value.Value),
                    ParentElement = this._tdcell1234
                };
                
                // SentenceCode, Legend and ChildElements are assigned after construction. The
                // collection must exist before the child is added to it below.
                this._tdcell1234FdsMarketplacesAccessFieldSet.SentenceCode = "Community.Users.MembershipAdministrativeUserEdit.swMarketplacesAccess";
                this._tdcell1234FdsMarketplacesAccessFieldSet.Legend = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Marketplaces Access in Admin Mode");
                this._tdcell1234FdsMarketplacesAccessFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table initializer runs after the fieldset field is assigned because the
                // table uses that field as its ParentElement.
                this.Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableElement();
                this._tdcell1234FdsMarketplacesAccessFieldSet.ChildElements.Add(this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable);
            }
        }
        
        /// <summary>
        /// Initializes the tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable element.
        /// </summary>
        public virtual void Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableElement()
        {
            // Same build-once guard for the table inside the marketplace access fieldset.
            if (this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable == null)
            {
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable",
                    CssClass = "Form",
                    ParentElement = this._tdcell1234FdsMarketplacesAccessFieldSet
                };
                
                // The collection is created before the row is initialized and added, so the Add
                // below has a target.
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The single row is built after the table exists, because the row's ParentElement
                // reads the table field.
                this.Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Element();
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable.ChildElements.Add(this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0);
            }
        }
        
        /// <summary>
        /// Initializes the tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable_trRow0 element.
        /// </summary>
        public virtual void Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Element()
        {
            // Rows hold their children in Cells rather than ChildElements, which is why a cell
            // collection is created here.
            if (this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0 == null)
            {
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable_trRow0",
                    ParentElement = this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable
                };
                
                // A fresh cell collection is created only on first build, so the row has a place
                // to hold its one cell.
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0.Cells = new MVCViewTableCellCollection();

                // The cell is initialized after the row field is set, since the cell names this
                // row as its parent.
                this.Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Cell1Element();
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0.Cells.Add(this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable_trRow0_tdCell1 element.
        /// </summary>
        public virtual void Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Cell1Element()
        {
            if (this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 == null)
            {
                // The cell is built with a ColumnSpan wrapper of 3.
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable_trRow0_tdCell1",
                    ParentElement = this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0,
                    ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeAUMAElement();
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1.ChildElements.Add(this._divAUMA);
                
                // This replaces the initializer's ColumnSpan wrapper with a new one of the same
                // value, so the cell ends with a span of 3 either way.
                this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initializes the divAUMA element.
        /// </summary>
        public virtual void InitializeAUMAElement()
        {
            // The div is parented to the spanning cell above and holds the inner marketplace
            // table.
            if (this._divAUMA == null)
            {
                this._divAUMA = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divAUMA",
                    ParentElement = this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1
                };
                
                // The child collection must exist before the inner table is added below.
                this._divAUMA.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeAUMAAUMATElement();
                this._divAUMA.ChildElements.Add(this._divAUMATblAUMAT);
            }
        }
        
        /// <summary>
        /// Initializes the divAUMA_tblAUMAT element.
        /// </summary>
        public virtual void InitializeAUMAAUMATElement()
        {
            // Same build-once guard for the inner table under divAUMA.
            if (this._divAUMATblAUMAT == null)
            {
                this._divAUMATblAUMAT = new MVCViewTable()
                {
                    Controller = this,
                    Id = "divAUMA_tblAUMAT",
                    CssClass = "Form",
                    ParentElement = this._divAUMA
                };
                
                // Both rows go into this one collection. Each is added right after its own
                // initializer, and R1 is added before R2.
                this._divAUMATblAUMAT.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeAUMAAUMATAUMATR1Element();
                this._divAUMATblAUMAT.ChildElements.Add(this._divAUMATblAUMATTrAUMATR1);

                this.InitializeAUMAAUMATAUMATR2Element();
                this._divAUMATblAUMAT.ChildElements.Add(this._divAUMATblAUMATTrAUMATR2);
            }
        }
        
        /// <summary>
        /// Initializes the divAUMA_tblAUMAT_trAUMATR1 element.
        /// </summary>
        public virtual void InitializeAUMAAUMATAUMATR1Element()
        {
            // First inner row. It holds only the cell that carries the explanatory label.
            if (this._divAUMATblAUMATTrAUMATR1 == null)
            {
                this._divAUMATblAUMATTrAUMATR1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divAUMA_tblAUMAT_trAUMATR1",
                    ParentElement = this._divAUMATblAUMAT
                };
                
                // A new cell collection is created so the row's single cell can be added.
                this._divAUMATblAUMATTrAUMATR1.Cells = new MVCViewTableCellCollection();

                this.InitializeAUMAAUMATAUMATR1AUMATR1C1Element();
                this._divAUMATblAUMATTrAUMATR1.Cells.Add(this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1);
            }
        }
        
        /// <summary>
        /// Initializes the divAUMA_tblAUMAT_trAUMATR1_tdAUMATR1C1 element.
        /// </summary>
        public virtual void InitializeAUMAAUMATAUMATR1AUMATR1C1Element()
        {
            // The cell starts with a span of 3, and its span is set again below after the label is
            // added.
            if (this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1 == null)
            {
                this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divAUMA_tblAUMAT_trAUMATR1_tdAUMATR1C1",
                    ParentElement = this._divAUMATblAUMATTrAUMATR1,
                    ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                
                // The child collection is created before the label is initialized and appended.
                this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMarketplacesTextElement();
                this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1.ChildElements.Add(this._lblMarketplacesText);
                
                // As in the earlier cell, this reassigns a span wrapper of 3, so the final span
                // stays 3.
                this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initializes the MarketplacesText element.
        /// </summary>
        public virtual void InitializeMarketplacesTextElement()
        {
            // Same build-once guard for the explanatory label.
            if (this._lblMarketplacesText == null)
            {
                // The same wrapper feeds HelpText, Title and Text, so the tooltip and the visible
                // text match.
                var _lblMarketplacesText_HelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The selected Marketplaces where this User will be an Administrator.If no Marketplace is selected, the User will be an Administrator to all.");
                this._lblMarketplacesText = new MVCViewLabel("Community.Users.MembershipAdministrativeUserEdit.lblMarketplacesText")
                {
                    Controller = this,
                    Id = "lblMarketplacesText",
                    ParentElement = this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1,
                    HelpText = _lblMarketplacesText_HelpText,
                    Title = _lblMarketplacesText_HelpText,
                    Text = _lblMarketplacesText_HelpText
                };
                
                // This branch runs only when Text is a format wrapper. It then exposes the format
                // parameters to the page through a data-sentencevalues attribute.
                if (this._lblMarketplacesText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<dynamic>();
                    var wrapper = this._lblMarketplacesText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // The loop makes one entry per format parameter, in parameter order, with the
                    // key left empty. A parameter without a value becomes an empty string instead
                    // of null, so the serialized list always has one entry per parameter.
                    foreach (var parameter in wrapper.Values)
                    {
                         values.Add(new { key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty });
                    }
                    
                    this._lblMarketplacesText.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initializes the divAUMA_tblAUMAT_trAUMATR2 element.
        /// </summary>
        public virtual void InitializeAUMAAUMATAUMATR2Element()
        {
            // Second inner row. It is built and added after the first row by the table
            // initializer.
            if (this._divAUMATblAUMATTrAUMATR2 == null)
            {
                this._divAUMATblAUMATTrAUMATR2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divAUMA_tblAUMAT_trAUMATR2",
                    ParentElement = this._divAUMATblAUMAT
                };
                
                // The cell collection must exist before the row's cell is added.
                this._divAUMATblAUMATTrAUMATR2.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs after this row is assigned so the cell can take this
                // row as its parent.
                this.InitializeAUMAAUMATAUMATR2AUMATR2C1Element();
                this._divAUMATblAUMATTrAUMATR2.Cells.Add(this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1);
            }
        }
    }
}
