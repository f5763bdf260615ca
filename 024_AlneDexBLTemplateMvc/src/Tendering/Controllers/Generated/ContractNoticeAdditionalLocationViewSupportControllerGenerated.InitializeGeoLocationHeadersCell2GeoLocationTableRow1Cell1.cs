/*
 * Builds, one element at a time, part of a view-element tree for a geographic location table on
 * the controller. Row 1 gets header cells with the labels "Degrees (º)", "Minutes (')" and
 * "Seconds ('')", plus an empty fourth cell. Row 2 gets a cell with a "Latitude:" label and a cell
 * that holds the element built by InitializeLatitudeDegressGenElement. Each initializer runs only
 * while its backing field is null. It creates the element, sets Controller, Id and ParentElement,
 * stores the element in the field, then builds and attaches any children. Parents are looked up
 * from the fields, so a parent's initializer must store its element before a child's initializer
 * runs.
 */
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewData;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds the first header cell of row 1 and its degrees label. The null check makes a
        /// repeat call do nothing, so the cell is never rebuilt and the label is never added twice.
        /// ParentElement is read from the row-1 field as it stands at call time, so the row must be
        /// stored before this runs or the cell gets whatever that field holds then.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell1Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1 == null))
            {
                // mvcControllerBase is only another reference to this, so assigning through it
                // sets the same field that the later lines read through this.
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcViewElement.Controller = this;
                // The Id joins the names of every ancestor from the outer table down to this cell
                // with underscores: tblContentTable, trGeoLocationHeaders, tdCell2,
                // tblGeoLocationTable, trRow1, then tdCell1. The sibling cells differ only in the
                // last part.
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell1";
                mvcViewElement.CssClass = "LocationTableHeader";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1;
                // The field is stored before the label is built because
                // InitializeDegreesGenElement reads this field as the label's ParentElement. If
                // the two steps swapped, the label's parent would be the old field value (null on
                // first build).
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1 = mvcViewElement;
                // A new, empty child collection is needed before the Add below, since this method
                // creates the cell itself and sets nothing else on ChildElements.
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The Add on the next line reads _lblDegreesGen, which this call fills. Calling it
                // first makes the label exist before it is attached. If the label was already
                // built, the call does nothing and the existing label is attached.
                this.InitializeDegreesGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1.ChildElements.Add(this._lblDegreesGen);
            }
        }
        
        /// <summary>
        /// Creates the degrees header label once and caches it in _lblDegreesGen. Its parent is
        /// taken from the row-1 cell-1 field, so it is meant to be called from that cell's
        /// initializer after the cell is stored.
        /// </summary>
        public virtual void InitializeDegreesGenElement()
        {
            if ((this._lblDegreesGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Degrees (º)");
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                // The constructor argument is a dotted key made of the business line, the view
                // name and this label's Id "lblDegreesGen". The sibling labels follow the same
                // pattern with their own Ids.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblDegreesGen");
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "lblDegreesGen";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1;
                mvcViewElement.HelpText = helpText;
                mvcViewElement.Title = helpText;
                mvcViewElement.Text = helpText;
                // Stored before the check below, which reads the label back through the field
                // rather than the local.
                mvcControllerBase._lblDegreesGen = mvcViewElement;
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns each
                // entry of Values into an object with an empty Usage and a Value. An entry without
                // a value becomes an empty string. For example, Values of ("5", no value) gives
                // [{Usage:"", Value:"5"}, {Usage:"", Value:""}].
                if ((this._lblDegreesGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> listTemp = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatProvider = (this._lblDegreesGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var valueItem in formatProvider.Values)
                    {
                        listTemp.Add(new
                        {
                            Usage = string.Empty,
                            Value = (valueItem.HasValue ? valueItem.Value : string.Empty)
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored in
                    // the label's "data-sentencevalues" attribute. It keeps the same order as
                    // Values, and an empty Values gives an empty list.
                    this._lblDegreesGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listTemp);
                }
            }
        }
        
        /// <summary>
        /// Builds the second header cell of row 1 in the same way as the first, with the same
        /// "LocationTableHeader" class. Its single child is the minutes label. It also depends on
        /// the row-1 field already being stored.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell2Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell2";
                mvcViewElement.CssClass = "LocationTableHeader";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1;
                // Stored before InitializeMinutesGenElement runs, because that method takes this
                // field as the label's parent.
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2 = mvcViewElement;
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The minutes label must be built before the Add, which reads _lblMinutesGen.
                this.InitializeMinutesGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2.ChildElements.Add(this._lblMinutesGen);
            }
        }
        
        /// <summary>
        /// Creates the minutes header label once, with the text "Minutes (')" used for HelpText,
        /// Title and Text. It follows the same steps as the degrees label, including the
        /// data-sentencevalues step that runs only for a StringFormatValueWrapper text.
        /// </summary>
        public virtual void InitializeMinutesGenElement()
        {
            if ((this._lblMinutesGen == null))
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Minutes (\')");
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblMinutesGen");
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "lblMinutesGen";
                // The parent comes from the row-1 cell-2 field, so the cell must be stored first.
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2;
                mvcViewElement.HelpText = helpText;
                mvcViewElement.Title = helpText;
                mvcViewElement.Text = helpText;
                mvcControllerBase._lblMinutesGen = mvcViewElement;
                // Reads the label back through the field stored just above. When Text is a
                // StringFormatValueWrapper, each value without a value is written as an empty
                // string in the JSON list.
                if ((this._lblMinutesGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> listTemp = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatProvider = (this._lblMinutesGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var valueItem in formatProvider.Values)
                    {
                        listTemp.Add(new
                        {
                            Usage = string.Empty,
                            Value = (valueItem.HasValue ? valueItem.Value : string.Empty)
                        });
                    }
                    this._lblMinutesGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listTemp);
                }
            }
        }
        
        /// <summary>
        /// Builds the third header cell of row 1, which holds the seconds label. As with the other
        /// header cells, a non-null field makes the call a no-op.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell3Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell3";
                mvcViewElement.CssClass = "LocationTableHeader";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1;
                // The field must be set before InitializeSecondsGenElement, which uses it as the
                // label's ParentElement.
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3 = mvcViewElement;
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The seconds label must exist before the Add reads _lblSecondsGen.
                this.InitializeSecondsGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3.ChildElements.Add(this._lblSecondsGen);
            }
        }
        
        /// <summary>
        /// Creates the seconds header label once, with the text "Seconds ('')" shared by HelpText,
        /// Title and Text. Its parent is the row-1 cell-3 field.
        /// </summary>
        public virtual void InitializeSecondsGenElement()
        {
            if ((this._lblSecondsGen == null))
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Seconds (\'\')");
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblSecondsGen");
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "lblSecondsGen";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3;
                mvcViewElement.HelpText = helpText;
                mvcViewElement.Title = helpText;
                mvcViewElement.Text = helpText;
                mvcControllerBase._lblSecondsGen = mvcViewElement;
                // When Text is a StringFormatValueWrapper, its Values are copied into a list of
                // Usage/Value pairs with an empty Usage. Entries without a value become empty
                // strings. The list is stored as JSON in the data-sentencevalues attribute.
                if ((this._lblSecondsGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> listTemp = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatProvider = (this._lblSecondsGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var valueItem in formatProvider.Values)
                    {
                        listTemp.Add(new
                        {
                            Usage = string.Empty,
                            Value = (valueItem.HasValue ? valueItem.Value : string.Empty)
                        });
                    }
                    this._lblSecondsGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listTemp);
                }
            }
        }
        
        /// <summary>
        /// Builds the fourth cell of row 1. Unlike cells 1 to 3, it sets no CssClass, assigns no
        /// ChildElements collection and adds no children. It is parented to the row-1 field like
        /// its siblings.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell4Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell4";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1;
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4 = mvcViewElement;
            }
        }
        
        /// <summary>
        /// Builds row 2 of the location table and its four cells. The row's parent is read from the
        /// tblGeoLocationTable field, so the table must be stored before this runs. A repeat call
        /// does nothing once the row field is set.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable;
                // The row is stored before any cell initializer runs, because each row-2 cell
                // reads this field as its ParentElement.
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 = mvcViewElement;
                // A fresh cell collection is needed before the Adds. The order of the Adds below
                // sets the order of the cells in it: cell 1, then 2, 3 and 4.
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initialize call comes before the Add that reads the field it fills. If a
                // cell already exists, its initializer does nothing and the existing cell is
                // added.
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell1Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1);
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell2Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2);
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell3Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3);
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell4Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4);
            }
        }
        
        /// <summary>
        /// Builds the first cell of row 2 with the class "Label". Its child is the latitude label.
        /// Its parent is the row-2 field, which
        /// InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Element stores before
        /// calling this.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell1Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell1";
                mvcViewElement.CssClass = "Label";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2;
                // Stored before InitializeLatitudeGenElement runs, since the label takes this
                // field as its parent.
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1 = mvcViewElement;
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built first so that the Add below finds _lblLatitudeGen filled.
                this.InitializeLatitudeGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1.ChildElements.Add(this._lblLatitudeGen);
            }
        }
        
        /// <summary>
        /// Creates the "Latitude:" label once and uses the same wrapper for HelpText, Title and
        /// Text. Its parent is the row-2 cell-1 field. It is built the same way as the header
        /// labels in row 1.
        /// </summary>
        public virtual void InitializeLatitudeGenElement()
        {
            if ((this._lblLatitudeGen == null))
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Latitude:");
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblLatitudeGen");
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "lblLatitudeGen";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1;
                mvcViewElement.HelpText = helpText;
                mvcViewElement.Title = helpText;
                mvcViewElement.Text = helpText;
                mvcControllerBase._lblLatitudeGen = mvcViewElement;
                // When Text is a StringFormatValueWrapper, each value becomes a Usage/Value pair.
                // Usage is always empty, and Value is empty when the entry has no value. The pairs
                // are written as JSON to data-sentencevalues.
                if ((this._lblLatitudeGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> listTemp = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatProvider = (this._lblLatitudeGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var valueItem in formatProvider.Values)
                    {
                        listTemp.Add(new
                        {
                            Usage = string.Empty,
                            Value = (valueItem.HasValue ? valueItem.Value : string.Empty)
                        });
                    }
                    this._lblLatitudeGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listTemp);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of row 2 with the class "LocationTableCell". Its parent is the
        /// row-2 field. Its single child is the element that InitializeLatitudeDegressGenElement
        /// stores in _txtLatitudeDegressGen.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell2Element()
        {
            if ((this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated mvcControllerBase = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mvcViewElement.Controller = this;
                mvcViewElement.Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell2";
                mvcViewElement.CssClass = "LocationTableCell";
                mvcViewElement.ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2;
                // The cell is stored before its child is built, so
                // InitializeLatitudeDegressGenElement can find it through the field.
                mvcControllerBase._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2 = mvcViewElement;
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This must run before the Add, which reads _txtLatitudeDegressGen. The name is
                // used exactly as declared.
                this.InitializeLatitudeDegressGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2.ChildElements.Add(this._txtLatitudeDegressGen);
            }
        }
    }
}
