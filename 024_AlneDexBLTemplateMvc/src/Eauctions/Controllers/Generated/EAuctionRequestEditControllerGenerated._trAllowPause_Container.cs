/*
 * Builds, on demand, part of an edit form's view-element tree for an auction-settings table: table
 * rows, their label, field and validation cells, a label, and a yes/no radio group bound to the
 * current e-auction request model. Each Initialize method creates its element only while its
 * backing field is null. It then sets Controller, Id, CSS class and parent, and registers the
 * element through AddViewElementInstance under a string key. Row initializers call their cell
 * initializers in column order and append each resulting field to the row's Cells, and cell
 * initializers build their child first and then add it, so one row call builds its whole subtree.
 * Row visibility and the radio group's value node are lambdas over Model.CurrentEAuctionRequest,
 * so they are read from the model whenever the framework evaluates them rather than being copied
 * at build time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.Contracts.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.MetaModelElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcBase.Models.AppModel.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataTables;
using Fenlalio.CommonLibrary.MvcLib.DataTables.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MVCModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.QueryParameters;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Common.Data;
using Fenlalio.Common.Data.MetaModels;
using Fenlalio.Common.Data.MetaModels.MetaModelElements;
using Fenlalio.ReferenceData.Contracts.Proxies;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Contracts.ArchiveService.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Proxies;
using AlneDex.DataSheetManager.EntitiesLib.DigitalSheetProject;
using AlneDex.DataSheetManager.EntitiesLib.DigitalSheetTemplate;
using AlneDex.DataSheetManager.Services.Proxies.DataSheetProjectService;
using AlneDex.DataSheetManager.Services.Proxies.DataSheetTemplateService;
using AlneDex.Marketplace.Services.Proxies.DigitalSheetProjectPublicServices;
using AlneDex.Marketplace.EntitiesLib.PurchaseProcedureManager;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models.ViewModels;
using AlneDex.ReferenceData.Mvc.Client.Views.Models;
using AlneDex.Services.Community.Proxies.ProcedureDocumentsServices;
using AlneDex.Services.Marketplace.Proxies.EAuctionService;
using AlneDex.Services.Marketplace.Proxies.ProcedureExecutionPublicServices;
using AlneDex.Services.Marketplace.Proxies.PublicPurchaseProcedureServices;
using AlneDex.Services.Marketplace.Proxies.PurchaseProcedureDocumentsServices;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated {
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel> {
        
        /// <summary>
        /// ParentElement of the InitialValueDifferentPerBidder and TestAuction rows. Each row
        /// stores the reference this field holds when the row's initializer runs, so assigning this
        /// field later does not reach rows that were already built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAuctionSettingsTable;
        
        /// <summary>
        /// ParentElement of the AllowPause validation cell. As with the table field, the cell keeps
        /// the reference this field holds at the moment the cell is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAllowPause_Container;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowPause_ContainerTdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trInitialValueDifferentPerBidder_Container;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trInitialValueDifferentPerBidder_ContainerTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblInitialValueDifferentPerBidder_Label;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trInitialValueDifferentPerBidder_ContainerTdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgInitialValueDifferentPerBidder_Field;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trInitialValueDifferentPerBidder_ContainerTdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trTestAuction_Container;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTestAuction_ContainerTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTestAuction_Label;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTestAuction_ContainerTdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTestAuction_ContainerTdCell3;
        
        /// <summary>
        /// Builds the third (validation) cell of the AllowPause row. It adds no child elements and
        /// does not insert itself into the row's Cells, so the row's own initializer is expected to
        /// add it.
        /// </summary>
        public virtual void InitializeAllowPause_ContainerCell3Element()
        {
            // The null check makes repeated calls no-ops, so the cell is created and registered at
            // most once per controller instance, and a second call keeps the existing object.
            if ((this._trAllowPause_ContainerTdCell3 == null))
            {
                this._trAllowPause_ContainerTdCell3 = new MVCViewTableCell(null);
                this._trAllowPause_ContainerTdCell3.Controller = this;
                this._trAllowPause_ContainerTdCell3.Id = "trAllowPause_Container_tdCell3";
                // The three columns of each row follow one layout: cell 1 uses "Label NoWrapText",
                // cell 2 uses "Field" and cell 3 uses "Validation".
                this._trAllowPause_ContainerTdCell3.CssClass = "Validation";
                this._trAllowPause_ContainerTdCell3.ParentElement = this._trAllowPause_Container;
                // The registration key differs from the HTML Id. Here the key
                // "AllowPause_ContainerCell3" drops the "tr" prefix and the "_td" part of the Id
                // "trAllowPause_Container_tdCell3", so lookups by key must use the short form.
                AddViewElementInstance("AllowPause_ContainerCell3", this._trAllowPause_ContainerTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the InitialValueDifferentPerBidder row and its three cells. Registration runs
        /// depth-first: label, cell 1, radio group, cell 2, cell 3, then the row itself.
        /// </summary>
        public virtual void InitializeInitialValueDifferentPerBidder_ContainerElement()
        {
            if ((this._trInitialValueDifferentPerBidder_Container == null))
            {
                this._trInitialValueDifferentPerBidder_Container = new MVCViewTableRow(null);
                this._trInitialValueDifferentPerBidder_Container.Controller = this;
                this._trInitialValueDifferentPerBidder_Container.Id = "trInitialValueDifferentPerBidder_Container";
                // Visibility is wrapped in a DelegateValueWrapper, so it is re-read from the model
                // node's IsVisible on each evaluation. The lambda casts CurrentEAuctionRequest to
                // ValueNodeBase to reach Value, casts that to the model type, and casts the
                // InitialValueDifferentPerBidder node to NodeBase to read IsVisible.
                this._trInitialValueDifferentPerBidder_Container.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder).IsVisible);
                this._trInitialValueDifferentPerBidder_Container.ParentElement = this._tblAuctionSettingsTable;
                // A fresh collection is created before the adds, so the order of the three Add
                // calls below fixes the column order: label, field, validation.
                this._trInitialValueDifferentPerBidder_Container.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add because Add reads the field, which the
                // initializer fills only when it is null. If the cell was built earlier, that
                // existing instance is added instead.
                this.InitializeInitialValueDifferentPerBidder_ContainerCell1Element();
                this._trInitialValueDifferentPerBidder_Container.Cells.Add(this._trInitialValueDifferentPerBidder_ContainerTdCell1);
                this.InitializeInitialValueDifferentPerBidder_ContainerCell2Element();
                this._trInitialValueDifferentPerBidder_Container.Cells.Add(this._trInitialValueDifferentPerBidder_ContainerTdCell2);
                this.InitializeInitialValueDifferentPerBidder_ContainerCell3Element();
                this._trInitialValueDifferentPerBidder_Container.Cells.Add(this._trInitialValueDifferentPerBidder_ContainerTdCell3);
                // The row is registered only after its cells and their children, so every child
                // key already exists when the row's key is added.
                AddViewElementInstance("InitialValueDifferentPerBidder_Container", this._trInitialValueDifferentPerBidder_Container);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the InitialValueDifferentPerBidder row and places the label
        /// inside it as its only child.
        /// </summary>
        public virtual void InitializeInitialValueDifferentPerBidder_ContainerCell1Element()
        {
            if ((this._trInitialValueDifferentPerBidder_ContainerTdCell1 == null))
            {
                this._trInitialValueDifferentPerBidder_ContainerTdCell1 = new MVCViewTableCell(null);
                this._trInitialValueDifferentPerBidder_ContainerTdCell1.Controller = this;
                this._trInitialValueDifferentPerBidder_ContainerTdCell1.Id = "trInitialValueDifferentPerBidder_Container_tdCell1";
                this._trInitialValueDifferentPerBidder_ContainerTdCell1.CssClass = "Label NoWrapText";
                this._trInitialValueDifferentPerBidder_ContainerTdCell1.ParentElement = this._trInitialValueDifferentPerBidder_Container;
                this._trInitialValueDifferentPerBidder_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label takes this cell as its ParentElement. The cell is stored in its field
                // a few lines above, so calling the label initializer here gives the label a
                // non-null parent.
                this.InitializeInitialValueDifferentPerBidder_LabelElement();
                this._trInitialValueDifferentPerBidder_ContainerTdCell1.ChildElements.Add(this._lblInitialValueDifferentPerBidder_Label);
                AddViewElementInstance("InitialValueDifferentPerBidder_ContainerCell1", this._trInitialValueDifferentPerBidder_ContainerTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the InitialValueDifferentPerBidder radio group. It also
        /// writes the caption's format argument into a data attribute for the rendered markup.
        /// </summary>
        public virtual void InitializeInitialValueDifferentPerBidder_LabelElement()
        {
            if ((this._lblInitialValueDifferentPerBidder_Label == null))
            {
                // The format string has one placeholder, {0}, and one value, ":". Positional
                // formatting therefore yields "Initial Value Different per Bidder:".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper initialValueDifferentPerBidder_LabelMvcviewlabelTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Initial Value Different per Bidder{0}"), 
                        Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})};
                // The constructor key is reused as SentenceCode on the model node's identifier in
                // the radio group initializer, so both refer to the same text key.
                this._lblInitialValueDifferentPerBidder_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblInitialValueDifferentPerBidder_Label");
                this._lblInitialValueDifferentPerBidder_Label.Controller = this;
                this._lblInitialValueDifferentPerBidder_Label.Id = "lblInitialValueDifferentPerBidder_Label";
                this._lblInitialValueDifferentPerBidder_Label.ParentElement = this._trInitialValueDifferentPerBidder_ContainerTdCell1;
                // HelpText and Title share this one wrapper instance, while Text below gets its
                // own wrapper with the same content. Mutating the shared wrapper changes both
                // HelpText and Title but not Text.
                this._lblInitialValueDifferentPerBidder_Label.HelpText = initialValueDifferentPerBidder_LabelMvcviewlabelTextValue;
                this._lblInitialValueDifferentPerBidder_Label.Title = initialValueDifferentPerBidder_LabelMvcviewlabelTextValue;
                this._lblInitialValueDifferentPerBidder_Label.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Initial Value Different per Bidder{0}"), 
                        Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})};
                // This string must match the radio group's Id and Name set in
                // InitializeInitialValueDifferentPerBidder_FieldElement, because the label is tied
                // to the field only by this id.
                this._lblInitialValueDifferentPerBidder_Label.AssociatedElementId = "rdbgInitialValueDifferentPerBidder_Field";;
                // Text was just assigned a StringFormatValueWrapper, so this branch runs for it.
                // It adds the sentence-values attribute only when the text is built from a format
                // string.
                if ((this._lblInitialValueDifferentPerBidder_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    // Builds a pair with an empty key and the value ":" taken from a fresh
                    // wrapper. The string-empty fallback applies only when that wrapper reports no
                    // value.
                    System.Collections.Generic.KeyValuePair<string, string> addToSentence = new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")).HasValue ? (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")).Value.ToString() : string.Empty);
                    sentenceValues.Add(addToSentence);
                    // The one-element list of format arguments is serialized with JsonHelper into
                    // the data-sentencevalues HTML attribute, so the rendered label carries the
                    // argument that fills {0}.
                    this._lblInitialValueDifferentPerBidder_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                AddViewElementInstance("InitialValueDifferentPerBidder_Label", this._lblInitialValueDifferentPerBidder_Label);
            }
        }
        
        /// <summary>
        /// Builds the field cell of the InitialValueDifferentPerBidder row and places the radio
        /// group inside it.
        /// </summary>
        public virtual void InitializeInitialValueDifferentPerBidder_ContainerCell2Element()
        {
            if ((this._trInitialValueDifferentPerBidder_ContainerTdCell2 == null))
            {
                this._trInitialValueDifferentPerBidder_ContainerTdCell2 = new MVCViewTableCell(null);
                this._trInitialValueDifferentPerBidder_ContainerTdCell2.Controller = this;
                this._trInitialValueDifferentPerBidder_ContainerTdCell2.Id = "trInitialValueDifferentPerBidder_Container_tdCell2";
                this._trInitialValueDifferentPerBidder_ContainerTdCell2.CssClass = "Field";
                this._trInitialValueDifferentPerBidder_ContainerTdCell2.ParentElement = this._trInitialValueDifferentPerBidder_Container;
                this._trInitialValueDifferentPerBidder_ContainerTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio group reads the label field for its AssociatedLabel. Through the row
                // initializer, cell 1 has already built the label; if this method ran first, the
                // group would store whatever the label field holds at that moment.
                this.InitializeInitialValueDifferentPerBidder_FieldElement();
                this._trInitialValueDifferentPerBidder_ContainerTdCell2.ChildElements.Add(this._rdbgInitialValueDifferentPerBidder_Field);
                AddViewElementInstance("InitialValueDifferentPerBidder_ContainerCell2", this._trInitialValueDifferentPerBidder_ContainerTdCell2);
            }
        }
        
        /// <summary>
        /// Builds the yes/no radio group bound to the request's InitialValueDifferentPerBidder
        /// node. When that node is present and enabled, it also stamps the node with an identifier
        /// that links it back to this field.
        /// </summary>
        public virtual void InitializeInitialValueDifferentPerBidder_FieldElement()
        {
            if ((this._rdbgInitialValueDifferentPerBidder_Field == null))
            {
                // A single wrapper instance is shared by HelpText and Title below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupHelptextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgInitialValueDifferentPerBidder_Field = new MVCViewRadioButtonGroup("BusinessLine.Eauctions.EAuctionRequestEdit.rdbgInitialValueDifferentPerBidder_FieldFalseText");
                this._rdbgInitialValueDifferentPerBidder_Field.Controller = this;
                this._rdbgInitialValueDifferentPerBidder_Field.Id = "rdbgInitialValueDifferentPerBidder_Field";
                this._rdbgInitialValueDifferentPerBidder_Field.Name = "rdbgInitialValueDifferentPerBidder_Field";
                // ValueNode is a lambda, so the bound node is resolved from CurrentEAuctionRequest
                // each time it is read. The ItemCreator below instead receives the node once,
                // evaluated now.
                this._rdbgInitialValueDifferentPerBidder_Field.ValueNode = () => ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder;
                this._rdbgInitialValueDifferentPerBidder_Field.CssClass = "DisplayInline";
                this._rdbgInitialValueDifferentPerBidder_Field.ParentElement = this._trInitialValueDifferentPerBidder_ContainerTdCell2;
                this._rdbgInitialValueDifferentPerBidder_Field.HelpText = initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupHelptextValue;
                this._rdbgInitialValueDifferentPerBidder_Field.Title = initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupHelptextValue;
                // Links the group back to its caption label, mirroring the label's
                // AssociatedElementId pointing at this group.
                this._rdbgInitialValueDifferentPerBidder_Field.AssociatedLabel = this._lblInitialValueDifferentPerBidder_Label;
                // The boolean item creator receives the group, the current model node, the display
                // texts "Yes" and "No", and then the true-text and false-text keys in the same
                // order.
                this._rdbgInitialValueDifferentPerBidder_Field.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgInitialValueDifferentPerBidder_Field, ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgInitialValueDifferentPerBidder_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgInitialValueDifferentPerBidder_FieldFalseText");
                // The && chain short-circuits in order: the request node must have a value before
                // Value is dereferenced, and the field node must be non-null before IsEnabled is
                // read. If any check fails, such as a disabled node, no NodeId is assigned and the
                // node keeps whatever NodeId it already had.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).HasValue && (null != ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder).IsEnabled)) {
                    // The identifier is built from the model node. Its Name matches the group's
                    // Name, and its Label repeats the caption text built for the label element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupMvcviewelementnodeidentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder);
                    initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupMvcviewelementnodeidentifier.Name = "rdbgInitialValueDifferentPerBidder_Field";
                    initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupMvcviewelementnodeidentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Initial Value Different per Bidder{0}"), 
                            Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")})};
                    // The sentence code equals the label's constructor key. The statement that
                    // follows stores the finished identifier as the node's NodeId.
                    initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupMvcviewelementnodeidentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblInitialValueDifferentPerBidder_Label");
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).InitialValueDifferentPerBidder).NodeId = initialValueDifferentPerBidder_FieldMvcviewradiobuttongroupMvcviewelementnodeidentifier;
                }
                // The group is registered after the optional NodeId assignment, so it is
                // registered the same way whether or not the node was stamped.
                AddViewElementInstance("InitialValueDifferentPerBidder_Field", this._rdbgInitialValueDifferentPerBidder_Field);
            }
        }
        
        /// <summary>
        /// Builds the validation cell of the InitialValueDifferentPerBidder row. Unlike cells 1 and
        /// 2, it creates no ChildElements collection.
        /// </summary>
        public virtual void InitializeInitialValueDifferentPerBidder_ContainerCell3Element()
        {
            if ((this._trInitialValueDifferentPerBidder_ContainerTdCell3 == null))
            {
                this._trInitialValueDifferentPerBidder_ContainerTdCell3 = new MVCViewTableCell(null);
                this._trInitialValueDifferentPerBidder_ContainerTdCell3.Controller = this;
                this._trInitialValueDifferentPerBidder_ContainerTdCell3.Id = "trInitialValueDifferentPerBidder_Container_tdCell3";
                this._trInitialValueDifferentPerBidder_ContainerTdCell3.CssClass = "Validation";
                // The parent is the row field as it stands now. When this runs from the row
                // initializer, that field is already assigned.
                this._trInitialValueDifferentPerBidder_ContainerTdCell3.ParentElement = this._trInitialValueDifferentPerBidder_Container;
                AddViewElementInstance("InitialValueDifferentPerBidder_ContainerCell3", this._trInitialValueDifferentPerBidder_ContainerTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the TestAuction row with the same three-cell layout and build order as the
        /// InitialValueDifferentPerBidder row.
        /// </summary>
        public virtual void InitializeTestAuction_ContainerElement()
        {
            if ((this._trTestAuction_Container == null))
            {
                this._trTestAuction_Container = new MVCViewTableRow(null);
                this._trTestAuction_Container.Controller = this;
                this._trTestAuction_Container.Id = "trTestAuction_Container";
                // Visibility is re-read on each evaluation from the TestAuction node's IsVisible,
                // reached through the same chain of casts as the other row.
                this._trTestAuction_Container.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentEAuctionRequest).Value).TestAuction).IsVisible);
                this._trTestAuction_Container.ParentElement = this._tblAuctionSettingsTable;
                // The collection is new for this row, so the Add order below fixes the columns as
                // label, field, validation.
                this._trTestAuction_Container.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add so that the field it fills is set when
                // Add reads it.
                this.InitializeTestAuction_ContainerCell1Element();
                this._trTestAuction_Container.Cells.Add(this._trTestAuction_ContainerTdCell1);
                this.InitializeTestAuction_ContainerCell2Element();
                this._trTestAuction_Container.Cells.Add(this._trTestAuction_ContainerTdCell2);
                this.InitializeTestAuction_ContainerCell3Element();
                this._trTestAuction_Container.Cells.Add(this._trTestAuction_ContainerTdCell3);
                // Registered after all three cells, keeping the depth-first registration order
                // used by the other row.
                AddViewElementInstance("TestAuction_Container", this._trTestAuction_Container);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the TestAuction row and adds the TestAuction label as its
        /// child.
        /// </summary>
        public virtual void InitializeTestAuction_ContainerCell1Element()
        {
            if ((this._trTestAuction_ContainerTdCell1 == null))
            {
                // The cell is stored in its field before the label initializer is called, so
                // anything that reads this field during that call sees the new cell.
                this._trTestAuction_ContainerTdCell1 = new MVCViewTableCell(null);
                this._trTestAuction_ContainerTdCell1.Controller = this;
                this._trTestAuction_ContainerTdCell1.Id = "trTestAuction_Container_tdCell1";
                this._trTestAuction_ContainerTdCell1.CssClass = "Label NoWrapText";
                this._trTestAuction_ContainerTdCell1.ParentElement = this._trTestAuction_Container;
                this._trTestAuction_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTestAuction_LabelElement();
                // The value added is whatever the label field holds after
                // InitializeTestAuction_LabelElement returns.
                this._trTestAuction_ContainerTdCell1.ChildElements.Add(this._lblTestAuction_Label);
                // The key "TestAuction_ContainerCell1" again omits the "tr" prefix and "_td" part
                // of the HTML Id "trTestAuction_Container_tdCell1".
                AddViewElementInstance("TestAuction_ContainerCell1", this._trTestAuction_ContainerTdCell1);
            }
        }
    }
}
