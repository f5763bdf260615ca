/*
 * Builds parts of a view-element tree for the password policy display on demand: an add/remove
 * list of marketplaces bound to the current policy's MarketplacesIds, and a field set holding a
 * table with an info image, an explanatory label and a companies grid. Each Initialize method
 * creates its element only while its backing field is null, then configures it, stores it in the
 * field, calls the initializers of its children and adds them to its collections. Each child reads
 * its parent's field as ParentElement at the moment it runs, so a parent is stored before its
 * children are initialized. Calling InitializePACFSP2GenElement builds the whole field-set subtree
 * from the top down, while the marketplaces list is built on its own and attaches to whatever cell
 * the parent field holds when it runs.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Arguments;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Defines the base class for PasswordPolicyDisplay controller.
    /// </summary>
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyDisplayModel>
    {
        /// <summary>
        /// The _tr Location Row Td AFPC7.
        /// </summary>
        /// <summary>
        /// The _fds PAMFSP2Gen_tbl PAMT_tr PAMR2_td PAMC2.
        /// </summary>
        /// <summary>
        /// The _fds PAMFSP2Gen_tbl PAMT_tr PAMR2_td PAMC2_arl Marketplaces.
        /// </summary>
        /// <summary>
        /// The _fds PACFSP2Gen.
        /// </summary>
        /// <summary>
        /// The _fds PACFSP2Gen_tbl PACT.
        /// </summary>
        /// <summary>
        /// The _fds PACFSP2Gen_tbl PACT_tr PACR1.
        /// </summary>
        /// <summary>
        /// The _fds PACFSP2Gen_tbl PACT_tr PACR1_td PACC1.
        /// </summary>
        /// <summary>
        /// The _img Info Company.
        /// </summary>
        /// <summary>
        /// The _lbl The Selected Companies Are Where Th Gen.
        /// </summary>
        /// <summary>
        /// The _fds PACFSP2Gen_tbl PACT_tr PACR3.
        /// </summary>
        /// <summary>
        /// The _fds PACFSP2Gen_tbl PACT_tr PACR3_td PACC3.
        /// </summary>
        /// <summary>
        /// The _grd Companies.
        /// </summary>
        /// <summary>
        /// This method initializes the Marketplaces element.
        /// </summary>
        public virtual void InitializePAMFSP2GenPAMTPAMR2PAMC2MarketplacesElement()
        {
            // The null check makes the method run once: later calls keep the element already
            // stored and do not rebuild it.
            if ((this._fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces == null))
            {
                // One empty wrapper instance serves as both HelpText and Title below, so the list
                // shows no help text or title of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList mvcViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList("Community.Users.PasswordPolicyDisplay.fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces");
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces";
                mvcViewElement.Name = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces";
                // ValueNode is a lambda, so the policy's MarketplacesIds is read whenever the
                // element asks for its value, not copied here.
                mvcViewElement.ValueNode = () => this.Model.CurrentPasswordPolicy.Value.MarketplacesIds;
                mvcViewElement.CssClass = "MVCViewListBox";
                // The parent is read from the field as it stands now; if the cell has not been
                // initialized yet, this stores null as the parent.
                mvcViewElement.ParentElement = this._fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2;
                mvcViewElement.HelpText = stringValueWrapper;
                mvcViewElement.Title = stringValueWrapper;
                // The marketplaces collection node is taken from the model at this point and
                // passed to the item creator, which builds one option per item.
                MarketplaceConfigurationModelValueNodeCollectionValueNode marketplaces = this.Model.Marketplaces;
                // Each option shows the marketplace name and carries its Id as the value. It is
                // marked selected only when the policy's MarketplacesIds has a value and one of
                // its entries equals that Id. For example, with ids 3 and 7 stored and
                // marketplaces 3, 5 and 7 offered, options 3 and 7 start selected and 5 does not.
                mvcViewElement.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(marketplaces, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
                {
                    Text = item.Value.Name,
                    Value = item.Value.Id,
                    Selected = ((this.Model.CurrentPasswordPolicy.Value.MarketplacesIds.HasValue) && (this.Model.CurrentPasswordPolicy.Value.MarketplacesIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))))
                }));
                // The field is assigned only after the element is fully configured, so the null
                // check above treats a partly built element as absent.
                this._fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces = mvcViewElement;
                // A node identifier is attached only when a current policy exists, its
                // MarketplacesIds node is not null and that node is enabled; otherwise the node
                // keeps whatever NodeId it already had.
                if (((this.Model.CurrentPasswordPolicy.HasValue) && (!(ReferenceEquals(this.Model.CurrentPasswordPolicy.Value.MarketplacesIds, null)))) && (this.Model.CurrentPasswordPolicy.Value.MarketplacesIds.IsEnabled))
                {
                    // The identifier wraps the MarketplacesIds node, and the element's id is used
                    // as its name, which ties the model node to this list.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentPasswordPolicy.Value.MarketplacesIds);
                    nodeId.Name = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces";
                    // Storing the identifier on the model node lets later code find the view
                    // element for that node by the shared name.
                    this.Model.CurrentPasswordPolicy.Value.MarketplacesIds.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// This method initializes the FieldSet element.
        /// </summary>
        public virtual void InitializePACFSP2GenElement()
        {
            // Only the first call builds the field set and its subtree; later calls leave the
            // stored element unchanged.
            if ((this._fdsPACFSP2Gen == null))
            {
                // One wrapper instance supplies the help text, the title and the legend, so all
                // three show the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Policy applied Companies");
                this._fdsPACFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.PasswordPolicyDisplay.fdsPACFSP2Gen");
                this._fdsPACFSP2Gen.Controller = this;
                this._fdsPACFSP2Gen.Id = "fdsPACFSP2Gen";
                // The field set hangs under the location-row cell field as it stands at call time.
                this._fdsPACFSP2Gen.ParentElement = this._trLocationRowTdAFPC7;
                this._fdsPACFSP2Gen.HelpText = helpText6;
                this._fdsPACFSP2Gen.Title = helpText6;
                this._fdsPACFSP2Gen.Legend = helpText6;
                // SentenceCode names the resource key for the help text, alongside the literal
                // caption set above.
                this._fdsPACFSP2Gen.SentenceCode = "Community.Users.PasswordPolicyDisplay.fdsPACFSP2Gen.ScreenElementHelpText";
                // The child collection must exist before the table is added to it below.
                this._fdsPACFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer runs after the field set is stored, because it reads the
                // field set's field as the table's parent.
                this.InitializePACFSP2GenPACTElement();
                this._fdsPACFSP2Gen.ChildElements.Add(this._fdsPACFSP2GenTblPACT);
            }
        }

        /// <summary>
        /// This method initializes the Table element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTElement()
        {
            // Only the first call builds the table; later calls leave it unchanged.
            if ((this._fdsPACFSP2GenTblPACT == null))
            {
                this._fdsPACFSP2GenTblPACT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsPACFSP2GenTblPACT.Controller = this;
                this._fdsPACFSP2GenTblPACT.Id = "fdsPACFSP2Gen_tblPACT";
                this._fdsPACFSP2GenTblPACT.CssClass = "Form";
                this._fdsPACFSP2GenTblPACT.ParentElement = this._fdsPACFSP2Gen;
                // The collection receives the two rows in this order: first PACR1, then PACR3.
                this._fdsPACFSP2GenTblPACT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row is initialized first and then added, so the row's field is set before
                // it is put into the collection.
                this.InitializePACFSP2GenPACTPACR1Element();
                this._fdsPACFSP2GenTblPACT.ChildElements.Add(this._fdsPACFSP2GenTblPACTTrPACR1);
                this.InitializePACFSP2GenPACTPACR3Element();
                this._fdsPACFSP2GenTblPACT.ChildElements.Add(this._fdsPACFSP2GenTblPACTTrPACR3);
            }
        }

        /// <summary>
        /// This method initializes the TableRow element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR1Element()
        {
            // Only the first call builds this row; later calls leave it unchanged.
            if ((this._fdsPACFSP2GenTblPACTTrPACR1 == null))
            {
                this._fdsPACFSP2GenTblPACTTrPACR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsPACFSP2GenTblPACTTrPACR1.Controller = this;
                this._fdsPACFSP2GenTblPACTTrPACR1.Id = "fdsPACFSP2Gen_tblPACT_trPACR1";
                this._fdsPACFSP2GenTblPACTTrPACR1.ParentElement = this._fdsPACFSP2GenTblPACT;
                // Rows keep their cells in a Cells collection rather than in ChildElements, and
                // this row gets exactly one cell.
                this._fdsPACFSP2GenTblPACTTrPACR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializePACFSP2GenPACTPACR1PACC1Element();
                this._fdsPACFSP2GenTblPACTTrPACR1.Cells.Add(this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1);
            }
        }

        /// <summary>
        /// This method initializes the TableCell element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR1PACC1Element()
        {
            // Only the first call builds this cell; later calls leave it unchanged.
            if ((this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1 == null))
            {
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.Controller = this;
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.Id = "fdsPACFSP2Gen_tblPACT_trPACR1_tdPACC1";
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.CssClass = "AlignLeft";
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1;
                // The cell holds two children, added in order: the info image first, then the
                // explanatory label.
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeInfoCompanyElement();
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(this._imgInfoCompany);
                this.InitializeTheSelectedCompaniesAreWhereThGenElement();
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(this._lblTheSelectedCompaniesAreWhereThGen);
            }
        }

        /// <summary>
        /// This method initializes the Info Company element.
        /// </summary>
        public virtual void InitializeInfoCompanyElement()
        {
            // Only the first call builds the image; later calls leave it unchanged.
            if ((this._imgInfoCompany == null))
            {
                this._imgInfoCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
                this._imgInfoCompany.Controller = this;
                this._imgInfoCompany.Id = "imgInfoCompany";
                this._imgInfoCompany.ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1;
                // The image source is the content URL that GenerateContentUrl returns for the
                // relative image path, wrapped as a string value.
                this._imgInfoCompany.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (52).png"));
            }
        }

        /// <summary>
        /// This method initializes the The Selected Companies Are Where Th Gen element.
        /// </summary>
        public virtual void InitializeTheSelectedCompaniesAreWhereThGenElement()
        {
            // Only the first call builds the label; later calls leave it unchanged.
            if ((this._lblTheSelectedCompaniesAreWhereThGen == null))
            {
                // One wrapper instance supplies the label's help text, title and visible text, so
                // all three carry the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText10 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("  The selected Companies are where this Policy will be applied. If no Companies are selected the Policy will be applied to all Companies, according to previous selections.");
                this._lblTheSelectedCompaniesAreWhereThGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblTheSelectedCompaniesAreWhereThGen");
                this._lblTheSelectedCompaniesAreWhereThGen.Controller = this;
                this._lblTheSelectedCompaniesAreWhereThGen.Id = "lblTheSelectedCompaniesAreWhereThGen";
                this._lblTheSelectedCompaniesAreWhereThGen.ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1;
                this._lblTheSelectedCompaniesAreWhereThGen.HelpText = helpText10;
                this._lblTheSelectedCompaniesAreWhereThGen.Title = helpText10;
                this._lblTheSelectedCompaniesAreWhereThGen.Text = helpText10;
                // Only a Text that is a StringFormatValueWrapper gets a data-sentencevalues
                // attribute; any other kind of text leaves the attributes untouched.
                if ((this._lblTheSelectedCompaniesAreWhereThGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values9 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat12 = ((this._lblTheSelectedCompaniesAreWhereThGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper));
                    // Each format value becomes a tuple whose first part is empty and whose second
                    // part is the value, or an empty string when the value is not set.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormat12.Values)
                    {
                        values9.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((valueWrapper.HasValue) ? valueWrapper.Value : string.Empty)));
                    }
                    // The list is serialized as JSON for an HTML attribute. For example, format
                    // values "a" and an unset one give two tuples: ("", "a") and ("", "").
                    this._lblTheSelectedCompaniesAreWhereThGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values9);
                }
            }
        }

        /// <summary>
        /// This method initializes the TableRow element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR3Element()
        {
            // Only the first call builds this row; later calls leave it unchanged.
            if ((this._fdsPACFSP2GenTblPACTTrPACR3 == null))
            {
                this._fdsPACFSP2GenTblPACTTrPACR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsPACFSP2GenTblPACTTrPACR3.Controller = this;
                this._fdsPACFSP2GenTblPACTTrPACR3.Id = "fdsPACFSP2Gen_tblPACT_trPACR3";
                this._fdsPACFSP2GenTblPACTTrPACR3.ParentElement = this._fdsPACFSP2GenTblPACT;
                // Like the first row, this row gets one cell in its own Cells collection.
                this._fdsPACFSP2GenTblPACTTrPACR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializePACFSP2GenPACTPACR3PACC3Element();
                this._fdsPACFSP2GenTblPACTTrPACR3.Cells.Add(this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3);
            }
        }

        /// <summary>
        /// This method initializes the TableCell element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR3PACC3Element()
        {
            // Only the first call builds this cell; later calls leave it unchanged.
            if ((this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3 == null))
            {
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.Controller = this;
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.Id = "fdsPACFSP2Gen_tblPACT_trPACR3_tdPACC3";
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ParentElement = this._fdsPACFSP2GenTblPACTTrPACR3;
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The companies grid is initialized after this cell is stored, and whatever
                // _grdCompanies holds afterwards becomes the cell's only child.
                this.InitializeCompaniesElement();
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements.Add(this._grdCompanies);
            }
        }
    }
}
