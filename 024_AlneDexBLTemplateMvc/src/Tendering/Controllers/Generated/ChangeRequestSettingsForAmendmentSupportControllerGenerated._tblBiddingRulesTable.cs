/*
 * Builds the bidding-rules table of a change-request amendment settings view as a tree of view
 * elements. The tree has a Partial Bids row and an Extra Items row, each with a label cell, a
 * field cell and a validation cell. Each Initialize method creates its element only once, guarded
 * by a null check, and links it to the controller and to its parent. It then creates and attaches
 * its children and registers the element under a key. Parents must be built before their children,
 * because each child reads its parent field at creation time. The radio button groups read their
 * values from nodes on Model.CurrentAmendment.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel.Design;
    
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using AlneDex.Mvc.Community.Contacts.Models;
    using AlneDex.Mvc.Community.Contacts.Models.Generated;
    using AlneDex.ReferenceData.Mvc.Models;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Community;
    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Mvc.Community.Users;
    using AlneDex.Mvc.Community.Contacts;
    using AlneDex.Mvc.Community.Contracts;
    using AlneDex.Mvc.Community.Notifications;
    using AlneDex.ReferenceData.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Validation;
    using System.Diagnostics.CodeAnalysis;
    using Newtonsoft.Json.Converters;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts.Identity;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Community.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.UnitOfWork;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using AlneDex.Mvc.Marketplace.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Processors;
    using System.Security.Cryptography;
    using Fenlalio.CommonLibrary.Lib;
    using System.IO.Compression;
    using System.Data.SqlTypes;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase <ProcedureEditModel>
    {
        /// <summary>
        /// Root table of this section; it is assigned outside the methods shown here, and the Extra
        /// Items row links to whatever it holds when that row is created.
        /// </summary>
        protected MVCViewTable _tblBiddingRulesTable;
        /// <summary>
        /// Partial Bids row: label cell, radio field cell and validation cell, in that order.
        /// </summary>
        protected MVCViewTableRow _tblBiddingRulesTableTrPartialBidsRow;
        protected MVCViewTableCell _tblBiddingRulesTableTrPartialBidsRowTdCell1;
        protected MVCViewLabel _lblPartialBidsGen;
        protected MVCViewTableCell _tblBiddingRulesTableTrPartialBidsRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgPartialBids;
        protected MVCViewTableCell _tblBiddingRulesTableTrPartialBidsRowTdCell3;
        /// <summary>
        /// Extra Items row, built the same way as the Partial Bids row but with a visibility
        /// condition.
        /// </summary>
        protected MVCViewTableRow _tblBiddingRulesTableTrExtraItemsRow;
        protected MVCViewTableCell _tblBiddingRulesTableTrExtraItemsRowTdCell1;
        protected MVCViewLabel _lblExtraItemsGen;
        protected MVCViewTableCell _tblBiddingRulesTableTrExtraItemsRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgExtraItems;
        protected MVCViewTableCell _tblBiddingRulesTableTrExtraItemsRowTdCell3;
        
        /// <summary>
        /// Creates the "Partial Bids" label once. It takes its parent from the Cell1 field as it
        /// stands at call time, so that cell should already exist.
        /// </summary>
        public virtual void InitializePartialBidsGenElement()
        {
            if (_lblPartialBidsGen == null)
            {
                _lblPartialBidsGen = (new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblPartialBidsGen"));
                _lblPartialBidsGen.Controller = this;
                _lblPartialBidsGen.Id = "lblPartialBidsGen";
                _lblPartialBidsGen.ParentElement = _tblBiddingRulesTableTrPartialBidsRowTdCell1;
                // One wrapper instance is shared by the help text, the title and the text, so all
                // three show the same string.
                IValueWrapper<string> hv_0 = new StringValueWrapper("Partial Bids");
                _lblPartialBidsGen.HelpText = hv_0;
                _lblPartialBidsGen.Title = hv_0;
                _lblPartialBidsGen.Text = hv_0;
                // When the text is a format wrapper, its values are copied into a JSON attribute.
                // Two values, "x" and one missing, give [{text:"",value:"x"},{text:"",value:""}].
                if (_lblPartialBidsGen.Text is StringFormatValueWrapper)
                {
                    var vals = new List<object>();
                    var textWrap = _lblPartialBidsGen.Text as StringFormatValueWrapper;
                    foreach (var val in textWrap.Values)
                    {
                        vals.Add(new
                        {
                            text = "",
                            value = !val.HasValue ? string.Empty : val.Value
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute so the
                    // rendered label carries the sentence values.
                    _lblPartialBidsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
                }
                // Registration happens inside the null guard, so a repeated call neither
                // re-registers nor replaces the label.
                base.AddViewElementInstance("PartialBidsGen", _lblPartialBidsGen);
            }
        }
        
        /// <summary>
        /// Builds the field cell of the Partial Bids row. The cell field is assigned before the
        /// radio group is initialized, so the group finds a non-null parent.
        /// </summary>
        public virtual void InitializeBiddingRulesTablePartialBidsRowCell2Element()
        {
            if (_tblBiddingRulesTableTrPartialBidsRowTdCell2 == null)
            {
                // The cell is created with a null argument; it is identified by the Id set below.
                _tblBiddingRulesTableTrPartialBidsRowTdCell2 = (new MVCViewTableCell((string)null));
                _tblBiddingRulesTableTrPartialBidsRowTdCell2.Controller = this;
                _tblBiddingRulesTableTrPartialBidsRowTdCell2.Id = "tblBiddingRulesTable_trPartialBidsRow_tdCell2";
                _tblBiddingRulesTableTrPartialBidsRowTdCell2.CssClass = "Field";
                _tblBiddingRulesTableTrPartialBidsRowTdCell2.ParentElement = _tblBiddingRulesTableTrPartialBidsRow;
                _tblBiddingRulesTableTrPartialBidsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Ensures _rdbgPartialBids is set before it is added. If the group already exists,
                // the call returns it unchanged and the same instance is added.
                InitializePartialBidsElement();
                _tblBiddingRulesTableTrPartialBidsRowTdCell2.ChildElements.Add(_rdbgPartialBids);
                base.AddViewElementInstance("BiddingRulesTablePartialBidsRowCell2", _tblBiddingRulesTableTrPartialBidsRowTdCell2);
            }
        }
        
        /// <summary>
        /// Creates the yes/no radio group bound to the amendment's AcceptPartialBids node and tags
        /// that node with a view identifier.
        /// </summary>
        public virtual void InitializePartialBidsElement()
        {
            if (_rdbgPartialBids == null)
            {
                IValueWrapper<string> hv_0 = new StringValueWrapper("");
                _rdbgPartialBids = (new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgPartialBidsFalseText"));
                _rdbgPartialBids.Controller = this;
                _rdbgPartialBids.Id = "rdbgPartialBids";
                _rdbgPartialBids.Name = "rdbgPartialBids";
                // ValueNode is a delegate, so it re-reads the node from the model each time it is
                // called, not only at initialization.
                _rdbgPartialBids.ValueNode = () =>
                {
                    return Model.CurrentAmendment.Value.AcceptPartialBids;
                };
                _rdbgPartialBids.ParentElement = _tblBiddingRulesTableTrPartialBidsRowTdCell2;
                _rdbgPartialBids.HelpText = hv_0;
                _rdbgPartialBids.Title = hv_0;
                // The item creator gets the node value at this moment, along with the Yes/No
                // display texts and their resource keys for true and false.
                _rdbgPartialBids.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgPartialBids,
                    Model.CurrentAmendment.Value.AcceptPartialBids,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgPartialBidsTrueText",
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgPartialBidsFalseText"
                );
                // The node is tagged only when an amendment is present, the node is not null and
                // it is enabled. Otherwise its NodeId is left as it was. ReferenceEquals avoids
                // any overloaded equality operator.
                if (Model.CurrentAmendment.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.AcceptPartialBids, null) && Model.CurrentAmendment.Value.AcceptPartialBids.IsEnabled)
                {
                    // The identifier wraps the node and takes the group's name, which links the
                    // model node to the rdbgPartialBids element.
                    var hv_1 = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AcceptPartialBids);
                    hv_1.Name = "rdbgPartialBids";
                    Model.CurrentAmendment.Value.AcceptPartialBids.NodeId = hv_1;
                }
                base.AddViewElementInstance("PartialBids", _rdbgPartialBids);
            }
        }
        
        /// <summary>
        /// Creates the validation cell of the Partial Bids row. It has no child elements here, only
        /// its id, its "Validation" CSS class and its parent row.
        /// </summary>
        public virtual void InitializeBiddingRulesTablePartialBidsRowCell3Element()
        {
            if (_tblBiddingRulesTableTrPartialBidsRowTdCell3 == null)
            {
                _tblBiddingRulesTableTrPartialBidsRowTdCell3 = (new MVCViewTableCell((string)null));
                _tblBiddingRulesTableTrPartialBidsRowTdCell3.Controller = this;
                _tblBiddingRulesTableTrPartialBidsRowTdCell3.Id = "tblBiddingRulesTable_trPartialBidsRow_tdCell3";
                _tblBiddingRulesTableTrPartialBidsRowTdCell3.CssClass = "Validation";
                _tblBiddingRulesTableTrPartialBidsRowTdCell3.ParentElement = _tblBiddingRulesTableTrPartialBidsRow;
                base.AddViewElementInstance("BiddingRulesTablePartialBidsRowCell3", _tblBiddingRulesTableTrPartialBidsRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the Extra Items row and its three cells in order. Each cell's Initialize call
        /// runs before its Add, so the field is filled when it is added.
        /// </summary>
        public virtual void InitializeBiddingRulesTableExtraItemsRowElement()
        {
            if (_tblBiddingRulesTableTrExtraItemsRow == null)
            {
                _tblBiddingRulesTableTrExtraItemsRow = (new MVCViewTableRow((string)null));
                _tblBiddingRulesTableTrExtraItemsRow.Controller = this;
                _tblBiddingRulesTableTrExtraItemsRow.Id = "tblBiddingRulesTable_trExtraItemsRow";
                // Visibility is a delegate evaluated on demand, so the row follows later model
                // changes instead of a value fixed at initialization.
                _tblBiddingRulesTableTrExtraItemsRow.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The row is visible only when AcceptExtraItems is visible and
                    // AcceptVariantBids holds a value equal to true. object.Equals gives false for
                    // a null or false inner value, so variant bids set to false hide the row.
                    return Model.CurrentAmendment.Value.AcceptExtraItems.IsVisible && Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentAmendment.Value.AcceptVariantBids.Value.Value, true);
                });
                // The parent is read from _tblBiddingRulesTable now; if the table has not yet been
                // created, the row gets a null parent.
                _tblBiddingRulesTableTrExtraItemsRow.ParentElement = _tblBiddingRulesTable;
                // Cells is set before the cell initializers run, so each Add below has a
                // collection to add to.
                _tblBiddingRulesTableTrExtraItemsRow.Cells = new MVCViewTableCellCollection();
                InitializeBiddingRulesTableExtraItemsRowCell1Element();
                _tblBiddingRulesTableTrExtraItemsRow.Cells.Add(_tblBiddingRulesTableTrExtraItemsRowTdCell1);
                InitializeBiddingRulesTableExtraItemsRowCell2Element();
                _tblBiddingRulesTableTrExtraItemsRow.Cells.Add(_tblBiddingRulesTableTrExtraItemsRowTdCell2);
                InitializeBiddingRulesTableExtraItemsRowCell3Element();
                _tblBiddingRulesTableTrExtraItemsRow.Cells.Add(_tblBiddingRulesTableTrExtraItemsRowTdCell3);
                base.AddViewElementInstance("BiddingRulesTableExtraItemsRow", _tblBiddingRulesTableTrExtraItemsRow);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the Extra Items row and the label inside it. The cell field is
        /// assigned first so the label's parent lookup finds it.
        /// </summary>
        public virtual void InitializeBiddingRulesTableExtraItemsRowCell1Element()
        {
            if (_tblBiddingRulesTableTrExtraItemsRowTdCell1 == null)
            {
                _tblBiddingRulesTableTrExtraItemsRowTdCell1 = (new MVCViewTableCell((string)null));
                _tblBiddingRulesTableTrExtraItemsRowTdCell1.Controller = this;
                _tblBiddingRulesTableTrExtraItemsRowTdCell1.Id = "tblBiddingRulesTable_trExtraItemsRow_tdCell1";
                _tblBiddingRulesTableTrExtraItemsRowTdCell1.CssClass = "Label";
                _tblBiddingRulesTableTrExtraItemsRowTdCell1.ParentElement = _tblBiddingRulesTableTrExtraItemsRow;
                _tblBiddingRulesTableTrExtraItemsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add; on a first call _lblExtraItemsGen would otherwise
                // still be null.
                InitializeExtraItemsGenElement();
                _tblBiddingRulesTableTrExtraItemsRowTdCell1.ChildElements.Add(_lblExtraItemsGen);
                base.AddViewElementInstance("BiddingRulesTableExtraItemsRowCell1", _tblBiddingRulesTableTrExtraItemsRowTdCell1);
            }
        }
        
        /// <summary>
        /// Same label pattern as Partial Bids: one shared string wrapper, an optional JSON
        /// sentence-values attribute and registration under "ExtraItemsGen".
        /// </summary>
        public virtual void InitializeExtraItemsGenElement()
        {
            if (_lblExtraItemsGen == null)
            {
                _lblExtraItemsGen = (new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblExtraItemsGen"));
                _lblExtraItemsGen.Controller = this;
                _lblExtraItemsGen.Id = "lblExtraItemsGen";
                // Requires the Cell1 field to be set;
                // InitializeBiddingRulesTableExtraItemsRowCell1Element assigns it before calling
                // this method.
                _lblExtraItemsGen.ParentElement = _tblBiddingRulesTableTrExtraItemsRowTdCell1;
                IValueWrapper<string> hv_0 = new StringValueWrapper("Extra Items");
                _lblExtraItemsGen.HelpText = hv_0;
                _lblExtraItemsGen.Title = hv_0;
                _lblExtraItemsGen.Text = hv_0;
                // With a format wrapper, values that are missing become empty strings, so the
                // array keeps one entry per value.
                if (_lblExtraItemsGen.Text is StringFormatValueWrapper)
                {
                    var vals = new List<object>();
                    var textWrap = _lblExtraItemsGen.Text as StringFormatValueWrapper;
                    foreach (var val in textWrap.Values)
                    {
                        vals.Add(new
                        {
                            text = "",
                            value = !val.HasValue ? string.Empty : val.Value
                        });
                    }
                    _lblExtraItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(vals);
                }
                base.AddViewElementInstance("ExtraItemsGen", _lblExtraItemsGen);
            }
        }
        
        /// <summary>
        /// Creates the field cell of the Extra Items row and puts the Extra Items radio group in
        /// it.
        /// </summary>
        public virtual void InitializeBiddingRulesTableExtraItemsRowCell2Element()
        {
            if (_tblBiddingRulesTableTrExtraItemsRowTdCell2 == null)
            {
                _tblBiddingRulesTableTrExtraItemsRowTdCell2 = (new MVCViewTableCell((string)null));
                _tblBiddingRulesTableTrExtraItemsRowTdCell2.Controller = this;
                _tblBiddingRulesTableTrExtraItemsRowTdCell2.Id = "tblBiddingRulesTable_trExtraItemsRow_tdCell2";
                _tblBiddingRulesTableTrExtraItemsRowTdCell2.CssClass = "Field";
                _tblBiddingRulesTableTrExtraItemsRowTdCell2.ParentElement = _tblBiddingRulesTableTrExtraItemsRow;
                _tblBiddingRulesTableTrExtraItemsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned, so the radio group initialized here can use
                // it as its parent. _rdbgExtraItems must be non-null after this call for the Add
                // to attach a real element.
                InitializeExtraItemsElement();
                _tblBiddingRulesTableTrExtraItemsRowTdCell2.ChildElements.Add(_rdbgExtraItems);
                base.AddViewElementInstance("BiddingRulesTableExtraItemsRowCell2", _tblBiddingRulesTableTrExtraItemsRowTdCell2);
            }
        }
    }
}
