/*
 * Builds, on first use, the "General Info" fieldset of the request amendment view as a tree of
 * view elements: fieldset, then one table, then its rows, then label and value cells holding a
 * label or a value span. Each Initialize method creates its element only while its backing field
 * is null, links it to this controller and to its parent field, then calls its children's
 * initializers and adds the resulting fields to its own collection in a fixed order. A child reads
 * its parent from the parent's field when it is constructed, so parents must be built before
 * children. If a child initializer runs first, the child gets a null parent, and the null guard
 * then never replaces it. The value span also reads the model's RequestAmendment and writes a node
 * identifier back onto its UniqueIdentifier.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.SearchCriteria;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.Public;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Core;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.ViewModels;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlUtils;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Security.Identification;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Security.Membership;
using Fenlalio.CommonLibrary.MvcLib.Security.Core;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums.JsUtils;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.Formatters;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.Storage;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.Validators;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.XmlStorage;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Routing.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Routing.Base;
using Fenlalio.CommonLibrary.MvcLib.Routing.Web;
using Fenlalio.CommonLibrary.MvcLib.Services.Ajax.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AjaxElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Routing.Attributes.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.HtmlUtils.Generated;
using Fenlalio.CommonLibrary.MvcLib.Fields.Generated;
using Fenlalio.CommonLibrary.MvcLib.Enums.Generated;
using Fenlalio.CommonLibrary.MvcLib.Routing.Generated;
using Fenlalio.CommonLibrary.MvcLib.Services.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security.Identification.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security.Membership.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security.Core.Generated;
using Fenlalio.CommonLibrary.MvcLib.Actions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Enums.JsUtils.Generated;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.Formatters.Generated;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.Storage.Generated;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.Validators.Generated;
using Fenlalio.CommonLibrary.MvcLib.JsUtils.XmlStorage.Generated;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Routing.Attributes.Base;
using Fenlalio.CommonLibrary.MvcLib.Routing.Base.Generated;
using Fenlalio.CommonLibrary.MvcLib.Routing.Web.Generated;
using Fenlalio.CommonLibrary.MvcLib.Services.Ajax.Behaviors.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validators.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AjaxElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.CommonBusiness.Mvc.Generated;
using Fenlalio.CommonLibrary.MvcLib.DataContractHelpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.HtmlUtils.Tds;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for MVCViewController: RequestAmendmentViewController
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated: BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Container for the fieldset. The fieldset copies whatever this field holds at the moment
        /// it is created, so this field should be set before InitializeAmendmentInfoP2GenElement
        /// runs.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1DivContent;
        /// <summary>
        /// Root of the subtree built here. Null means not built yet, and each Initialize method
        /// below uses the same null test on its own field.
        /// </summary>
        protected MVCViewFieldSet _fdsAmendmentInfoP2Gen;
        protected MVCViewTable _fdsAmendmentInfoP2GenTblTableInfo;
        protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRow1;
        protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1;
        /// <summary>
        /// Caption label in the first row's label cell. Its Text, Title and HelpText all refer to
        /// one wrapper object.
        /// </summary>
        protected MVCViewLabel _lblUniqueIdentifierGen;
        protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2;
        /// <summary>
        /// Span in the first row's value cell. It shows the amendment's UniqueIdentifier and is
        /// linked back to that model field through a node identifier.
        /// </summary>
        protected MVCViewSpan _fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier;
        protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRow2;
        protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1;
        protected MVCViewLabel _lblRequestUniqueIdentifierGen;
        protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2;
        protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRow3;
        protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRow4;
        /// <summary>
        /// Last row of the table. Rows are added to the table in the order Row1, Row2, Row3, Row4,
        /// then this one.
        /// </summary>
        protected MVCViewTableRow _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange;
        /// <summary>
        /// Creates the fieldset with the legend "General Info" and builds the whole table beneath
        /// it. Once the fieldset exists, calling this again does nothing, even if a descendant
        /// field was reset to null in the meantime.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenElement()
        {
            if (this._fdsAmendmentInfoP2Gen == null)
            {
                StringValueWrapper legend = new StringValueWrapper("General Info");
                // The same key is passed to the constructor and to SentenceCode. Every descendant
                // Id below extends this Id with underscore-separated suffixes, for example
                // fdsAmendmentInfoP2Gen_tblTableInfo_trRow1_tdCell1.
                this._fdsAmendmentInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestAmendmentView.fdsAmendmentInfoP2Gen")
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen",
                    ParentElement =  this._frmMainFormTblMainTableTrRow2TdCell1DivContent,
                    SentenceCode="BusinessLine.Tendering.RequestAmendmentView.fdsAmendmentInfoP2Gen",
                };
                this._fdsAmendmentInfoP2Gen.Legend = legend;
                this._fdsAmendmentInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is already assigned here, so the table built by this call
                // gets it as ParentElement. Moving the call above the assignment would leave the
                // table with a null parent.
                this.InitializeAmendmentInfoP2GenTableInfoElement();
                // Adds whatever the table field holds after the call returns, so an override of
                // the table initializer must still assign that field.
                this._fdsAmendmentInfoP2Gen.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfo);
            }
        }
        /// <summary>
        /// Creates the single table of the fieldset and then its five rows, each under the table.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoElement()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfo == null)
            {
                // The table takes the fieldset field as its parent, which is why the fieldset must
                // already be assigned when this runs.
                this._fdsAmendmentInfoP2GenTblTableInfo = new MVCViewTable()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo",
                    ParentElement =  this._fdsAmendmentInfoP2Gen,
                };
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer is followed by adding that row's field. The collection
                // order Row1, Row2, Row3, Row4, ReasonChange therefore follows the call order
                // here, and reordering these pairs reorders the rows.
                this.InitializeAmendmentInfoP2GenTableInfoRow1Element();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow1);
                this.InitializeAmendmentInfoP2GenTableInfoRow2Element();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow2);
                this.InitializeAmendmentInfoP2GenTableInfoRow3Element();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3);
                this.InitializeAmendmentInfoP2GenTableInfoRow4Element();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow4);
                this.InitializeAmendmentInfoP2GenTableInfoRowReasonChangeElement();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange);
            }
        }
        /// <summary>
        /// Builds the first row with a label cell and a value cell. Rows keep their cells in Cells,
        /// an MVCViewTableCellCollection, rather than in ChildElements.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow1Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow1 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1 = new MVCViewTableRow()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo_trRow1",
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfo,
                };
                // The row field is assigned before this point, so both cells built below take it
                // as ParentElement.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeAmendmentInfoP2GenTableInfoRow1Cell1Element();
                // Cell1 is added before Cell2, so the label cell comes first and the value cell
                // second.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1);
                this.InitializeAmendmentInfoP2GenTableInfoRow1Cell2Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2);
            }
        }
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow1Cell1Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1 == null)
            {
                // The Label CSS class marks the caption cell, while the second cell of the same
                // row uses Field.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo_trRow1_tdCell1",
                    CssClass="Label",
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfoTrRow1,
                };
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUniqueIdentifierGenElement();
                // Adds whatever the label field holds after its initializer runs.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1.ChildElements.Add(this._lblUniqueIdentifierGen);
            }
        }
        /// <summary>
        /// Creates the caption label for the unique identifier from a fixed text wrapper.
        /// </summary>
        public virtual void InitializeUniqueIdentifierGenElement()
        {
            if (this._lblUniqueIdentifierGen == null)
            {
                StringValueWrapper text = new StringValueWrapper("Unique Identifier");
                // Text, Title and HelpText all receive the same wrapper object rather than
                // separate copies.
                this._lblUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentView.lblUniqueIdentifierGen")
                {
                    Controller =  this,
                    Id="lblUniqueIdentifierGen",
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text =  text,
                };
                // Only a StringFormatValueWrapper exposes Values. For any other kind of text, no
                // data-sentencevalues attribute is written.
                if (this._lblUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    List<object> data_sentencevalues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._lblUniqueIdentifierGen.Text as StringFormatValueWrapper);
                    // Adds one entry per wrapped value, in order, each with an empty Id. A value
                    // whose HasValue is false becomes an empty string. For example, the values "A"
                    // and one without a value give the list {Id "", Value "A"}, {Id "", Value ""}.
                    foreach (IValueWrapper<string> item in wrapper.Values)
                    {
                        data_sentencevalues.Add(new
                        {
                            Id = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // JsonHelper serializes the list into the label's data-sentencevalues
                    // attribute.
                    this._lblUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues);
                }
            }
        }
        /// <summary>
        /// Builds the first row's value cell and places the unique identifier span in it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow1Cell2Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo_trRow1_tdCell2",
                    CssClass="Field",
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfoTrRow1,
                };
                // The value cell gets a fresh child collection before the span is added, so it
                // holds only that span.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAmendmentInfoP2GenTableInfoRow1Cell2UniqueIdentifierElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier);
            }
        }
        /// <summary>
        /// Creates the span bound to RequestAmendment.UniqueIdentifier of the current model.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow1Cell2UniqueIdentifierElement()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier == null)
            {
                // ValueNode is a delegate, so the model is read each time the delegate is invoked
                // rather than when the span is created.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo_trRow1_tdCell2_spnUniqueIdentifier",
                    ValueNode = () => base.Model.RequestAmendment.Value.UniqueIdentifier,
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2,
                };
                // The span's Text is the UniqueIdentifier wrapper itself when the amendment exists
                // and the identifier has a value; otherwise Text is null.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier.Text =
                ((base.Model.RequestAmendment.HasValue && base.Model.RequestAmendment.Value.UniqueIdentifier.HasValue) ? base.Model.RequestAmendment.Value.UniqueIdentifier : null);
                // Applies the same data-sentencevalues handling as the label, this time to the
                // span's text. When Text is null, the is test fails and nothing is written.
                if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    List<object> data_sentencevalues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper);
                    // Each wrapped value becomes one entry with an empty Id. A value without a
                    // value becomes an empty string, exactly as in the label's loop.
                    foreach (IValueWrapper<string> item in wrapper.Values)
                    {
                        data_sentencevalues.Add(new
                        {
                            Id = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    this._fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues);
                }
                // Links the model field to this span when the amendment exists and its identifier
                // is non-null and enabled. This test differs from the text test above. For
                // example, an enabled identifier with no value still gets a node identifier, while
                // its Text stays null.
                if (base.Model.RequestAmendment.HasValue && !ReferenceEquals(base.Model.RequestAmendment.Value.UniqueIdentifier, null) && base.Model.RequestAmendment.Value.UniqueIdentifier.IsEnabled)
                {
                    // The node identifier wraps the model's UniqueIdentifier object itself.
                    MVCViewElementNodeIdentifier valueNodeId = new MVCViewElementNodeIdentifier(base.Model.RequestAmendment.Value.UniqueIdentifier);
                    // The node name equals the span's Id, so the field and the span share one
                    // identifier string.
                    valueNodeId.Name = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow1_tdCell2_spnUniqueIdentifier";
                    // Stores the identifier on the model's field, so building this span changes
                    // the model as well as the view.
                    base.Model.RequestAmendment.Value.UniqueIdentifier.NodeId = valueNodeId;
                }
            }
        }
        /// <summary>
        /// Builds the second row with its label cell and its value cell, in that order, under the
        /// table.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow2Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow2 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2 = new MVCViewTableRow()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo_trRow2",
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfo,
                };
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned here, so the cells built by these calls take
                // it as ParentElement.
                this.InitializeAmendmentInfoP2GenTableInfoRow2Cell1Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1);
                this.InitializeAmendmentInfoP2GenTableInfoRow2Cell2Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2);
            }
        }
        /// <summary>
        /// Creates the second row's label cell, which holds the request unique identifier caption
        /// label.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow2Cell1Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1 == null)
            {
                // Like the first row's caption cell, this cell uses the Label CSS class.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller =  this,
                    Id="fdsAmendmentInfoP2Gen_tblTableInfo_trRow2_tdCell1",
                    CssClass="Label",
                    ParentElement =  this._fdsAmendmentInfoP2GenTblTableInfoTrRow2,
                };
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestUniqueIdentifierGenElement();
                // As in the first row, the cell adds whatever the label field holds after its
                // initializer runs, so an override must assign that field.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1.ChildElements.Add(this._lblRequestUniqueIdentifierGen);
            }
        }
    }
}
