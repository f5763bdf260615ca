/*
 * Builds part of the view element tree for a password policy edit screen: one table's two rows,
 * which hold an info image, an explanatory label and an add/remove list of marketplaces, and a
 * second fieldset holding a table of three rows whose first row starts with a company info image.
 * Each Initialize method creates its element only when its backing field is still null, points
 * Controller at this controller and sets ParentElement from the parent's field, then calls its
 * children's initializers and appends each child in display order. Because ParentElement is read
 * from the parent field at construction time, a parent must be initialized before its children,
 * which the parent methods do by calling the child initializers themselves. The marketplace list
 * reads Model.CurrentPasswordPolicy and Model.Marketplaces while it is built.
 */
using System;using System.Text;using System.Collections.Generic;using System.Collections;using System.Collections.Specialized;using System.IO;using System.Linq;using System.Xml;using System.Xml.XPath;using System.Reflection;using System.ServiceModel;using System.Web;using System.Threading;using System.ComponentModel;using System.Diagnostics;using Fenlalio.CommonLibrary.MvcLib.ViewElements;using Fenlalio.CommonLibrary.MvcLib.MVCHtmlHelper;using Fenlalio.CommonLibrary.MvcLib.Controllers;using Fenlalio.CommonLibrary.MvcLib.Expressions;using Fenlalio.CommonLibrary.MvcLib.Validation;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;using Fenlalio.CommonLibrary.MvcLib.Models;using Fenlalio.CommonLibrary.MvcLib.Processing.Parameters;using Fenlalio.CommonLibrary.MvcLib.Extensions;using Fenlalio.CommonLibrary.MvcLib.Services;using Fenlalio.CommonLibrary.Common.Run;using Fenlalio.CommonLibrary.Common.Run.MetaModels;using Fenlalio.CommonLibrary.Common.Serializers;using Fenlalio.CommonLibrary.Common.Proxy;using Fenlalio.CommonLibrary.Common.Exceptions;using Fenlalio.CommonLibrary.Common.Run.MetaModels.Arguments;using Fenlalio.CommonLibrary.Common.MetaModels.Services;using Fenlalio.CommonLibrary.Common.Helpers;using Fenlalio.CommonLibrary.Common.Paging;using System.Configuration;using System.Linq.Expressions;using System.Globalization;using System.Runtime.CompilerServices;using AlneDex.Mvc.Community.Administration.Models;using Exception=System.Exception;namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    /// <summary>
    ///A generated stub for PasswordPolicyEditController
    /// </summary>
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel> {
        /// <summary>
        /// The null guard makes this idempotent: a second call leaves the existing row, and the
        /// cells added to it, untouched, so the subtree is built once per controller instance.
        /// </summary>
        public virtual void InitializePAMFSP2GenPAMTPAMR1Element() {
            if(_fdsPAMFSP2GenTblPAMTTrPAMR1 == null) {
                _fdsPAMFSP2GenTblPAMTTrPAMR1 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR1",
                    ParentElement = this._fdsPAMFSP2GenTblPAMT
                };
                // The cell collection must exist before the cell is added below; the cell
                // initializer only assigns the field and does not attach itself to the row.
                _fdsPAMFSP2GenTblPAMTTrPAMR1.Cells = new MVCViewTableCellCollection();
                InitializePAMFSP2GenPAMTPAMR1PAMC1Element();
                // If the cell was already built by an earlier direct call, its initializer returns
                // without work and that existing instance is the one added here.
                _fdsPAMFSP2GenTblPAMTTrPAMR1.Cells.Add(_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1);
            }
        }

        /// <summary>
        /// Creates the left-aligned cell that holds the marketplace info image followed by the
        /// explanatory label; the two children are appended in that order, which is their display
        /// order.
        /// </summary>
        public virtual void InitializePAMFSP2GenPAMTPAMR1PAMC1Element() {
            if(_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1 == null) {
                _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR1_tdPAMC1",
                    CssClass = "AlignLeft",
                    ParentElement = this._fdsPAMFSP2GenTblPAMTTrPAMR1
                };
                _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInfoMarketplaceElement();
                _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1.ChildElements.Add(_imgInfoMarketplace);
                InitializeTheSelectedMarketplacesAreWherGenElement();
                _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1.ChildElements.Add(_lblTheSelectedMarketplacesAreWherGen);
            }
        }

        /// <summary>
        /// ParentElement is read from the cell field when the image is created, so calling this
        /// before the cell initializer leaves the image with a null parent.
        /// </summary>
        public virtual void InitializeInfoMarketplaceElement() {
            if(_imgInfoMarketplace == null) {
                _imgInfoMarketplace = new MVCViewImage() {
                    Controller = this,
                    Id = "imgInfoMarketplace",
                    ParentElement = this._fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))
                };
            }
        }

        /// <summary>
        /// The label is built with a sentence code as its constructor argument and the same English
        /// text as fallback for Text, Title and HelpText.
        /// </summary>
        public virtual void InitializeTheSelectedMarketplacesAreWherGenElement() {
            if(_lblTheSelectedMarketplacesAreWherGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper labelText=new StringValueWrapper(@"  The selected Marketplaces are where this Policy will be applied. If no Marketplaces are selected the Policy will be applied to all Marketplaces, according to previous selection.");_lblTheSelectedMarketplacesAreWherGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblTheSelectedMarketplacesAreWherGen") {
                    Controller = this,
                    Id = "lblTheSelectedMarketplacesAreWherGen",
                    ParentElement = this._fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; a plain
                // StringValueWrapper with no format values skips it and sets no data attribute.
                if(_lblTheSelectedMarketplacesAreWherGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatWrapper = _lblTheSelectedMarketplacesAreWherGen.Text as StringFormatValueWrapper;
                    foreach(var val in formatWrapper.Values){
                        // Each format value becomes an object with an empty name and either its
                        // value or an empty string when the wrapper reports no value, so a missing
                        // value still keeps its position in the list.
                        sentenceValues.Add(new { name = string.Empty, value = ((IValueWrapper)val).HasValue ? val.Value : string.Empty });
                    }
                    // The collected values are serialized into the data-sentencevalues HTML
                    // attribute, one entry per format value in the wrapper's order.
                    _lblTheSelectedMarketplacesAreWherGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Second row of the same table; it holds the marketplace add/remove list in a single cell
        /// with no CSS class.
        /// </summary>
        public virtual void InitializePAMFSP2GenPAMTPAMR2Element() {
            if(_fdsPAMFSP2GenTblPAMTTrPAMR2 == null) {
                _fdsPAMFSP2GenTblPAMTTrPAMR2 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR2",
                    ParentElement = this._fdsPAMFSP2GenTblPAMT
                };
                _fdsPAMFSP2GenTblPAMTTrPAMR2.Cells = new MVCViewTableCellCollection();
                InitializePAMFSP2GenPAMTPAMR2PAMC2Element();
                _fdsPAMFSP2GenTblPAMTTrPAMR2.Cells.Add(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2);
            }
        }

        /// <summary>
        /// The cell is created first so the list built below can take it as its ParentElement.
        /// </summary>
        public virtual void InitializePAMFSP2GenPAMTPAMR2PAMC2Element() {
            if(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2 == null) {
                _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2",
                    ParentElement = this._fdsPAMFSP2GenTblPAMTTrPAMR2
                };
                _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePAMFSP2GenPAMTPAMR2PAMC2MarketplacesElement();
                _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2.ChildElements.Add(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces);
            }
        }

        /// <summary>
        /// Builds the add/remove list bound to the current policy's marketplace ids, with one
        /// option per configured marketplace.
        /// </summary>
        public virtual void InitializePAMFSP2GenPAMTPAMR2PAMC2MarketplacesElement() {
            if(_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces == null) {
                // The empty wrapper gives the list a blank Title and HelpText; the list's Id and
                // Name are the same string, and the Name is reused for the node identifier below.
                StringValueWrapper emptyText=new StringValueWrapper(@"");_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces = new MVCViewAddRemoveList("Community.Users.PasswordPolicyEdit.fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces") {
                    Controller = this,
                    Id = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces",
                    Name = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces",
                    ValueNode = delegate						{ return Model.CurrentPasswordPolicy.Value.MarketplacesIds; },
                    CssClass = "MVCViewListBox",
                    ParentElement = this._fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2,
                    HelpText = emptyText,
                    Title = emptyText,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketplaceConfigurationModelValueNode,MarketplaceConfigurationModel>(Model.Marketplaces,new MVCViewOptionValueNodeCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(delegate (MarketplaceConfigurationModelValueNode item) {
				// Each marketplace becomes an option showing its Name with its Id as value. It is
				// selected only when the policy's id list has a value and contains a node equal to
				// the marketplace Id; for example, with ids {3, 7}, marketplace 7 is selected and
				// marketplace 5 is not.
				return new MVCViewOption(){
					Text = item.Value.Name,
					Value = item.Value.Id,
					Selected = (Model.CurrentPasswordPolicy.Value.MarketplacesIds.HasValue && Model.CurrentPasswordPolicy.Value.MarketplacesIds.Value.Exists(delegate(Int64ValueNode inNode){ return inNode.Value.Value.Equals(item.Value.Id.Value);}))};}))
                };
                // The identifier is attached only when a policy is present and its id node exists
                // and is enabled; otherwise the node keeps whatever NodeId it already had.
                if(Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.MarketplacesIds!= null && Model.CurrentPasswordPolicy.Value.MarketplacesIds.IsEnabled) {
                    // The identifier wraps the ids node and carries the list's Name, linking that
                    // model node to the list element of the same name.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.MarketplacesIds);
                    nodeIdentifier.Name = "fdsPAMFSP2Gen_tblPAMT_trPAMR2_tdPAMC2_arlMarketplaces";
                    Model.CurrentPasswordPolicy.Value.MarketplacesIds.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the company fieldset under the location row's cell; its legend, title and help
        /// text share one wrapper, and SentenceCode names the entry used for the fieldset's help
        /// text.
        /// </summary>
        public virtual void InitializePACFSP2GenElement() {
            if(_fdsPACFSP2Gen == null) {
                StringValueWrapper legendText=new StringValueWrapper(@"Policy applied Companies");_fdsPACFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsPACFSP2Gen") {
                    Controller = this,
                    Id = "fdsPACFSP2Gen",
                    ParentElement = this._trLocationRowTdAFPC7,
                    HelpText = legendText,
                    Title = legendText,
                    Legend = legendText,
                    SentenceCode = @"Community.Users.PasswordPolicyEdit.fdsPACFSP2Gen.ScreenElementHelpText"
                };
                // The fieldset's only child is the company table, created and appended here.
                _fdsPACFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePACFSP2GenPACTElement();
                _fdsPACFSP2Gen.ChildElements.Add(_fdsPACFSP2GenTblPACT);
            }
        }

        /// <summary>
        /// Builds the company table with the Form CSS class and appends its three rows in order, so
        /// row 1 renders first and row 3 last.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTElement() {
            if(_fdsPACFSP2GenTblPACT == null) {
                _fdsPACFSP2GenTblPACT = new MVCViewTable() {
                    Controller = this,
                    Id = "fdsPACFSP2Gen_tblPACT",
                    CssClass = "Form",
                    ParentElement = this._fdsPACFSP2Gen
                };
                _fdsPACFSP2GenTblPACT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs immediately before its Add, so the row field is set
                // before it is appended; reordering these pairs changes the rendered row order.
                InitializePACFSP2GenPACTPACR1Element();
                _fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR1);
                InitializePACFSP2GenPACTPACR2Element();
                _fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR2);
                InitializePACFSP2GenPACTPACR3Element();
                _fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR3);
            }
        }

        /// <summary>
        /// First company row holds a single cell, built the same way as the first marketplace row.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR1Element() {
            if(_fdsPACFSP2GenTblPACTTrPACR1 == null) {
                _fdsPACFSP2GenTblPACTTrPACR1 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsPACFSP2Gen_tblPACT_trPACR1",
                    ParentElement = this._fdsPACFSP2GenTblPACT
                };
                _fdsPACFSP2GenTblPACTTrPACR1.Cells = new MVCViewTableCellCollection();
                InitializePACFSP2GenPACTPACR1PACC1Element();
                _fdsPACFSP2GenTblPACTTrPACR1.Cells.Add(_fdsPACFSP2GenTblPACTTrPACR1TdPACC1);
            }
        }

        /// <summary>
        /// Left-aligned cell with the company info image followed by the explanatory company label,
        /// appended in that order.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR1PACC1Element() {
            if(_fdsPACFSP2GenTblPACTTrPACR1TdPACC1 == null) {
                _fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsPACFSP2Gen_tblPACT_trPACR1_tdPACC1",
                    CssClass = "AlignLeft",
                    ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1
                };
                _fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInfoCompanyElement();
                _fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(_imgInfoCompany);
                InitializeTheSelectedCompaniesAreWhereThGenElement();
                _fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(_lblTheSelectedCompaniesAreWhereThGen);
            }
        }

        /// <summary>
        /// Uses the same image path as the marketplace info image, passed through
        /// GenerateContentUrl, so both info icons show the same picture.
        /// </summary>
        public virtual void InitializeInfoCompanyElement() {
            if(_imgInfoCompany == null) {
                _imgInfoCompany = new MVCViewImage() {
                    Controller = this,
                    Id = "imgInfoCompany",
                    ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))
                };
            }
        }
    }
}
