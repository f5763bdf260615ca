/*
 * Builds part of a user edit form's view-element tree on demand: the third cell of row 18 of the
 * user information table, all of row 19 (a "Marketplace" label plus a select bound to the current
 * user's default marketplace configuration), and the first two cells of row 20 (a "Social Stratum"
 * label plus its select). Each Initialize method creates its element only when its backing field
 * is still null. Each element takes its ParentElement from the parent's field at construction
 * time. Row methods create their cells and cell methods create their contents, then add each child
 * to the parent's collection. The parent field must therefore exist before a child initializer
 * first runs; otherwise the child keeps a null parent, because the null guard stops it from being
 * rebuilt later.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<Models.UserEditModel>
    {
        /// <summary>
        /// Creates the empty validation cell of row 18. Its parent is whatever the row 18 field
        /// holds at this moment.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow18Cell3Element()
        {
            // Casting to object makes this a reference comparison, bypassing any == operator the
            // element type might overload.
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell3) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow18_tdCell3", CssClass = "Validation", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18 };
            }
        }
        /// <summary>
        /// Builds row 19 under the user information table, then creates its label, field and
        /// validation cells in that order and adds them to the row's Cells.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow19Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this,Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow19", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable };
                // The collection must exist before the Add calls below, and the row field is
                // already set so each cell sees it as ParentElement.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Label cell first: the select built in the field cell reads
                // _lblMarketplaceConfigurationLabel for AssociatedLabel, so this order makes that
                // link non-null.
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow19Cell1Element();
                // Adds whatever the field holds after the call. If the cell was already built
                // earlier, the guard skips creation and that existing instance is added.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow19Cell2Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow19Cell3Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell3);
            }
        }
        /// <summary>
        /// Label cell of row 19; its ChildElements receives the marketplace label.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow19Cell1Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow19_tdCell1", CssClass = "Label", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19 };
                // The child collection is created before the label initializer runs, so the
                // label's ParentElement (this cell) is already set when it is built.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketplaceConfigurationLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1.ChildElements.Add(_lblMarketplaceConfigurationLabel);
            }
        }
        /// <summary>
        /// Creates the "Marketplace" label, keyed by the sentence code passed to its constructor
        /// and pointed at the select by element id.
        /// </summary>
        public virtual void InitializeMarketplaceConfigurationLabelElement()
        {
            if (((object)this._lblMarketplaceConfigurationLabel) == (null))
            {
                // Every label here registers the same screen code; AddIfNew leaves one entry
                // however many labels run.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId must equal the select's Id "selMarketplaceConfiguration" for
                // the label to refer to it.
                this._lblMarketplaceConfigurationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.selMarketplaceConfiguration") { Controller = this, Id = "lblMarketplaceConfigurationLabel",ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1, AssociatedElementId = "selMarketplaceConfiguration" };
                this._lblMarketplaceConfigurationLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Marketplace");
                // The block runs only if the Text wrapper is a StringFormatValueWrapper; otherwise
                // no data-sentencevalues attribute is written.
                if (this._lblMarketplaceConfigurationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format value, with SenWeighVal always ""
                    // and Val set to the value, or "" when the wrapper has none. For example,
                    // wrappers holding "a" and nothing give [{SenWeighVal:"", Val:"a"},
                    // {SenWeighVal:"", Val:""}].
                    System.Collections.Generic.List<object> vnoSenWeighVal = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper vnoStrForVw = this._lblMarketplaceConfigurationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> vnoPvSenWeigVal in vnoStrForVw.Values)
                    {
                        vnoSenWeighVal.Add(new {
                            SenWeighVal = ""
                ,
                            Val = vnoPvSenWeigVal.HasValue ? vnoPvSenWeigVal.Value : ""}
            )
                ;
                    }
                    // The list is serialized as JSON into an HTML attribute on the label.
                    this._lblMarketplaceConfigurationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vnoSenWeighVal);
                }
            }
        }
        /// <summary>
        /// Field cell of row 19; it holds the marketplace select.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow19Cell2Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow19_tdCell2", CssClass = "Field", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketplaceConfigurationElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2.ChildElements.Add(_selMarketplaceConfiguration);
            }
        }
        /// <summary>
        /// Builds the marketplace select. It is bound to the current user's
        /// DefaultMarketplaceConfiguration node and lists one option per entry in the model's
        /// MarketplaceConfigurationList.
        /// </summary>
        public virtual void InitializeMarketplaceConfigurationElement()
        {
            if (((object)this._selMarketplaceConfiguration) == (null))
            {
                // One empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vttHvt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // vnoCsLabel is just another reference to this, so assigning through it below sets
                // this controller's field.
                var vnoCsLabel = this;
                // ValueNode is a lambda, so the user's default node is read whenever it is invoked
                // rather than captured here. Each list item becomes an option with the item's Name
                // as text and Code as value. An option is Selected only if the user's default has
                // a value equal to that item's Code value; for example, a default of "MK1" with
                // items "MK1" and "MK2" selects only the first.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect vlvSelectedMarketplaceConfiguration = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.UserEdit.selMarketplaceConfiguration")
                {
                Controller = this,
                Id = "selMarketplaceConfiguration",
                Name = "selMarketplaceConfiguration",
                ValueNode = () => { return this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration; }          ,
                ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2,
                HelpText= vttHvt ,
                Title= vttHvt ,
                LoadMSDropdownScript = false,
                DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.@default,
                ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<
                    AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode,
                    AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(
                    this.Model.MarketplaceConfigurationList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode,
                    AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(
                        item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) { 
                            Text = item.Value.Name,
                            Value = item.Value.Code,
                            Selected = this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration.HasValue && this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration.Value.Equals(item.Value.Code.Value)}))
            };
                // The field is assigned only after the select is fully initialized, so the guard
                // above treats a partly built select as absent.
                vnoCsLabel._selMarketplaceConfiguration = vlvSelectedMarketplaceConfiguration;
                // Links back to the label; this is null if the label initializer has not run yet,
                // as when this method is called outside the row 19 path.
                _selMarketplaceConfiguration.AssociatedLabel = _lblMarketplaceConfigurationLabel;
                // The three checks short-circuit in order: CurrentUser must have a value before
                // its Value is read, and the default node must be non-null before IsEnabled is
                // read. If any check fails, no NodeId is attached.
                if ((this.Model.CurrentUser.HasValue) && (!object.ReferenceEquals(this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration, null)) && (this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration.IsEnabled))
                {
                    // Unlike the lambdas above, this runs once, at initialization. It tags the
                    // user's default node with an identifier naming the select, using the label
                    // text and the same sentence code as the label and the select.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier vnoNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration);
                        vnoNodeId.Name = "selMarketplaceConfiguration";
                        vnoNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Marketplace");
                        vnoNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.selMarketplaceConfiguration");
                    this.Model.CurrentUser.Value.DefaultMarketplaceConfiguration.NodeId = vnoNodeId;
                }
            }
        }
        /// <summary>
        /// Empty validation cell of row 19, parented to the row 19 field.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow19Cell3Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell3) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow19_tdCell3", CssClass = "Validation", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19 };
            }
        }
        /// <summary>
        /// Builds row 20 the same way as row 19: the row is created, then its three cells are
        /// created and added in label, field, validation order.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow20Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20) == (null))
            {
                // Row 20 also hangs off the user information table field, so that table must
                // already exist for the parent link to be set.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this,Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow20", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow20Cell1Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow20Cell2Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2);
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow20Cell3Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell3);
            }
        }
        /// <summary>
        /// Label cell of row 20; it holds the social stratum label.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow20Cell1Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow20_tdCell1", CssClass = "Label", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs before the field cell is built, so the label already exists when anything
                // in row 20 might look it up.
                this.InitializeSocialStratumCodeLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1.ChildElements.Add(_lblSocialStratumCodeLabel);
            }
        }
        /// <summary>
        /// Creates the "Social Stratum" label in the same way as the marketplace label, keyed by
        /// the social stratum sentence code.
        /// </summary>
        public virtual void InitializeSocialStratumCodeLabelElement()
        {
            if (((object)this._lblSocialStratumCodeLabel) == (null))
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId "selSocialStratumCode" ties the label to the select element
                // with that id.
                this._lblSocialStratumCodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.selSocialStratumCode") { Controller = this, Id = "lblSocialStratumCodeLabel",ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1, AssociatedElementId = "selSocialStratumCode" };
                this._lblSocialStratumCodeLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Social Stratum");
                // As with the marketplace label, this block runs only for a
                // StringFormatValueWrapper and then fills data-sentencevalues with empty
                // SenWeighVal entries and the format values, or "" where a value is missing.
                if (this._lblSocialStratumCodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> vnoSenWeighVal = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper vnoStrForVw = this._lblSocialStratumCodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> vnoPvSenWeigVal in vnoStrForVw.Values)
                    {
                        vnoSenWeighVal.Add(new {
                            SenWeighVal = ""
                ,
                            Val = vnoPvSenWeigVal.HasValue ? vnoPvSenWeigVal.Value : ""}
            )
                ;
                    }
                    this._lblSocialStratumCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vnoSenWeighVal);
                }
            }
        }
        /// <summary>
        /// Field cell of row 20; its child collection is created before the select initializer
        /// runs, so the select can take this cell as its parent.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow20Cell2Element()
        {
            if (((object)this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2) == (null))
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow20_tdCell2", CssClass = "Field", ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20 };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell adds whatever _selSocialStratumCode holds after this call returns.
                this.InitializeSocialStratumCodeElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2.ChildElements.Add(_selSocialStratumCode);
            }
        }
    }
}
