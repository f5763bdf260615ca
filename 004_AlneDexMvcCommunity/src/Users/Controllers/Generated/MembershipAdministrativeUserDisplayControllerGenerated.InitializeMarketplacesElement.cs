/*
 * Builds, on demand, part of a membership administration page's view element tree: a marketplace
 * add/remove list bound to the membership's marketplace ids, and a fieldset shown only to
 * administrators. The fieldset holds a table, a row, a cell, a div and an inner table whose first
 * row carries an explanatory label and a break line. Each Initialize method does nothing if its
 * field is already set; otherwise it creates the element with its parent's field as ParentElement,
 * stores it in its own field, calls each child's initializer and adds that child's field to its
 * own collection. The tree is therefore built top-down, a parent's field must be assigned before
 * its children are created, and repeated calls add no duplicate children.
 */
using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Security.Policy;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.Receiver;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using MVC = Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserDisplayModel>
    {
        /// <summary>
        /// Creates the marketplace list once, with one option per configured marketplace, and links
        /// the membership's marketplace-ids model node to the list by name.
        /// </summary>
        public virtual void InitializeMarketplacesElement()
        {
            // The null check keeps a second call from replacing the list the rest of the tree
            // already references.
            if (_arlMarketplaces == null)
            {
                // One empty wrapper instance is shared by both HelpText and Title below.
                StringValueWrapper _array1 = new StringValueWrapper("");
                MembershipAdministrativeUserDisplayControllerGenerated _self1 = this;
                // ParentElement reads the cell field at this moment, so that cell must be
                // initialized first or the list is created with a null parent.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _container2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList("Community.Users.MembershipAdministrativeUserDisplay.arlMarketplaces") { Controller = this, Id = "arlMarketplaces", Name = "arlMarketplaces", ValueNode = delegate()
                {
                    // The list's value is read through this delegate, so it always reflects the
                    // current model node rather than a snapshot.
                    return Model.Membership.Value.MarketplacesIds;
                }
                , CssClass = "MVCViewListBox", ParentElement = _divAUMATblAUMATTrAUMATR2TdAUMATR2C1, HelpText = _array1, Title = _array1, ItemCreator = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewElementCreator<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>)this.Model.Marketplaces, (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewElementValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>((Func<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>)delegate(AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode item)
                {
                    // The creator maps each marketplace node in Model.Marketplaces to an option
                    // with the marketplace's Name as text and its Id as value. Selected is true
                    // only when the ids node has a value and contains a matching id; for example,
                    // with stored ids 3 and 7, marketplace 7 is selected and marketplace 5 is not.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.Id, Selected = Model.Membership.Value.MarketplacesIds.HasValue && Model.Membership.Value.MarketplacesIds.Value.Exists(delegate(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode inNode)
                    {
                        // Compares the stored id with the marketplace's id by value, not by
                        // reference.
                        return inNode.Value.Value.Equals(item.Value.Id.Value);
                    }
                    ) };
                }
                )) };
                // The field is assigned only after the whole initializer has run, including the
                // option creator.
                _self1._arlMarketplaces = _container2;
                // The identifier is attached only when the membership is present and its ids node
                // exists and is enabled; otherwise the model node stays unlinked.
                if (this.Model.Membership.HasValue && !ReferenceEquals(this.Model.Membership.Value.MarketplacesIds, null) && this.Model.Membership.Value.MarketplacesIds.IsEnabled)
                {
                    // Wrapping the model node with the name arlMarketplaces ties it to the list
                    // element's Id and Name set above.
                    var _id3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Membership.Value.MarketplacesIds);
                    _id3.Name = "arlMarketplaces";
                    this.Model.Membership.Value.MarketplacesIds.NodeId = _id3;
                }
            }
        }
        /// <summary>
        /// Creates the administrator-only fieldset and, through the chain of initializers below,
        /// its table, row and cell.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetElement()
        {
            if (_tdcell1234FdsCompaniesAccessFieldSet == null)
            {
                MembershipAdministrativeUserDisplayControllerGenerated _self1 = this;
                // Visibility is a delegate, so the IsAdministrator flag is read again each time
                // visibility is evaluated and a later change to the model is picked up.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _container2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null) { Controller = this, Id = "tdcell1234_fdsCompaniesAccessFieldSet", IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    return Model.IsAdministrator.Value.Value;
                }
                ), ParentElement = _tdcell1234, SentenceCode = "Community.Users.MembershipAdministrativeUserDisplay.swCompaniesAccess" };
                // The field must be set before the child table is created, because the table reads
                // it as its ParentElement.
                _self1._tdcell1234FdsCompaniesAccessFieldSet = _container2;
                // The legend is a fixed English string, while the fieldset's SentenceCode names
                // the sentence entry for this block.
                _tdcell1234FdsCompaniesAccessFieldSet.Legend = new StringValueWrapper("Companies Access in Admin Mode");
                _tdcell1234FdsCompaniesAccessFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child initializer runs before Add so that the field it fills is no longer
                // null when added.
                this.Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableElement();
                _tdcell1234FdsCompaniesAccessFieldSet.ChildElements.Add(_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable);
            }
        }
        /// <summary>
        /// Creates the fieldset's table and its single row; the row reads this table's field as its
        /// parent.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableElement()
        {
            if (_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable == null)
            {
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tdcell1234_fdsCompaniesAccessFieldSet_tblCompaniesAccessTable", CssClass = "Form", ParentElement = _tdcell1234FdsCompaniesAccessFieldSet };
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Element();
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable.ChildElements.Add(_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0);
            }
        }
        /// <summary>
        /// Creates the table's only row with one cell; rows keep children in Cells rather than
        /// ChildElements.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Element()
        {
            if (_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0 == null)
            {
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tdcell1234_fdsCompaniesAccessFieldSet_tblCompaniesAccessTable_trRow0", ParentElement = _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable };
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Cell1Element();
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0.Cells.Add(_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1);
            }
        }
        /// <summary>
        /// Creates the row's single cell spanning three columns and places the AUCA div inside it.
        /// </summary>
        public virtual void Initializecell1234CompaniesAccessFieldSetCompaniesAccessTableRow0Cell1Element()
        {
            if (_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 == null)
            {
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsCompaniesAccessFieldSet_tblCompaniesAccessTable_trRow0_tdCell1", ParentElement = _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0, ColumnSpan = new IntValueWrapper(3) };
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAUCAElement();
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1.ChildElements.Add(_divAUCA);
                _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the div that wraps the companies-access table.
        /// </summary>
        public virtual void InitializeAUCAElement()
        {
            if (_divAUCA == null)
            {
                _divAUCA = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "divAUCA", ParentElement = _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 };
                _divAUCA.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAUCAAUCATElement();
                _divAUCA.ChildElements.Add(_divAUCATblAUCAT);
            }
        }
        /// <summary>
        /// Creates the inner table and adds its two rows in order, so TR1 renders before TR2.
        /// </summary>
        public virtual void InitializeAUCAAUCATElement()
        {
            if (_divAUCATblAUCAT == null)
            {
                _divAUCATblAUCAT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "divAUCA_tblAUCAT", CssClass = "Form", ParentElement = _divAUCA };
                _divAUCATblAUCAT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAUCAAUCATAUCATTR1Element();
                _divAUCATblAUCAT.ChildElements.Add(_divAUCATblAUCATTrAUCATTR1);
                this.InitializeAUCAAUCATAUCATTR2Element();
                _divAUCATblAUCAT.ChildElements.Add(_divAUCATblAUCATTrAUCATTR2);
            }
        }
        /// <summary>
        /// Creates the inner table's first row with its single cell.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1Element()
        {
            if (_divAUCATblAUCATTrAUCATTR1 == null)
            {
                _divAUCATblAUCATTrAUCATTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "divAUCA_tblAUCAT_trAUCATTR1", ParentElement = _divAUCATblAUCAT };
                _divAUCATblAUCATTrAUCATTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAUCAAUCATAUCATTR1AUCATTR1C1Element();
                _divAUCATblAUCATTrAUCATTR1.Cells.Add(_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1);
            }
        }
        /// <summary>
        /// Fills the first row's cell, spanning three columns, with the explanatory label followed
        /// by two break lines, in that order.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1AUCATTR1C1Element()
        {
            if (_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 == null)
            {
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1", ParentElement = _divAUCATblAUCATTrAUCATTR1, ColumnSpan = new IntValueWrapper(3) };
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCompaniesAccessTextElement();
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements.Add(_lblCompaniesAccessText);
                this.InitializeAUCAAUCATAUCATTR1AUCATTR1C1SpacerElement();
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements.Add(_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer);
                this.InitializeAUCAAUCATAUCATTR1AUCATTR1C1Spacer2Element();
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements.Add(_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2);
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the label explaining that an empty company selection makes the user an
        /// administrator of all companies.
        /// </summary>
        public virtual void InitializeCompaniesAccessTextElement()
        {
            if (_lblCompaniesAccessText == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // sentence.
                StringValueWrapper _value12 = new StringValueWrapper("The selected Companies where this User will be an Administrator.If no Company is selected, the User will be an Administrator to all.");
                _lblCompaniesAccessText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.lblCompaniesAccessText") { Controller = this, Id = "lblCompaniesAccessText", ParentElement = _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1, HelpText = _value12, Title = _value12, Text = _value12 };
                // When the text is a format wrapper, its argument values are exposed to the page
                // as a data attribute.
                if (this._lblCompaniesAccessText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _items13 = new List<object>();
                    var _value14 = (this._lblCompaniesAccessText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value becomes an entry with an empty sentence and the value itself, or
                    // an empty string when the value has none; for example, values "5" and an
                    // empty one give [{sentence:"",values:"5"},{sentence:"",values:""}].
                    foreach (var value in _value14.Values)
                    {
                        _items13.Add(new
                        {
                            sentence = string.Empty,
                            values = (value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? value.Value : string.Empty
                        }
                        );
                    }
                    // The list is serialized as JSON into data-sentencevalues through the helper
                    // meant for HTML attribute values.
                    this._lblCompaniesAccessText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_items13);
                }
            }
        }
        /// <summary>
        /// Creates the first break line in the label's cell; the break line has no children, so
        /// nothing else is initialized.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1AUCATTR1C1SpacerElement()
        {
            if (_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer == null)
            {
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = "divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1_brkSpacer", ParentElement = _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 };
            }
        }
    }
}
