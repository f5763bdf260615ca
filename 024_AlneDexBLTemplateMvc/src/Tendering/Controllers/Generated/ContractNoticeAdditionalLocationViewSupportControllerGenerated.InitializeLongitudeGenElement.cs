/*
 * Builds, on demand, part of a view element tree for editing an additional location: a longitude
 * label, three table cells that each hold one text box bound to the degrees, minutes and seconds
 * of the current location's longitude, and an empty validation cell. Each Initialize method
 * creates its element only while the backing field is still null, so later calls reuse the first
 * instance. Each cell initializer assigns its own field before calling the text box initializer,
 * because the text box reads that field as its parent. Parent fields such as the row, the headers
 * row and cell 1 are read at creation time, so they must be initialized first or ParentElement
 * stays null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///     Support controller for the ContractNoticeAdditionalLocationView
    ///     Business line: Tendering
    /// </summary>
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Initiializes the _lblLongitudeGen element
        /// </summary>
        public virtual void InitializeLongitudeGenElement()
        {            
            // The null guard makes the method idempotent: a second call keeps the existing label
            // and does not rebuild its attributes.
            if (_lblLongitudeGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Longitude:" string.
                StringValueWrapper labelText = new StringValueWrapper("Longitude:");                                                              
                // The parent is whatever the row 3 cell 1 field holds at this moment, so that cell
                // has to be initialized before this label.
                _lblLongitudeGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblLongitudeGen")
                    {
                        Controller = this,
                        Id = "lblLongitudeGen",                        
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1,
                        HelpText = labelText,
                        Title = labelText,
                        Text = labelText
                    };


                // The sentence-values attribute is only produced when Text holds a
                // StringFormatValueWrapper; for any other wrapper type the label gets no extra
                // attribute.
                if (_lblLongitudeGen.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var textWrappers = _lblLongitudeGen.Text as StringFormatValueWrapper;
                    foreach (var wrapper in textWrappers.Values) 
                    {
                        // Each wrapped value becomes one entry with an empty Key, and a wrapper
                        // without a value becomes an empty string, so the list keeps one entry per
                        // value in the same order. For example, values "12" and a missing one give
                        // [{Key:"",Value:"12"},{Key:"",Value:""}].
                        list.Add(new { Key = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty) });
                    }

                    // The list is serialized with a helper meant for HTML attributes and stored
                    // under data-sentencevalues on the label's attribute collection.
                    _lblLongitudeGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }

        /// <summary>
        /// Initiializes the _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 element
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell2Element()
        {                      
            // Nothing is rebuilt when the cell already exists, including its child collection and
            // the degrees text box.
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 == null)
            {                
                // The cell's parent is the current value of the row 3 field, so the row must exist
                // before this call.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell2",
                        CssClass = "LocationTableCell",
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3
                    };       
                // A fresh collection is created here, so the degrees text box added below is the
                // cell's only child.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This call must come after the cell field is assigned above, because the text
                // box's ParentElement reads that field. The call also guarantees that the field
                // added on the next line is no longer null.
                InitializeLongitudeDegressGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2.ChildElements.Add(_txtLongitudeDegressGen);
              
            }
        }


        /// <summary>
        /// Initiializes the _txtLongitudeDegressGen element
        /// </summary>
        public virtual void InitializeLongitudeDegressGenElement()
        {            
            // Creation happens only once; the Value and IsEnabled captured below are not refreshed
            // by later calls.
            if (_txtLongitudeDegressGen == null)
            {
                // One empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyExpression = new StringValueWrapper(@"");                                                       
                // ValueNode is a delegate that reads Model.CurrentLocation each time it is called,
                // while Value is read only once at creation. IsEnabled is also fixed here: it is
                // false only when the view's perspective equals ViewLocation, and true for every
                // other perspective.
                _txtLongitudeDegressGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.txtLongitudeDegressGen")
                    {
                        Controller = this,
                        Id = "txtLongitudeDegressGen",
                        Name = @"txtLongitudeDegressGen", //only for having relevant value in nodeid
                        ValueNode = delegate { return Model.CurrentLocation.Value.LongitudeDegrees; },
                        IsEnabled = (!Equals(Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Models.ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation)),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2, 
                        HelpText = emptyExpression,
                        Title = emptyExpression,
                        Value = Model.CurrentLocation.Value.LongitudeDegrees,
                        MaxLength = 100
                    };      
                
                // The conditions short-circuit left to right, so IsEnabled is read only on a
                // non-null degrees node. A node identifier is attached only when a location is
                // present and its degrees node is enabled.
                if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.LongitudeDegrees != null && Model.CurrentLocation.Value.LongitudeDegrees.IsEnabled) 
                {                    
                    // The identifier is built from the model's degrees node and gets the same Name
                    // as the text box. This ties that node to this field.
                    var txtLongitudeDegressGenIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.LongitudeDegrees);
                    txtLongitudeDegressGenIdentifier.Name = @"txtLongitudeDegressGen";                 
                   
                    // The identifier is written back onto the model node itself, so the node
                    // carries it after this method returns.
                    Model.CurrentLocation.Value.LongitudeDegrees.NodeId = txtLongitudeDegressGenIdentifier;
                }
            }
        }

        /// <summary>
        /// Initiializes the _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 element
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell3Element()
        {                      
            // Same once-only pattern as cell 2. Cell 3 of row 3 holds the minutes text box.
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 == null)
            {                
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell3",
                        CssClass = "LocationTableCell",
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3
                    };       
                // A new collection is created so the minutes text box is the only child.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This call comes after the cell field is set, because the minutes text box uses
                // that field as its ParentElement.
                InitializeLongitudeMinutesGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3.ChildElements.Add(_txtLongitudeMinutesGen);
              
            }
        }


        /// <summary>
        /// Initiializes the _txtLongitudeMinutesGen element
        /// </summary>
        public virtual void InitializeLongitudeMinutesGenElement()
        {            
            // Built once; the minutes Value and IsEnabled are captured from the model at this
            // point.
            if (_txtLongitudeMinutesGen == null)
            {
                StringValueWrapper emptyExpression = new StringValueWrapper(@"");                                                       
                // As with degrees, ValueNode re-reads the minutes node on each call, and editing
                // is disabled only in the ViewLocation perspective.
                _txtLongitudeMinutesGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.txtLongitudeMinutesGen")
                    {
                        Controller = this,
                        Id = "txtLongitudeMinutesGen",
                        Name = @"txtLongitudeMinutesGen", //only for having relevant value in nodeid
                        ValueNode = delegate { return Model.CurrentLocation.Value.LongitudeMinutes; },
                        IsEnabled = (!Equals(Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Models.ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation)),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3, 
                        HelpText = emptyExpression,
                        Title = emptyExpression,
                        Value = Model.CurrentLocation.Value.LongitudeMinutes,
                        MaxLength = 100
                    };      
                
                // The NodeId is assigned only for a present location with a non-null, enabled
                // minutes node; otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.LongitudeMinutes != null && Model.CurrentLocation.Value.LongitudeMinutes.IsEnabled) 
                {                    
                    // The identifier's Name matches the minutes text box Name, linking the model
                    // node to this field.
                    var txtLongitudeMinutesGenIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.LongitudeMinutes);
                    txtLongitudeMinutesGenIdentifier.Name = @"txtLongitudeMinutesGen";                 
                   
                    Model.CurrentLocation.Value.LongitudeMinutes.NodeId = txtLongitudeMinutesGenIdentifier;
                }
            }
        }

        /// <summary>
        /// Initiializes the _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 element
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell4Element()
        {                      
            // Cell 4 of row 3 follows the same pattern and holds the seconds text box.
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 == null)
            {                
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell4",
                        CssClass = "LocationTableCell",
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3
                    };       
                // A fresh child collection is created, holding only the seconds text box.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The seconds text box reads this cell field as its parent, so the cell must be
                // assigned before this call.
                InitializeLongitudeSecondsGenElement();
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4.ChildElements.Add(_txtLongitudeSecondsGen);
              
            }
        }


        /// <summary>
        /// Initiializes the _txtLongitudeSecondsGen element
        /// </summary>
        public virtual void InitializeLongitudeSecondsGenElement()
        {            
            // Once created, the seconds text box is reused as-is, so later changes to the
            // perspective do not update its IsEnabled.
            if (_txtLongitudeSecondsGen == null)
            {
                StringValueWrapper emptyExpression = new StringValueWrapper(@"");                                                       
                // Value is a one-time read of the seconds node, while the ValueNode delegate reads
                // it again on every call.
                _txtLongitudeSecondsGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.txtLongitudeSecondsGen")
                    {
                        Controller = this,
                        Id = "txtLongitudeSecondsGen",
                        Name = @"txtLongitudeSecondsGen", //only for having relevant value in nodeid
                        ValueNode = delegate { return Model.CurrentLocation.Value.LongitudeSeconds; },
                        IsEnabled = (!Equals(Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Models.ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation)),
                        ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4, 
                        HelpText = emptyExpression,
                        Title = emptyExpression,
                        Value = Model.CurrentLocation.Value.LongitudeSeconds,
                        MaxLength = 100
                    };      
                
                // The seconds node gets an identifier only when the location exists and the node
                // is non-null and enabled.
                if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.LongitudeSeconds != null && Model.CurrentLocation.Value.LongitudeSeconds.IsEnabled) 
                {                    
                    var txtLongitudeSecondsGenIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.LongitudeSeconds);
                    txtLongitudeSecondsGenIdentifier.Name = @"txtLongitudeSecondsGen";                 
                   
                    // The identifier, named like the seconds text box, is stored on the model
                    // node.
                    Model.CurrentLocation.Value.LongitudeSeconds.NodeId = txtLongitudeSecondsGenIdentifier;
                }
            }
        }

        /// <summary>
        /// Initiializes the _tblContentTableTrGeoLocationHeadersTdCell3 element
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell3Element()
        {                      
            // The validation cell gets no child collection and no children here, so it is created
            // empty under the headers row.
            if (_tblContentTableTrGeoLocationHeadersTdCell3 == null)
            {                
                _tblContentTableTrGeoLocationHeadersTdCell3 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblContentTable_trGeoLocationHeaders_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _tblContentTableTrGeoLocationHeaders
                    };            
            }
        }

    }
}
