/*
 * Builds, on first use, the view-element tree for the first row of the envelope-in-edition table
 * and the beginning of the row named trRowRestricted. Each Initialize method creates its element
 * only while its backing field is null, sets Controller, Id and ParentElement, then calls the
 * initializers of its children and adds their fields to its Cells or ChildElements collection. Row
 * 1 has a label cell, a cell holding a select bound to the content type of Model.ContentInEdition
 * that posts back by Ajax to ContentTypeChanged, and an empty validation cell. A parent's field
 * must be set before its children are initialized, because ParentElement takes the field's
 * reference at that moment.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Common.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Presentation;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts.CatalogManagement;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using MarketplaceModelCommon = AlneDex.Mvc.Marketplace.Tendering.Models.Common;
using System.Net.Http;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using AlneDex.Mvc.Marketplace.Core;
using Fenlalio.CommonLibrary.Extensions;
using Marketplace = AlneDex.Mvc.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestEnvelopeConfigModel>
    {
        #region Element Initializations

        /// <summary>
        /// Initializes the element with id 'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1'.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Element()
        {
            // The null check makes repeated calls no-ops, so the row and its cells are built once
            // per controller instance and later calls keep the existing objects.
            if (_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1 == null)
            {
                // ParentElement takes the current value of the table field; if the table has not
                // been initialized yet this row gets a null parent.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1",
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable
                };
                // The collection must exist before the Add calls below; the order of the Adds
                // fixes the cell order as label, select, then validation.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs before its field is added, so Add receives the built
                // cell rather than null.
                InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Cell1Element();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1.Cells.Add(_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1);
                InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Cell2Element();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1.Cells.Add(_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2);
                InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Cell3Element();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1.Cells.Add(_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initializes the element with id 'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell1'.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Cell1Element()
        {
            if (_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption cell of the row.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1
                };
                // Children are added only after this collection is created; without it the Add
                // below would fail on a null collection.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContentTypeGenElement();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1.ChildElements.Add(_lblContentTypeGen);
            }
        }

        /// <summary>
        /// Initializes the element with id 'lblContentTypeGen'.
        /// </summary>
        public virtual void InitializeContentTypeGenElement()
        {
            if (_lblContentTypeGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same "Content Type" text.
                var textStrValueLblContentTypeGen = new StringValueWrapper("Content Type");
                _lblContentTypeGen = new MVCViewLabel("BusinessLine.Tendering.RequestEnvelopeContentEdit.lblContentTypeGen")
                {
                    Controller = this, 
                    Id = "lblContentTypeGen", 
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1, 
                    HelpText = textStrValueLblContentTypeGen,
                    Title = textStrValueLblContentTypeGen,
                    Text = textStrValueLblContentTypeGen
                };

                // Only a format-style text gets the extra attribute; for any other wrapper type
                // the label is left with its plain text.
                if (_lblContentTypeGen.Text is StringFormatValueWrapper)
                {
                    var stringFormatDataElements = new List<dynamic>();
                    var stringFormatContent = _lblContentTypeGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, for example values "A" and an absent
                    // value give two entries whose Value fields are "A" and an empty string, both
                    // with an empty CSSClass.
                    foreach (var value in stringFormatContent.Values)
                    {
                        stringFormatDataElements.Add(new { CSSClass = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into an HTML attribute so client code
                    // can read the sentence values from the element.
                    _lblContentTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(stringFormatDataElements);
                }
            }
        }

        /// <summary>
        /// Initializes the element with id 'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell2'.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Cell2Element()
        {
            if (_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2 == null)
            {
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell2",
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1
                };
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeP2GenElement();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2.ChildElements.Add(_selTypeP2Gen);
            }
        }

        /// <summary>
        /// Initializes the element with id 'selTypeP2Gen'.
        /// </summary>
        public virtual void InitializeTypeP2GenElement()
        {
            if (_selTypeP2Gen == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the select shows no tooltip
                // or help text.
                var titleStrValueSelTypeP2Gen = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound type node is read when the select needs it
                // rather than now, while Model.ContentTypes is read immediately as the item
                // source. Each content type yields one option whose Text is the enum name and
                // whose Value is its integer, so if Restricted had the value 3 its option would
                // show "Restricted" with value "3" and key
                // "Marketplace.Tendering.ProcedureRequestEnvelopeContentType.Restricted". An
                // option is Selected only when the edited content's type has a value equal to that
                // item.
                _selTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.RequestEnvelopeContentEdit.selTypeP2Gen")
                {
                    Controller = this,
                    Id = "selTypeP2Gen",
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2,
                    HelpText = titleStrValueSelTypeP2Gen,
                    Title = titleStrValueSelTypeP2Gen,
                    Name = "selTypeP2Gen",
                    ValueNode = () => Model.ContentInEdition.Value.Type,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.AutoDropDown,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ProcedureRequestEnvelopeContentTypeValueNode, ProcedureRequestEnvelopeContentTypeDataContract?>(
                        Model.ContentTypes,
                        new MVCViewOptionCreator<ProcedureRequestEnvelopeContentTypeValueNode>(itemType => new MVCViewOption($"Marketplace.Tendering.ProcedureRequestEnvelopeContentType.{itemType.Value.ToString()}")
                        {
                         Text = new StringValueWrapper(itemType.Value.ToString())    ,Value=new StringValueWrapper(((int)itemType.Value).ToString()) ,Selected = Model.ContentInEdition.Value.Type.HasValue && Model.ContentInEdition.Value.Type.Value.Equals(itemType.Value)
                        }))
                };

                // Registers the screen code that prefixes every option key above; AddIfNew keeps
                // the list free of duplicates if this runs again.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedureRequestEnvelopeContentType");
                // Changing the selection posts to ContentTypeChanged on this same area and
                // controller by Ajax, submitting the form and blocking it while the request runs.
                this._selTypeP2Gen.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ContentTypeChanged", UseAjax = true, BlockForm = true });
                // A node identifier is attached only when edited content exists, its type node is
                // not null and that node is enabled; otherwise the node keeps whatever NodeId it
                // had.
                if (Model.ContentInEdition.HasValue && !ReferenceEquals(Model.ContentInEdition.Value.Type, null) && Model.ContentInEdition.Value.Type.IsEnabled)
                {
                    var nodeIdentifierTrigger = new MVCViewElementNodeIdentifier(Model.ContentInEdition.Value.Type);
                    
                    // The identifier is given the select's Name so the node and the posted
                    // "selTypeP2Gen" field share one name.
                    nodeIdentifierTrigger.Name = "selTypeP2Gen";
                    Model.ContentInEdition.Value.Type.NodeId = nodeIdentifierTrigger;
                }
                // The action key passed here matches the ActionName of the OnChange trigger, and
                // the select is passed alongside it.
                GetServiceActionConfiguration(new[] { "RequestEnvelopeContentEditSupport.ContentTypeChanged" }, _selTypeP2Gen);}
        }

        /// <summary>
        /// Initializes the element with id 'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell3'.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Cell3Element()
        {
            if (_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell3 == null)
            {
                // The third cell only gets the "Validation" class; no ChildElements collection is
                // created for it here.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1
                };
            }
        }

        /// <summary>
        /// Initializes the element with id 'trRowRestricted'.
        /// </summary>
        public virtual void InitializeRowRestrictedElement()
        {
            if (_trRowRestricted == null)
            {
                // This row hangs off the same table field as row 1, so the same ordering rule
                // about initializing the table first applies.
                _trRowRestricted = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trRowRestricted", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContentInEdition.Value.Type.HasValue && !object.Equals(Model.ContentInEdition.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Restricted)), 
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable
                };
                // Cells are built and added in the same label, middle, third order as row 1.
                _trRowRestricted.Cells = new MVCViewTableCellCollection();
                InitializeRowRestrictedCell1Element();
                _trRowRestricted.Cells.Add(_trRowRestrictedTdCell1);
                InitializeRowRestrictedCell2Element();
                _trRowRestricted.Cells.Add(_trRowRestrictedTdCell2);
                InitializeRowRestrictedCell3Element();
                _trRowRestricted.Cells.Add(_trRowRestrictedTdCell3);
            }
        }

        /// <summary>
        /// Initializes the element with id 'trRowRestricted_tdCell1'.
        /// </summary>
        public virtual void InitializeRowRestrictedCell1Element()
        {
            if (_trRowRestrictedTdCell1 == null)
            {
                // The "Label" class marks this as the caption cell of the restricted row, parented
                // to _trRowRestricted, which must already be assigned.
                _trRowRestrictedTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowRestricted_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowRestricted
                };
                // The collection is created before the label initializer runs so the label can be
                // added right after it.
                _trRowRestrictedTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRestrictContentGenElement();
                _trRowRestrictedTdCell1.ChildElements.Add(_lblRestrictContentGen);
            }
        }
        #endregion
    }
}
