/*
 * Lazily builds part of a view-element tree for a field-set table: a row-three cell showing the
 * certificate issuer value, and a full row four that pairs a fixed label span with a certificate
 * value span. Each Initialize method creates its element only when the backing field is null, sets
 * Controller, Id, CSS class and ParentElement, then calls the initializers of its children and
 * adds them to the child or cell collection. A parent is stored in its field before its children
 * are built, because each child reads that field as its ParentElement. Value spans bind to model
 * wrappers, write JSON sentence values for format wrappers, and give enabled model nodes a NodeId
 * that matches the span's Id.
 */
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Classes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Identity;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// The table, row and cell fields are read as ParentElement values by the initializers
        /// below. Each element field stays null until its initializer first runs, and that null
        /// check makes a repeated call to any initializer do nothing for the same controller
        /// instance.
        /// </summary>
        protected MVCViewTable _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable;
        /// <summary>
        /// Row 3 is only read here, as the parent of its second cell, so it must already be set
        /// when that cell is created; ParentElement is captured once and is not refreshed if the
        /// row is assigned later.
        /// </summary>
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2;
        protected MVCViewSpan _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1;
        /// <summary>
        /// The label span for row 4; its Id is the short "spnValIdFromGen" rather than the full
        /// underscore-joined path that the other elements use.
        /// </summary>
        protected MVCViewSpan _spnValIdFromGen;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2;
        protected MVCViewSpan _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue;

        /// <summary>
        /// Builds the row 3 value cell, which spans two columns and holds the issuer span as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2Element()
        {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2 == null)
            {
                // ParentElement takes the row 3 field as it stands at this moment; if that field
                // is still null, the cell keeps a null parent.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRow4Cell1FieldSetTableRow3Cell2",
                    CssClass = "InfoField",
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // The child collection must exist before the span is added. The span initializer
                // runs only after the cell field is assigned, because the span reads that field as
                // its own ParentElement.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2CertificateInformationIssuerValueElement();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue);
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Creates the issuer value span bound to Model.CertificateInformationIssuer, adds sentence
        /// values when the text is a format wrapper, and links the model node back to this span.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2CertificateInformationIssuerValueElement()
        {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue == null)
            {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRow4Cell1FieldSetTableRow3Cell2_spnCertificateInformationIssuerValue",
                    ValueNode = () => Model.CertificateInformationIssuer,
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2,
                    Text = Model.CertificateInformationIssuer.HasValue ? Model.CertificateInformationIssuer : null,
                };
                // Only a format wrapper gets the data-sentencevalues attribute, with one entry per
                // format argument holding an empty Name and that argument's value. An argument
                // without a value becomes an empty string; for example, arguments "A" and a
                // valueless one give [{Name:"",Value:"A"},{Name:"",Value:""}] before JsonHelper
                // encodes the list for an HTML attribute.
                if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Text is StringFormatValueWrapper)
                {
                    var objects = new List<object>();
                    StringFormatValueWrapper strFormatVW = (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapperElement in strFormatVW.Values)
                    {
                        objects.Add(new { Name = string.Empty, Value = wrapperElement.HasValue ? wrapperElement.Value : string.Empty });
                    }
                    _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
                // ReferenceEquals tests for null without calling any == overload the wrapper type
                // might define. A null or disabled model node gets no NodeId, so only an enabled
                // value is linked to this span, using the same string as the span's Id.
                if (!ReferenceEquals(Model.CertificateInformationIssuer, null) && Model.CertificateInformationIssuer.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nID = new MVCViewElementNodeIdentifier(Model.CertificateInformationIssuer);
                    nID.Name = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRow4Cell1FieldSetTableRow3Cell2_spnCertificateInformationIssuerValue";
                    Model.CertificateInformationIssuer.NodeId = nID;
                }
            }
        }
        /// <summary>
        /// Builds row 4 under the field-set table with a label cell followed by a value cell; cells
        /// are added label first, which is the order they take in the collection.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Element()
        {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4 == null)
            {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4",
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable,
                };
                // The cells collection is created before either cell. Each cell initializer runs
                // after the row field is set, so both cells can take this row as their parent.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell1Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2);
            }
        }
        /// <summary>
        /// Label cell styled "InfoLabel Bold", holding the fixed label span as its single child.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell1Element()
        {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1 == null)
            {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell1",
                    CssClass = "InfoLabel Bold",
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4,
                };
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label span reads this cell's field as its parent, so the cell must be stored
                // before this call.
                InitializeValIdFromGenElement();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.ChildElements.Add(_spnValIdFromGen);
            }
        }
        /// <summary>
        /// Creates the fixed label span. A single StringValueWrapper instance is shared by
        /// HelpText, Title and Text, so all three show the same words. The constructor receives a
        /// dotted key string, unlike the null passed when the other elements are created.
        /// </summary>
        public virtual void InitializeValIdFromGenElement()
        {
            if (_spnValIdFromGen == null)
            {
                StringValueWrapper valIdFromText = new StringValueWrapper("ValId from:");
                _spnValIdFromGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnValIdFromGen")
                {
                    Controller = this,
                    Id = "spnValIdFromGen",
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1,
                    HelpText = valIdFromText,
                    Title = valIdFromText,
                    Text = valIdFromText,
                };
                // This is the same sentence-values step the value spans use; it writes the
                // attribute only when Text is a StringFormatValueWrapper.
                if (_spnValIdFromGen.Text is StringFormatValueWrapper)
                {
                    var objects = new List<object>();
                    StringFormatValueWrapper strFormatVW = (_spnValIdFromGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapperElement in strFormatVW.Values)
                    {
                        objects.Add(new { Name = string.Empty, Value = wrapperElement.HasValue ? wrapperElement.Value : string.Empty });
                    }
                    _spnValIdFromGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
            }
        }
        /// <summary>
        /// Value cell for row 4, built like the row 3 issuer cell: InfoField style, a two-column
        /// span, and one bound span child.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2Element()
        {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2 == null)
            {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell2",
                    CssClass = "InfoField",
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4,
                    ColumnSpan = new IntValueWrapper(2),
                };
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value span is built after the cell field is assigned, so it can take this
                // cell as its ParentElement.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2CertificateInformationValIdFromValueElement();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue);
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Builds the span bound to Model.CertificateInformationValIdFrom in the same steps as the
        /// issuer span: a deferred ValueNode, Text set only when the value is present, sentence
        /// values for a format wrapper, and a NodeId on an enabled, non-null model node.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2CertificateInformationValIdFromValueElement()
        {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue == null)
            {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell2_spnCertificateInformationValIdFromValue",
                    ValueNode = () => Model.CertificateInformationValIdFrom,
                    ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2,
                    Text = Model.CertificateInformationValIdFrom.HasValue ? Model.CertificateInformationValIdFrom : null,
                };
                if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Text is StringFormatValueWrapper)
                {
                    var objects = new List<object>();
                    StringFormatValueWrapper strFormatVW = (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapperElement in strFormatVW.Values)
                    {
                        objects.Add(new { Name = string.Empty, Value = wrapperElement.HasValue ? wrapperElement.Value : string.Empty });
                    }
                    _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
                // The NodeId name is the same string as this span's Id, so a change to one should
                // be matched in the other to keep the model node tied to this element.
                if (!ReferenceEquals(Model.CertificateInformationValIdFrom, null) && Model.CertificateInformationValIdFrom.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nID = new MVCViewElementNodeIdentifier(Model.CertificateInformationValIdFrom);
                    nID.Name = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell2_spnCertificateInformationValIdFromValue";
                    Model.CertificateInformationValIdFrom.NodeId = nID;
                }
            }
        }
    }
}
