/*
 * Lazily builds one part of the location edit view's element tree: row 3 of the nested
 * geo-location table, and the last two cells of row 2. Each Initialize method first checks its
 * backing field for null, creates the element pointing at an already assigned parent field, gives
 * it a child collection, calls the initializer for its child and then adds that child. The text
 * boxes bind to fields of Model.CurrentLocation.Value and are disabled only in the ViewLocation
 * perspective. When a model field is present and enabled, its node is tagged with an identifier
 * that carries the text box name. A parent initializer must assign its own field before calling a
 * child initializer, because each child reads that field as its ParentElement when it is
 * constructed.
 */
using System.Web;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Configuration.Server;
using Fenlalio.CommonLibrary.Common.Configuration.Server.Community;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Archive.Services.Contracts.Request;
using AlneDex.Archive.Services.Contracts.Response;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Create = AlneDex.Services.Community.Contracts.Response.GeoLocation.CreateNomenclature;
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.LocationEditModel>
    {
        #region Designer generated code

        #region Controls initialization
        /// <summary>
        /// Builds cell 3 of row 2, which holds the latitude minutes text box. ParentElement reads
        /// the row 2 field at construction, so that field must already be set or the cell gets a
        /// null parent. The null guard makes a repeat call do nothing, so the text box is never
        /// added to ChildElements a second time.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell3Element()
        {
            if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3 == null)
            {
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell3", CssClass = "LocationTableCell", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 };
                // The collection is created before the child initializer runs, so the Add below
                // always has a target. The child initializer is itself null-guarded, so if the
                // text box was already built, that existing instance is the one added here.
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeLatitudeMinutesGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3.ChildElements.Add(_txtLatitudeMinutesGen);
            }
        }
        public virtual void InitializeLatitudeMinutesGenElement()
        {
            if (this._txtLatitudeMinutesGen == null)
            {
                #region Help Texts

                // An empty help text, and the title on the next step reuses this same wrapper
                // instance rather than a copy.
                StringValueWrapper _txtLatitudeMinutesGen_HelpText = new StringValueWrapper("");

                #endregion

                #region Titles

                StringValueWrapper _txtLatitudeMinutesGen_Title = _txtLatitudeMinutesGen_HelpText;

                #endregion

                // ValueNode is a lambda, so it reads the model again each time it is invoked,
                // while Value is read once, here. IsEnabled is also fixed here: it is false only
                // when CurrentPerspective equals ViewLocation, and any other perspective gives an
                // editable box. Because the field guard prevents a rebuild, a later change of
                // perspective does not change this box. MaxLength is 100 characters.
                this._txtLatitudeMinutesGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Common.LocationEdit.txtLatitudeMinutesGen") { Controller = this, Id = "txtLatitudeMinutesGen", Name = "txtLatitudeMinutesGen", ValueNode = () => this.Model.CurrentLocation.Value.LatitudeMinutes, IsEnabled = !Equals(this.Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation), ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3, HelpText = _txtLatitudeMinutesGen_HelpText, Title = _txtLatitudeMinutesGen_Title, Value = this.Model.CurrentLocation.Value.LatitudeMinutes, MaxLength = 100 };
                // The node identifier is attached only when a location is present, its
                // LatitudeMinutes node is non-null and that node's IsEnabled is true. In every
                // other case the node keeps whatever NodeId it already had.
                if (this.Model.CurrentLocation.HasValue && this.Model.CurrentLocation.Value.LatitudeMinutes != null && this.Model.CurrentLocation.Value.LatitudeMinutes.IsEnabled)
                {
                    // The identifier wraps the model node and carries the same Name as the text
                    // box, "txtLatitudeMinutesGen".
                    MVCViewElementNodeIdentifier _txtLatitudeMinutesGenTmpNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.LatitudeMinutes) { Name = "txtLatitudeMinutesGen" };
                    this.Model.CurrentLocation.Value.LatitudeMinutes.NodeId = _txtLatitudeMinutesGenTmpNodeId;
                }
             }
        }
        /// <summary>
        /// Builds cell 4 of row 2 for the latitude seconds box, following the same order as cell 3:
        /// assign the cell, create its collection, initialize the child, then add it.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell4Element()
        {
            if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4 == null)
            {
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell4", CssClass = "LocationTableCell", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 };
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeLatitudeSecondsGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4.ChildElements.Add(_txtLatitudeSecondsGen);
            }
        }
        public virtual void InitializeLatitudeSecondsGenElement()
        {
            if (this._txtLatitudeSecondsGen == null)
            {
                #region Help Texts

                StringValueWrapper _txtLatitudeSecondsGen_HelpText = new StringValueWrapper("");

                #endregion

                #region Titles

                StringValueWrapper _txtLatitudeSecondsGen_Title = _txtLatitudeSecondsGen_HelpText;

                #endregion

                // Same binding rules as the minutes box, but against LatitudeSeconds: the Value is
                // captured now, ValueNode is read lazily, and the box is disabled only in
                // ViewLocation.
                this._txtLatitudeSecondsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Common.LocationEdit.txtLatitudeSecondsGen") { Controller = this, Id = "txtLatitudeSecondsGen", Name = "txtLatitudeSecondsGen", ValueNode = () => this.Model.CurrentLocation.Value.LatitudeSeconds, IsEnabled = !Equals(this.Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation), ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4, HelpText = _txtLatitudeSecondsGen_HelpText, Title = _txtLatitudeSecondsGen_Title, Value = this.Model.CurrentLocation.Value.LatitudeSeconds, MaxLength = 100 };
                // Tags LatitudeSeconds with the identifier named "txtLatitudeSecondsGen" only when
                // the location exists and the node is non-null and enabled.
                if (this.Model.CurrentLocation.HasValue && this.Model.CurrentLocation.Value.LatitudeSeconds != null && this.Model.CurrentLocation.Value.LatitudeSeconds.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txtLatitudeSecondsGenTmpNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.LatitudeSeconds) { Name = "txtLatitudeSecondsGen" };
                    this.Model.CurrentLocation.Value.LatitudeSeconds.NodeId = _txtLatitudeSecondsGenTmpNodeId;
                }
             }
        }
        /// <summary>
        /// Builds row 3 under the geo-location table. Its four cells are created and added one at a
        /// time, so Cells holds them in the order 1, 2, 3, 4. Each cell initializer reads this
        /// row's field as its parent, which is why the field is assigned before the first cell is
        /// built.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Element()
        {
            if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 == null)
            {
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable };
                // Cells must exist before the first Add. Calling this method a second time leaves
                // the collection as it is, because of the null guard.
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell1Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1);
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell2Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2);
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell3Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3);
                this.InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell4Element();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3.Cells.Add(this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4);
            }
        }
        /// <summary>
        /// Cell 1 of row 3 uses CssClass "Label", unlike the value cells, which use
        /// "LocationTableCell". It holds the longitude label.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell1Element()
        {
            if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1 == null)
            {
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 };
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeLongitudeGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1.ChildElements.Add(_lblLongitudeGen);
            }
        }
        /// <summary>
        /// Builds the longitude label. It has no model binding, so it is the same for every
        /// perspective and location.
        /// </summary>
        public virtual void InitializeLongitudeGenElement()
        {
            if (this._lblLongitudeGen == null)
            {
                #region Help Texts

                // One wrapper holding "Longitude:" serves as the help text, the title and the
                // text, so all three refer to the same object.
                StringValueWrapper _lblLongitudeGen_HelpText = new StringValueWrapper("Longitude:");

                #endregion

                #region Titles

                StringValueWrapper _lblLongitudeGen_Title = _lblLongitudeGen_HelpText;

                #endregion

                #region Text 

                StringValueWrapper _lblLongitudeGen_Text = _lblLongitudeGen_HelpText;
                #endregion

                this._lblLongitudeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.LocationEdit.lblLongitudeGen") { Controller = this, Id = "lblLongitudeGen", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1, HelpText = _lblLongitudeGen_HelpText, Title = _lblLongitudeGen_Title, Text = _lblLongitudeGen_Text };
                // Runs only when the label's Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty name, and its value, or an empty string when it
                // has none.
                if (_lblLongitudeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValues = _lblLongitudeGen.Text as StringFormatValueWrapper;

                    // Entries keep the order of Values. For example, one value set to "5" and one
                    // with no value give [{name:"",value:"5"},{name:"",value:""}].
                    foreach (var value in stringFormatValues.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper for use as an HTML attribute and stored
                    // as data-sentencevalues on the label. Re-running this line would overwrite
                    // the attribute, but the null guard prevents a re-run.
                    this._lblLongitudeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Cell 2 of row 3 holds the longitude degrees text box, using the same create, collection,
        /// child and add order as the other value cells.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell2Element()
        {
            if (this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 == null)
            {
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell2", CssClass = "LocationTableCell", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 };
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeLongitudeDegressGenElement();
                this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2.ChildElements.Add(_txtLongitudeDegressGen);
            }
        }
        /// <summary>
        /// Builds the longitude degrees box. Its Id, Name and resource key keep the "Degress"
        /// spelling, so any other code that looks the element up by that text must match it
        /// exactly.
        /// </summary>
        public virtual void InitializeLongitudeDegressGenElement()
        {
            if (this._txtLongitudeDegressGen == null)
            {
                #region Help Texts

                StringValueWrapper _txtLongitudeDegressGen_HelpText = new StringValueWrapper("");

                #endregion

                #region Titles

                StringValueWrapper _txtLongitudeDegressGen_Title = _txtLongitudeDegressGen_HelpText;

                #endregion

                // Binds to LongitudeDegrees: the Value is captured at construction, ValueNode is
                // read lazily, MaxLength is 100 characters, and the box is editable in every
                // perspective except ViewLocation.
                this._txtLongitudeDegressGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Common.LocationEdit.txtLongitudeDegressGen") { Controller = this, Id = "txtLongitudeDegressGen", Name = "txtLongitudeDegressGen", ValueNode = () => this.Model.CurrentLocation.Value.LongitudeDegrees, IsEnabled = !Equals(this.Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation), ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2, HelpText = _txtLongitudeDegressGen_HelpText, Title = _txtLongitudeDegressGen_Title, Value = this.Model.CurrentLocation.Value.LongitudeDegrees, MaxLength = 100 };
                // The identifier named "txtLongitudeDegressGen" is attached only when the location
                // exists and LongitudeDegrees is non-null and enabled. Otherwise the node is left
                // untouched.
                if (this.Model.CurrentLocation.HasValue && this.Model.CurrentLocation.Value.LongitudeDegrees != null && this.Model.CurrentLocation.Value.LongitudeDegrees.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txtLongitudeDegressGenTmpNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentLocation.Value.LongitudeDegrees) { Name = "txtLongitudeDegressGen" };
                    this.Model.CurrentLocation.Value.LongitudeDegrees.NodeId = _txtLongitudeDegressGenTmpNodeId;
                }
             }
        }
        #endregion

        #endregion
    }
}
