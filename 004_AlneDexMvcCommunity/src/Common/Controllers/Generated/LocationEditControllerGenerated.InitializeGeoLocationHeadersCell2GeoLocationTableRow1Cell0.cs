/*
 * Builds part of a location-edit form's view-element tree: the header row of a nested geo-location
 * table (an empty leading cell, Degrees, Minutes and Seconds label cells, an empty trailing cell)
 * and the second row with the Latitude label and the latitude-degrees text box. Every initializer
 * creates its element only while its backing field is null, so repeated calls return early and
 * never add a child twice. A container initializer builds its cell, gives it a child collection,
 * calls the child's initializer and then adds the child field. A child reads its parent field when
 * it is constructed, so the parent must be created first or the child's ParentElement ends up
 * null. The text box is bound to Model.CurrentLocation, so Model must be populated before it is
 * initialized.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.CommonLib.Interfaces;
using Fenlalio.CommonLibrary.Common.CommonLib.Exceptions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Dropdown;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.QueryStringParameters;
using Fenlalio.CommonLibrary.Security.Services;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.I18n;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DTOs;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.MvcLib.Common.MVC.Expressions;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Decorators;
using Fenlalio.CommonLibrary.EnterpriseService.MetaModels;
using Fenlalio.CommonLibrary.EnterpriseService;
using Fenlalio.CommonLibrary.EnterpriseService.Security;
using Fenlalio.CommonLibrary.Security.MetaModels;
using Fenlalio.CommonLibrary.Security.MetaModels.Decorators;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization.MetaModels;
using Fenlalio.CommonLibrary.Localization.MetaModels.Decorators;
using StarterSTSLib.EnterpriseModel;
using Fenlalio.ReferenceData.Mvc.MetaModels;
using Fenlalio.Translator.Mvc.MetaModels;
using Fenlalio.CommonLibrary.Security.Services.Contracts.Proxies;
using StarterSTSLib.UserRetrieval;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tmp;
using Fenlalio.Translator.Mvc.Mvc.AngularGridRelationshipTable;
using Fenlalio.Translator.Mvc.Mvc.PropertyAccessModelForm;
using Fenlalio.Translator.Mvc.Mvc.TabHeaderFolder;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated: CommunityControllerBase<LocationEditModel>
    {
        /// <summary>
        /// Creates the header row's first cell with no CSS class and no child collection, so it
        /// holds its column position and nothing else.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell0Element()
        {
            // The null check makes the method idempotent: once the field is set, later calls do
            // nothing, even if model or perspective state has changed since.
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0==null)
            {
                // ParentElement is read from the row field at this moment, so the row field should
                // already be assigned when this runs.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell0", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1
                };
                
            }
        }
        
        /// <summary>
        /// Header cell for the Degrees column: creates the cell, then creates its label and
        /// attaches it as the cell's only child.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell1Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell1", 
                    CssClass="LocationTableHeader", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1
                };
                // The cell is created without children, so the collection is assigned here, before
                // the Add below runs.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                
                // The cell field is assigned before this call on purpose, because the label reads
                // it as its ParentElement.
                InitializeDegreesGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1.ChildElements.Add(_lblDegreesGen);
            }
        }
        
        /// <summary>
        /// Creates the Degrees caption label. The label is only created when its field is null, so
        /// a subclass override or an earlier call that already set the field is left untouched.
        /// </summary>
        public virtual void InitializeDegreesGenElement()
        {
            if (_lblDegreesGen==null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same caption.
                var sharedTitleHelpSimpleValue0=new StringValueWrapper("Degrees (º)");
                _lblDegreesGen = new MVCViewLabel("Community.Common.LocationEdit.lblDegreesGen") {
                    Controller=this, 
                    Id="lblDegreesGen", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1, 
                    HelpText=sharedTitleHelpSimpleValue0, 
                    Title=sharedTitleHelpSimpleValue0, 
                    Text=sharedTitleHelpSimpleValue0
                };
                // The sentence-values attribute is emitted only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the label gets no
                // data-sentencevalues attribute.
                if (_lblDegreesGen.Text is StringFormatValueWrapper) {
                    var decorations1 = new List<Object>();
                    var valueDifferent = _lblDegreesGen.Text as StringFormatValueWrapper;
                    foreach (var item1 in valueDifferent.Values) {
                        // Each format value becomes a {Name, Value} pair with an empty Name, and
                        // an absent value becomes an empty string. For example, values "5" and (no
                        // value) give [{Name:"",Value:"5"},{Name:"",Value:""}].
                        decorations1.Add(new { Name=string.Empty, Value=item1.HasValue ? item1.Value : string.Empty});
                    }
                    // The list is serialized through JsonHelper into an HTML attribute, and the
                    // entries keep the order of Values.
                    _lblDegreesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(decorations1);
                }
            }
            
		}
        
        /// <summary>
        /// Header cell for the Minutes column. It follows the same create, attach-collection,
        /// initialize-child, add sequence as the Degrees cell, with the same LocationTableHeader
        /// class.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell2Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell2", 
                    CssClass="LocationTableHeader", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1
                };
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMinutesGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2.ChildElements.Add(_lblMinutesGen);
            }
        }
        
        /// <summary>
        /// Creates the Minutes caption label. It shares the same format-value handling as the
        /// Degrees label.
        /// </summary>
        public virtual void InitializeMinutesGenElement()
        {
            if (_lblMinutesGen==null)
            {
                var sharedTitleHelpSimpleValue0=new StringValueWrapper("Minutes (')");
                _lblMinutesGen = new MVCViewLabel("Community.Common.LocationEdit.lblMinutesGen") {
                    Controller=this, 
                    Id="lblMinutesGen", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2, 
                    HelpText=sharedTitleHelpSimpleValue0, 
                    Title=sharedTitleHelpSimpleValue0, 
                    Text=sharedTitleHelpSimpleValue0
                };
                // The attribute is set only when Text is a StringFormatValueWrapper. Missing
                // values are written as empty strings, so the attribute always holds one entry per
                // value.
                if (_lblMinutesGen.Text is StringFormatValueWrapper) {
                    var decorations1 = new List<Object>();
                    var valueDifferent = _lblMinutesGen.Text as StringFormatValueWrapper;
                    foreach (var item1 in valueDifferent.Values) {
                        decorations1.Add(new { Name=string.Empty, Value=item1.HasValue ? item1.Value : string.Empty});
                    }
                    _lblMinutesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(decorations1);
                }
            }
            
		}
        
        /// <summary>
        /// Header cell for the Seconds column. Its child is created only after the cell field is
        /// assigned, so the label can point back at it.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell3Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell3", 
                    CssClass="LocationTableHeader", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1
                };
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSecondsGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3.ChildElements.Add(_lblSecondsGen);
            }
        }
        
        /// <summary>
        /// Creates the Seconds caption label, reusing one wrapper instance for help, title and
        /// text.
        /// </summary>
        public virtual void InitializeSecondsGenElement()
        {
            if (_lblSecondsGen==null)
            {
                var sharedTitleHelpSimpleValue0=new StringValueWrapper("Seconds ('')");
                _lblSecondsGen = new MVCViewLabel("Community.Common.LocationEdit.lblSecondsGen") {
                    Controller=this, 
                    Id="lblSecondsGen", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3, 
                    HelpText=sharedTitleHelpSimpleValue0, 
                    Title=sharedTitleHelpSimpleValue0, 
                    Text=sharedTitleHelpSimpleValue0
                };
                if (_lblSecondsGen.Text is StringFormatValueWrapper) {
                    var decorations1 = new List<Object>();
                    var valueDifferent = _lblSecondsGen.Text as StringFormatValueWrapper;
                    foreach (var item1 in valueDifferent.Values) {
                        decorations1.Add(new { Name=string.Empty, Value=item1.HasValue ? item1.Value : string.Empty});
                    }
                    _lblSecondsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(decorations1);
                }
            }
            
		}
        
        /// <summary>
        /// The trailing header cell has no class and no children. It keeps the header row at five
        /// cells.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell4Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1_tdCell4", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1
                };
                
            }
        }
        
        /// <summary>
        /// Builds the second table row, the latitude row, and fills its cell collection by calling
        /// each cell initializer before adding that cell's field.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 = new MVCViewTableRow(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable
                };
                // Cells are added in the call order below, so reordering these call-and-add pairs
                // reorders the rendered columns.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells=new MVCViewTableCellCollection();
                // Each initializer must run before its Add. Otherwise the Add would insert a null
                // field into the collection.
                InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell1Element();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1);
                InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell2Element();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2);
                InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell3Element();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3);
                InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell4Element();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4);
            }
        }
        
        /// <summary>
        /// First cell of the latitude row, styled with the Label class, which holds the Latitude
        /// caption.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell1Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell1", 
                    CssClass="Label", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2
                };
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                
                InitializeLatitudeGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1.ChildElements.Add(_lblLatitudeGen);
            }
        }
        
        /// <summary>
        /// Creates the Latitude caption label. It is parented to the latitude row's first cell, so
        /// that cell field must already be assigned.
        /// </summary>
        public virtual void InitializeLatitudeGenElement()
        {
            if (_lblLatitudeGen==null)
            {
                var sharedTitleHelpSimpleValue0=new StringValueWrapper("Latitude:");
                _lblLatitudeGen = new MVCViewLabel("Community.Common.LocationEdit.lblLatitudeGen") {
                    Controller=this, 
                    Id="lblLatitudeGen", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1, 
                    HelpText=sharedTitleHelpSimpleValue0, 
                    Title=sharedTitleHelpSimpleValue0, 
                    Text=sharedTitleHelpSimpleValue0
                };
                if (_lblLatitudeGen.Text is StringFormatValueWrapper) {
                    var decorations1 = new List<Object>();
                    var valueDifferent = _lblLatitudeGen.Text as StringFormatValueWrapper;
                    foreach (var item1 in valueDifferent.Values) {
                        decorations1.Add(new { Name=string.Empty, Value=item1.HasValue ? item1.Value : string.Empty});
                    }
                    _lblLatitudeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(decorations1);
                }
            }
            
		}
        
        /// <summary>
        /// Second cell of the latitude row, styled with the LocationTableCell class, which holds
        /// the degrees input.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Cell2Element()
        {
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2==null)
            {
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2 = new MVCViewTableCell(null) {
                    Controller=this, 
                    Id="tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow2_tdCell2", 
                    CssClass="LocationTableCell", 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2
                };
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				
				// The text box is created here, after the cell field is assigned, because its
				// ParentElement reads that field.
				InitializeLatitudeDegressGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2.ChildElements.Add(_txtLatitudeDegressGen);
            }
        }
        
        /// <summary>
        /// Creates the latitude-degrees text box bound to
        /// Model.CurrentLocation.Value.LatitudeDegrees. Model and CurrentLocation.Value are read
        /// directly while the box is built.
        /// </summary>
        public virtual void InitializeLatitudeDegressGenElement()
        {
            if (_txtLatitudeDegressGen==null)
            {
                // The help text and title share one wrapper created from an empty string, and no
                // Text is set on the text box.
                var sharedTitleHelpSimpleValue0=new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model node each time it is invoked. Value
                // is captured once here.
                _txtLatitudeDegressGen = new MVCViewTextBox("Community.Common.LocationEdit.txtLatitudeDegressGen") {
                    Controller=this, 
                    Id="txtLatitudeDegressGen", 
                    Name="txtLatitudeDegressGen", 
                    ValueNode=()=>Model.CurrentLocation.Value.LatitudeDegrees, 
                    IsEnabled=!Equals(Model.CurrentPerspective,LocationEditPerspectiveEnum.ViewLocation), 
                    ParentElement=_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2, 
                    HelpText=sharedTitleHelpSimpleValue0, 
                    Title=sharedTitleHelpSimpleValue0, 
                    Value=Model.CurrentLocation.Value.LatitudeDegrees, 
                    MaxLength=100
                };
                // The node identifier is attached only when CurrentLocation has a value,
                // LatitudeDegrees is not null and its IsEnabled compares equal to true. In every
                // other case NodeId is left as it was.
                if (Model.CurrentLocation.HasValue == true && Model.CurrentLocation.Value.LatitudeDegrees != null && Model.CurrentLocation.Value.LatitudeDegrees.IsEnabled == true) {
                    var id= new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.LatitudeDegrees);
                    // The identifier's name is set to the text box's Name, so the model node and
                    // the posted form field carry the same name.
                    id.Name = "txtLatitudeDegressGen";
                    Model.CurrentLocation.Value.LatitudeDegrees.NodeId = id;
                }
            }
            
		}
        
    }
}
