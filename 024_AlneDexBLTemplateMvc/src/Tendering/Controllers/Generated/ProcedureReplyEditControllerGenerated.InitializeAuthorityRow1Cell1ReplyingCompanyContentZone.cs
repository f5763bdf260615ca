/*
 * Builds, on first use, part of the control tree for the procedure reply edit page. It covers the
 * content zone that shows the replying company's business card, the second row of the
 * replying-authority table with its search/change button, and the request-suspension field set
 * down to its first table row. Each Initialize method creates its element only while the backing
 * field is still null, sets the parent it belongs to, fills its child collection by calling the
 * child initializers, and then registers the element by name through AddViewElementInstance.
 * Parents assign their field before calling child initializers, so each child's ParentElement
 * points at a real parent object. The content zone and the button's visibility rules are lambdas
 * over base.Model, so they are checked again on each evaluation rather than fixed at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BusinessItemLibrary.MVC.Helpers;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.DataSheetManager.Engine;
    using AlneDex.Mvc.Community.References;
    using AlneDex.Mvc.Community.References.Models;
    using AlneDex.Mvc.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.References;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml;
    using System.Xml.Linq;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Types;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Query;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Entities;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Element = System.Xml.Linq.XElement;


    /// <summary>
    /// Base class of the view controller for view 'ProcedureReplyEdit'.
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        /// <summary>
        /// Initializes the 'ReplyingCompanyContentZone' view element.
        /// </summary>
        public virtual void InitializeReplyingAuthorityP2GenReplyingAuthorityRow1Cell1ReplyingCompanyContentZoneElement()
        {
            // The null check makes the method idempotent, so repeated calls from parents or the
            // framework reuse one instance. The cast to object forces a reference comparison, so
            // no overloaded == on the element type is involved.
            if (this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone == (object)null)
            {
                var view = this;
                // The zone's parent is read from the row 1 cell field, so that cell must already
                // be built or ParentElement stays null. IsVisible reads
                // OriginatorCompany.Value.Code on every evaluation and hides the zone only when
                // the code equals an empty string. A null code does not equal "" under
                // Object.Equals, so the zone stays visible in that case. The casts expose the
                // CompanyRefModel held inside the model's tree node.
                this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone = new MVCViewContentZone(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "fdsReplyingAuthorityP2Gen_tblReplyingAuthority_trRow1_tdCell1_ctzReplyingCompanyContentZone",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.OriginatorCompany).Value.Code, "")),
                    ParentElement = (MVCViewElement)this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1,
                    Mode = ContentZoneModeEnum.ReadOnlyFormattedControl,
                    MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                    ActionName = "BusinessCard",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        // The four arguments are evaluated once, here, and are handed to the
                        // BusinessCard action of the business card instance in read-only formatted
                        // mode. They are the company code, the card type from
                        // SupplierBusinessCardName, and the current user's language and culture
                        // code.
                        Name = "code",
                        Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.OriginatorCompany).Value.Code,
                    },
                    new MVCViewArgument()
                    {
                        Name = "type",
                        Value = base.Model.SupplierBusinessCardName,
                    },
                    new MVCViewArgument()
                    {
                        Name = "currentLanguage",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage),
                    },
                    new MVCViewArgument()
                    {
                        Name = "currentCulture",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode),
                    },
                    }),
                };
                // The key passed here pairs the zone's MVCInstance suffix with its ActionName, so
                // the configuration looked up matches the action the zone renders.
                base.GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard", }, this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone);
                // Registration comes last so that the stored instance is fully configured. A later
                // call finds the field set and skips the whole block.
                base.AddViewElementInstance("ReplyingAuthorityP2GenReplyingAuthorityRow1Cell1ReplyingCompanyContentZone", this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone);
            }
        }
        /// <summary>
        /// Initializes the 'ReplyingAuthorityP2GenReplyingAuthorityRow2' view element.
        /// </summary>
        public virtual void InitializeReplyingAuthorityP2GenReplyingAuthorityRow2Element()
        {
            // Row 2 holds a single cell, and that cell holds the search/change button.
            if (this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2 == (object)null)
            {
                var view = this;
                this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "fdsReplyingAuthorityP2Gen_tblReplyingAuthority_trRow2",
                    ParentElement = this._fdsReplyingAuthorityP2GenTblReplyingAuthority,
                };
                // The Cells collection must exist before the child initializer runs and before Add
                // is called. The row field is assigned above, so the new cell's ParentElement
                // refers to this row.
                _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeReplyingAuthorityP2GenReplyingAuthorityRow2Cell1Element();
                // Add runs only once per row, because this block runs only while the row field is
                // null. If the cell was built earlier, its initializer does nothing and that
                // existing cell is the one added.
                _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2.Cells.Add(_fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1);
                base.AddViewElementInstance("ReplyingAuthorityP2GenReplyingAuthorityRow2", this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2);
            }
        }
        /// <summary>
        /// Initializes the 'ReplyingAuthorityP2GenReplyingAuthorityRow2Cell1' view element.
        /// </summary>
        public virtual void InitializeReplyingAuthorityP2GenReplyingAuthorityRow2Cell1Element()
        {
            // The cell is created and parented to row 2, and its child list receives the button.
            if (this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1 == (object)null)
            {
                var view = this;
                this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "fdsReplyingAuthorityP2Gen_tblReplyingAuthority_trRow2_tdCell1",
                    ParentElement = this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2,
                };
                // The child collection is created before InitializeSearchGenElement, so the button
                // can be added right after it is built.
                _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchGenElement();
                _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1.ChildElements.Add(_btnSearchGen);
                base.AddViewElementInstance("ReplyingAuthorityP2GenReplyingAuthorityRow2Cell1", this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Initializes the 'SearchGen' view element.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            // The button is built once. After that, its visibility, the JSON attribute, the dialog
            // trigger, the service configuration and its registration are set in that order.
            if (this._btnSearchGen == (object)null)
            {
                StringValueWrapper helpText;
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same literal.
                helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search/Change");
                var view = this;
                // The button is visible only when CurrentReply.IsExternalProposal is true and
                // BaseState either has no value or differs from the state cast from 10. If
                // IsExternalProposal is true and BaseState is null, the button shows. If
                // IsExternalProposal is null or false, it is hidden. If BaseState equals
                // (ReplyStateDataContract)10, it is hidden.
                this._btnSearchGen = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSearchGen")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "btnSearchGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentReply).Value.IsExternalProposal.HasValue && Object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentReply).Value.IsExternalProposal.Value, true) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentReply).Value.BaseState.HasValue ? !Object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentReply).Value.BaseState.Value, (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract)10) : true)),
                    ParentElement = this._fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // This step runs only when Text is a format wrapper. Each format value becomes an
                // object with an empty Key, and the list is serialized into the
                // data-sentencevalues HTML attribute.
                if (_btnSearchGen.Text != null && _btnSearchGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var safeTextFormat = _btnSearchGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in safeTextFormat.Values)
                    {
                        // A value that is absent becomes String.Empty, so the list length always
                        // matches the number of format values. For example, values "A" and an
                        // unset one produce [{Key:"",Value:"A"},{Key:"",Value:""}].
                        values.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // == Initialize the 'openPageInModalDialogBox' trigger.
                _btnSearchGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "SelectReplyingAuthority",
                    DialogHeight = 600,
                    DialogWidth = 700,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "ContractCompanySelection",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection()
                    {
                       new MVCViewArgument()
                       {
                        // The click trigger opens the Index action of ContractCompanySelection in
                        // a 700 by 600 modal. Escape does not close it, but clicking the overlay
                        // does. The dialog receives the supplier card name and
                        // useCompanyCodesFilter set to false. The callback URL is built from
                        // ModelKey.Value and points at OnReplyingAuthorityChanged on this page, so
                        // the model key must be available when the button is built.
                        Name = "supplierBusinessCardName",
                        Value = base.Model.SupplierBusinessCardName
                       },
                       new MVCViewArgument()
                       {
                        Name = "useCompanyCodesFilter",
                        Value = new BooleanValueWrapper(false)
                       }
                    },
                    CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "ProcedureReplyEdit", "OnReplyingAuthorityChanged")
                });
                // The key matches the controller and action the trigger opens, so the service
                // configuration follows the dialog target.
                base.GetServiceActionConfiguration(new string[] { "ContractCompanySelection.Index", }, this._btnSearchGen);
                base.AddViewElementInstance("SearchGen", this._btnSearchGen);
            }
        }
        /// <summary>
        /// Initializes the 'RequestSuspensionP2Gen' view element.
        /// </summary>
        public virtual void InitializeRequestSuspensionP2GenElement()
        {
            // The field set is built once and hangs under the general info step, which must
            // already be assigned for ParentElement to be set.
            if (this._fdsRequestSuspensionP2Gen == (object)null)
            {
                StringValueWrapper helpText;
                // The same literal becomes the field set's legend below. Its SentenceCode repeats
                // the name passed to the constructor.
                helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Suspension");
                var view = this;
                // IsVisible is true only when IsRequestSuspended has a value and it is true. Both
                // null and false hide the whole field set, including its table.
                this._fdsRequestSuspensionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsRequestSuspensionP2Gen")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "fdsRequestSuspensionP2Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.IsRequestSuspended.HasValue && Object.Equals(base.Model.IsRequestSuspended.Value, true)),
                    ParentElement = this._stpGeneralInfo,
                    SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsRequestSuspensionP2Gen",
                };
                // The legend is set after construction, followed by the child collection. The
                // table initializer then runs with this field set already stored in its field.
                _fdsRequestSuspensionP2Gen.Legend = helpText;
                _fdsRequestSuspensionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built and parented to this field set, then added as the field set's
                // only child.
                InitializeRequestSuspensionP2GenRequestSuspensionElement();
                _fdsRequestSuspensionP2Gen.ChildElements.Add(_fdsRequestSuspensionP2GenTblRequestSuspension);
                base.AddViewElementInstance("RequestSuspensionP2Gen", this._fdsRequestSuspensionP2Gen);
            }
        }
        /// <summary>
        /// Initializes the 'RequestSuspensionP2GenRequestSuspension' view element.
        /// </summary>
        public virtual void InitializeRequestSuspensionP2GenRequestSuspensionElement()
        {
            // The table is created once under the field set and receives its first row through the
            // row initializer.
            if (this._fdsRequestSuspensionP2GenTblRequestSuspension == (object)null)
            {
                var view = this;
                this._fdsRequestSuspensionP2GenTblRequestSuspension = new MVCViewTable(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "fdsRequestSuspensionP2Gen_tblRequestSuspension",
                    ParentElement = this._fdsRequestSuspensionP2Gen,
                };
                // A table keeps its rows in ChildElements, unlike a row, which keeps cells in a
                // Cells collection.
                _fdsRequestSuspensionP2GenTblRequestSuspension.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs after the table field is set, so the row's
                // ParentElement is this table.
                InitializeRequestSuspensionP2GenRequestSuspensionRow1Element();
                _fdsRequestSuspensionP2GenTblRequestSuspension.ChildElements.Add(_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1);
                base.AddViewElementInstance("RequestSuspensionP2GenRequestSuspension", this._fdsRequestSuspensionP2GenTblRequestSuspension);
            }
        }
        /// <summary>
        /// Initializes the 'RequestSuspensionP2GenRequestSuspensionRow1' view element.
        /// </summary>
        public virtual void InitializeRequestSuspensionP2GenRequestSuspensionRow1Element()
        {
            // The row holds two cells, each produced by its own initializer before being added.
            if (this._fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1 == (object)null)
            {
                var view = this;
                this._fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "fdsRequestSuspensionP2Gen_tblRequestSuspension_trRow1",
                    ParentElement = this._fdsRequestSuspensionP2GenTblRequestSuspension,
                };
                // The collection must exist before either Add. Each cell initializer is called
                // just before its Add, so the field being added has already been filled.
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRequestSuspensionP2GenRequestSuspensionRow1Cell1Element();
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1.Cells.Add(_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1);
                // The second cell is built and added after the first, so cell 1 precedes cell 2 in
                // the row's collection.
                InitializeRequestSuspensionP2GenRequestSuspensionRow1Cell2Element();
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1.Cells.Add(_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2);
                // The row is registered only after both cells are attached, so the registered
                // instance is complete.
                base.AddViewElementInstance("RequestSuspensionP2GenRequestSuspensionRow1", this._fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1);
            }
        }
    }
}
