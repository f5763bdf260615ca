/*
 * Builds part of the user edit screen's view element tree on the controller, one element per
 * backing field, creating each element only on first use. Each Initialize method checks its field
 * for null, creates the element with Controller, Id and ParentElement, then calls its children's
 * initializers and adds their fields to its ChildElements or Cells collection. Calling the top
 * initializer of a branch therefore builds the whole branch once, and later calls change nothing.
 * One branch is a table cell holding a spacer and a marketplace add/remove list bound to the
 * membership model. The other is a fieldset that nests a table, row, cell, div and another table
 * down to that table's first row.
 */
#region Headers

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Administration.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Services.Community;
using AlneDex.Mvc.Community.Controllers;
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Action;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
    {
        /// <summary>
        /// The cell field is assigned before the child initializers run, because each child takes
        /// this field as its ParentElement when it is created. If the order were reversed, the
        /// children would get null parents. The parent row field must already be set when this
        /// runs, or the cell's ParentElement is null.
        /// </summary>
        public virtual void InitializeAUMAAUMATAUMATR2AUMATR2C1Element() 
        { 
            if (this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1 == null)
            {     
                this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "divAUMA_tblAUMAT_trAUMATR2_tdAUMATR2C1", 
                    ParentElement = this._divAUMATblAUMATTrAUMATR2,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                    
                // Children are added in call order, so the spacer comes before the marketplace
                // list in ChildElements.
                InitializeAUMAAUMATAUMATR2AUMATR2C1SpacerElement();
                this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ChildElements.Add(this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer);
                InitializeMarketplacesElement();
                this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ChildElements.Add(this._arlMarketplaces);
                this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Creates a breakline whose parent is the cell from
        /// InitializeAUMAAUMATAUMATR2AUMATR2C1Element. It must be called after that cell exists,
        /// because it has no children of its own.
        /// </summary>
        public virtual void InitializeAUMAAUMATAUMATR2AUMATR2C1SpacerElement()
        { 
            if (this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer == null)
            {     
                this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() 
                {
                    Controller = this, 
                    Id = "divAUMA_tblAUMAT_trAUMATR2_tdAUMATR2C1_brkSpacer", 
                    ParentElement = this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1
                };
            }
        }
        /// <summary>
        /// Builds the marketplace add/remove list and ties it to the membership's marketplace ids
        /// node. ValueNode is a lambda, so it reads this.Model.Membership each time it is invoked
        /// rather than once at creation. ItemCreator turns each entry of
        /// Model.MarketplacesFilteredByPortals into an option whose Text is the entry's Name and
        /// whose Value is its Id. An option is Selected only when MarketplacesIds has a value and
        /// one of its nodes equals the entry's Id value. For example, ids holding 3 and 7 select
        /// the option with Id 7 but not the one with Id 5.
        /// </summary>
        public virtual void InitializeMarketplacesElement() 
        { 
            if (this._arlMarketplaces == null)
            {     
                MVCViewAddRemoveList tempvar__arlMarketplaces;
                {       
                    var emptySpace = new StringValueWrapper("");    
                    // OnChange holds one post-back trigger to this controller's
                    // MarketplacesChanged action, with UseAjax and BlockForm set and
                    // BypassFormSubmit false.
                    tempvar__arlMarketplaces = new MVCViewAddRemoveList("Community.Users.MembershipAdministrativeUserEdit.arlMarketplaces") 
                    {
                        Controller = this, 
                        Id = "arlMarketplaces", 
                        Name = "arlMarketplaces", 
                        ValueNode = () => {return this.Model.Membership.Value.MarketplacesIds; }, 
                        ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(this.Model.MarketplacesFilteredByPortals, new MVCViewOptionValueNodeCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                            {
                                Text = item.Value.Name, Value = item.Value.Id, Selected = this.Model.Membership.Value.MarketplacesIds.HasValue && this.Model.Membership.Value.MarketplacesIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))
                        })),
                        OnChange = {
                                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                            {AreaName = this.AreaName, ControllerName = this.ControllerName,
                                                            BypassFormSubmit = false, 
                                ActionName = "MarketplacesChanged", UseAjax = true, BlockForm = true }
                            
                                                },
                        CssClass = "MVCViewListBox", 
                        ParentElement = this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1, 
                        HelpText = emptySpace, 
                        Title = emptySpace
                    };
                }
                            // This identifier is created only when the model has a membership.
                            // Without one, the list is still built but no NodeId is attached.
                            MVCViewElementNodeIdentifier tempvar_MVCViewElementNodeIdentifierlocalMembershipMarketplacesIds2260;
        
                if (this.Model.Membership.HasValue)
                {
                    // The identifier wraps the MarketplacesIds node and gets the same Name as the
                    // list, "arlMarketplaces".
                    tempvar_MVCViewElementNodeIdentifierlocalMembershipMarketplacesIds2260 = new MVCViewElementNodeIdentifier(this.Model.Membership.Value.MarketplacesIds); 
        
                    tempvar_MVCViewElementNodeIdentifierlocalMembershipMarketplacesIds2260.Name = "arlMarketplaces";
        
                    // NodeId is written only when the node exists and is enabled, so a disabled
                    // node keeps whatever NodeId it already had.
                    if (this.Model.Membership.Value.MarketplacesIds != null && this.Model.Membership.Value.MarketplacesIds.IsEnabled)
                    {
                        this.Model.Membership.Value.MarketplacesIds.NodeId = tempvar_MVCViewElementNodeIdentifierlocalMembershipMarketplacesIds2260; 
                    }
                }
                // The field is assigned only after the list and node identifier are fully set up.
                // If construction throws, the field stays null and the next call tries again.
                this._arlMarketplaces = tempvar__arlMarketplaces;
                // Service action configuration for the MarketplacesChanged action key is applied
                // to the finished list. This runs after the field is assigned and only on the
                // first, building call.
                this.GetServiceActionConfiguration(new List<string>(){"MembershipAdministrativeUserEdit.MarketplacesChanged"}, this._arlMarketplaces);
            }
            
        }
        /// <summary>
        /// The fieldset's visibility is a delegate, so IsAdministrator is read on each evaluation
        /// rather than fixed when the element is built. The parent field _tdcell1234 must be set
        /// before this runs.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetElement()
        {
            if (this._tdcell1234FdsCompaniesAccessFieldSet == null)
            {     
                this._tdcell1234FdsCompaniesAccessFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet() 
                {
                    Controller = this, 
                    Id = "tdcell1234_fdsCompaniesAccessFieldSet", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>this.Model.IsAdministrator.Value.Value), 
                    ParentElement = this._tdcell1234,
                    SentenceCode = "Community.Users.MembershipAdministrativeUserEdit.swCompaniesAccess"
                };
                // A fixed Legend string is set in addition to the SentenceCode given in the
                // initializer.
                _tdcell1234FdsCompaniesAccessFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Companies Access in Admin Mode");
    
                // The child collection is created here, outside the object initializer, so it
                // exists before the table initializer runs and before its result is added.
                _tdcell1234FdsCompaniesAccessFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableElement();
                this._tdcell1234FdsCompaniesAccessFieldSet.ChildElements.Add(this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable);
            }
        }
        /// <summary>
        /// Creates the fieldset's table with CssClass "Form" and a single row. The row initializer
        /// runs after the table field is set, because the row uses the table as its parent.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableElement()
        { 
            if (this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable == null)
            {     
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
                {
                    Controller = this, 
                    Id = "tdcell1234_fdsCompaniesAccessFieldSet_tblCompaniesAccessTable", 
                    CssClass = "Form", 
                    ParentElement = this._tdcell1234FdsCompaniesAccessFieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Element();
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable.ChildElements.Add(this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0);
            }
        }
        
        /// <summary>
        /// Rows keep their cells in a Cells collection rather than ChildElements. That collection
        /// is created before the cell initializer so the Add after it has a target.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Element()
        { 
            if (this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0 == null)
            {     
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "tdcell1234_fdsCompaniesAccessFieldSet_tblCompaniesAccessTable_trRow0", 
                    ParentElement = this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable
                };
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Cell1Element();
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0.Cells.Add(this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's only cell with a column span of 3, then nests the div built by
        /// InitializeAUCAElement inside it. The cell field is set first so the div gets it as its
        /// parent.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Cell1Element()
        { 
            if (this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 == null)
            {     
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = this, 
                    Id = "tdcell1234_fdsCompaniesAccessFieldSet_tblCompaniesAccessTable_trRow0_tdCell1", 
                    ParentElement = this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                    
                InitializeAUCAElement();
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1.ChildElements.Add(this._divAUCA);
                this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Creates a div whose parent is the fieldset table's cell, then adds the inner table to
        /// it. Calling this before that cell exists leaves the div's ParentElement null.
        /// </summary>
        public virtual void InitializeAUCAElement()
        { 
            if (this._divAUCA == null)
            {     
                this._divAUCA = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() 
                {
                    Controller = this, 
                    Id = "divAUCA", 
                    ParentElement = this._tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                    
                InitializeAUCAAUCATElement();
                this._divAUCA.ChildElements.Add(this._divAUCATblAUCAT);
            }
        }
        
        /// <summary>
        /// Builds the inner table with CssClass "Form" and adds two rows. The order of the calls
        /// makes TR1 the first row in ChildElements and TR2 the second.
        /// </summary>
        public virtual void InitializeAUCAAUCATElement()
        { 
            if (this._divAUCATblAUCAT == null)
            {     
                this._divAUCATblAUCAT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
                {
                    Controller = this, 
                    Id = "divAUCA_tblAUCAT", 
                    CssClass = "Form", 
                    ParentElement = this._divAUCA,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                InitializeAUCAAUCATAUCATTR1Element();
                this._divAUCATblAUCAT.ChildElements.Add(this._divAUCATblAUCATTrAUCATTR1);
                InitializeAUCAAUCATAUCATTR2Element();
                this._divAUCATblAUCAT.ChildElements.Add(this._divAUCATblAUCATTrAUCATTR2);
            }
        }
        
        /// <summary>
        /// Creates the first inner row, prepares its Cells collection and adds its first cell. The
        /// cell comes from InitializeAUCAAUCATAUCATTR1AUCATTR1C1Element, which must leave
        /// _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 set, or a null is added.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1Element()
        { 
            if (this._divAUCATblAUCATTrAUCATTR1 == null)
            {     
                this._divAUCATblAUCATTrAUCATTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                {
                    Controller = this, 
                    Id = "divAUCA_tblAUCAT_trAUCATTR1", 
                    ParentElement = this._divAUCATblAUCAT
                };
                this._divAUCATblAUCATTrAUCATTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAUCAAUCATAUCATTR1AUCATTR1C1Element();
                this._divAUCATblAUCATTrAUCATTR1.Cells.Add(this._divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1);
            }
        }
    }
}
