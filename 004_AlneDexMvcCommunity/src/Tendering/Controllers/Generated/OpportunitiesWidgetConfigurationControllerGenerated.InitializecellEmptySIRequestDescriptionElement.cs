/*
 * Builds part of a view element tree on demand: table rows for the request description, legal
 * framework and procedure type flags of a widget configuration. Each row holds a spacer cell, a
 * cell with a checkbox bound to a flag on the model, and a label cell with a text span. Every
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * reuse the same instance. Row initializers assign the row field first and then call the cell
 * initializers, which in turn call the checkbox or span initializers and add the result to the
 * parent's collection. ParentElement takes whatever the parent field holds at that moment, so
 * parents must be initialized before their children.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Expressions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Types;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

	using AlneDex.Mvc.Community.Tendering.Controllers;

	/// <summary> 
	/// Base class for OpportunitiesWidgetConfigurationController
	/// </summary>
	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Creates the spacer cell of the request description row, which is the first cell of that
        /// row, and parents it to the row field as it stands now.
        /// </summary>
        public virtual void InitializecellEmptySIRequestDescriptionElement()
        {
            
            if (_tdcellEmptySIRequestDescription == null) 
            {
                // The cell spans one column; ColumnSpan is set to 1 again just below, so the
                // result is the same either way.
                _tdcellEmptySIRequestDescription = new MVCViewTableCell {Controller=this, Id = "tdcellEmptySIRequestDescription", ParentElement=_trrowSIRequestDescription, ColumnSpan=new IntValueWrapper(1)};
                
                        _tdcellEmptySIRequestDescription.ColumnSpan = new IntValueWrapper(1);
            }
        }

        /// <summary>
        /// Creates the value cell and nests the checkbox inside it; the checkbox becomes the cell's
        /// only child.
        /// </summary>
        public virtual void InitializecellSIRequestDescriptionValueElement()
        {
            
            if (_tdcellSIRequestDescriptionValue == null) 
            {
                _tdcellSIRequestDescriptionValue = new MVCViewTableCell {Controller=this, Id = "tdcellSIRequestDescriptionValue", ParentElement=_trrowSIRequestDescription};
                _tdcellSIRequestDescriptionValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox initializer reads _tdcellSIRequestDescriptionValue as its parent,
                // so it must run after that field is assigned above.
                InitializechkSIRequestDescriptionValueElement();
                _tdcellSIRequestDescriptionValue.ChildElements.Add(_chkchkSIRequestDescriptionValue);
            }
        }

        /// <summary>
        /// Creates the request description checkbox and binds it to the HasSIRequestDescription
        /// node of the widget configuration. Its settings are computed once; later calls return
        /// early because the field is already set.
        /// </summary>
        public virtual void InitializechkSIRequestDescriptionValueElement()
        {
            
            if (_chkchkSIRequestDescriptionValue == null) 
            {
                var helpField = new StringValueWrapper("");
                
// The string argument is a dotted key scoped to this controller and element, separate from the Id
// and Name set below.
_chkchkSIRequestDescriptionValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSIRequestDescriptionValue");
                
                
                
            _chkchkSIRequestDescriptionValue.Controller = this;
            
            _chkchkSIRequestDescriptionValue.Id = "chkchkSIRequestDescriptionValue";
            
            _chkchkSIRequestDescriptionValue.Name = "chkchkSIRequestDescriptionValue";
            
            // The lambda is stored rather than evaluated, so the model is read each time the value
            // node is requested, not at initialization.
            _chkchkSIRequestDescriptionValue.ValueNode = () => Model.OpportunityWidgetConfig.Value.HasSIRequestDescription;
                    
            // Enabled only in the Create or Edit perspective; any other perspective leaves the
            // checkbox read-only. The flag is fixed at first initialization, because the cached
            // element is not rebuilt if the perspective changes later.
            _chkchkSIRequestDescriptionValue.IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit);
            
            _chkchkSIRequestDescriptionValue.ParentElement = _tdcellSIRequestDescriptionValue;
            
            // HelpText and Title share the same empty wrapper instance.
            _chkchkSIRequestDescriptionValue.HelpText = helpField;
            
            _chkchkSIRequestDescriptionValue.Title = helpField;
                
        
        // Only when a configuration is present, the flag node exists and the node itself is
        // enabled does the model node get linked to this checkbox. Otherwise no NodeId is
        // assigned.
        if (Model.OpportunityWidgetConfig.HasValue && !object.ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasSIRequestDescription, null)
        && Model.OpportunityWidgetConfig.Value.HasSIRequestDescription.IsEnabled)
        {
            // The identifier wraps the model node and carries the checkbox Name, tying the model
            // value back to the form field "chkchkSIRequestDescriptionValue".
            var nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSIRequestDescription);
            nodeId.Name = "chkchkSIRequestDescriptionValue";
            Model.OpportunityWidgetConfig.Value.HasSIRequestDescription.NodeId = nodeId;
        }
            }
        }

        /// <summary>
        /// Creates the label cell, the third cell of the row, and fills it with the label span.
        /// </summary>
        public virtual void InitializecellSIRequestDescriptionLabelElement()
        {
            
            if (_tdcellSIRequestDescriptionLabel == null) 
            {
                _tdcellSIRequestDescriptionLabel = new MVCViewTableCell {Controller=this, Id = "tdcellSIRequestDescriptionLabel", ParentElement=_trrowSIRequestDescription};
                _tdcellSIRequestDescriptionLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializespnSIRequestDescriptionLabelElement();
                _tdcellSIRequestDescriptionLabel.ChildElements.Add(_spnspnSIRequestDescriptionLabel);
            }
        }

        /// <summary>
        /// Creates the span that shows the row's caption. The same wrapper holding "Request
        /// Description" serves as help text, title and visible text.
        /// </summary>
        public virtual void InitializespnSIRequestDescriptionLabelElement()
        {
            
            if (_spnspnSIRequestDescriptionLabel == null) 
            {
                
            var helpField = new StringValueWrapper("Request Description");
_spnspnSIRequestDescriptionLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSIRequestDescriptionLabel");
                _spnspnSIRequestDescriptionLabel.Controller = this;
			
			_spnspnSIRequestDescriptionLabel.Id = "spnspnSIRequestDescriptionLabel";
            
            _spnspnSIRequestDescriptionLabel.ParentElement = _tdcellSIRequestDescriptionLabel;
            
            _spnspnSIRequestDescriptionLabel.HelpText = helpField;
            
            _spnspnSIRequestDescriptionLabel.Title = helpField;
            
            _spnspnSIRequestDescriptionLabel.Text = helpField;
                // The visible text is a plain StringValueWrapper here, so this branch only runs if
                // Text is a StringFormatValueWrapper. For a format wrapper, its values are exposed
                // to the page as a data attribute.
                if(_spnspnSIRequestDescriptionLabel.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var format = _spnspnSIRequestDescriptionLabel.Text as StringFormatValueWrapper;
					foreach (var value in format.Values)
					{
						// Each entry has an empty format and the value's content, with an empty
						// string when the value is missing. For example, values "A" and an empty
						// value give two entries with values "A" and "".
						valuesList.Add(new {format="", value=value.HasValue?value.Value:string.Empty});
					}
					// The list is serialized for use as an HTML attribute value and stored under
					// data-sentencevalues on the span.
					_spnspnSIRequestDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
            }
        }

        /// <summary>
        /// Builds the legal framework row under _tbltblIC3 with the showSummaryInfoClass CSS class,
        /// following the same three-cell pattern as the request description row.
        /// </summary>
        public virtual void InitializerowSILegalFrameWorkElement()
        {
            
            if (_trrowSILegalFrameWork == null) 
            {
                // The row field is assigned before the cell initializers run, so each cell picks
                // up this row as its parent.
                _trrowSILegalFrameWork = new MVCViewTableRow {Controller=this, Id = "trrowSILegalFrameWork", CssClass="showSummaryInfoClass", ParentElement=_tbltblIC3};
                _trrowSILegalFrameWork.Cells = new MVCViewTableCellCollection();
                // Cells are added in call order: spacer, then checkbox cell, then label cell.
                InitializecellEmptySILegalFrameWorkElement();
                _trrowSILegalFrameWork.Cells.Add(_tdcellEmptySILegalFrameWork);
                InitializecellSILegalFrameWorkValueElement();
                _trrowSILegalFrameWork.Cells.Add(_tdcellSILegalFrameWorkValue);
                InitializecellSILegalFrameWorkLabelElement();
                _trrowSILegalFrameWork.Cells.Add(_tdcellSILegalFrameWorkLabel);
            }
        }

        /// <summary>
        /// Spacer cell for the legal framework row, spanning one column.
        /// </summary>
        public virtual void InitializecellEmptySILegalFrameWorkElement()
        {
            
            if (_tdcellEmptySILegalFrameWork == null) 
            {
                _tdcellEmptySILegalFrameWork = new MVCViewTableCell {Controller=this, Id = "tdcellEmptySILegalFrameWork", ParentElement=_trrowSILegalFrameWork, ColumnSpan=new IntValueWrapper(1)};
                
                        _tdcellEmptySILegalFrameWork.ColumnSpan = new IntValueWrapper(1);
            }
        }

        /// <summary>
        /// Value cell for the legal framework row; the checkbox is created and then added as its
        /// only child.
        /// </summary>
        public virtual void InitializecellSILegalFrameWorkValueElement()
        {
            
            if (_tdcellSILegalFrameWorkValue == null) 
            {
                _tdcellSILegalFrameWorkValue = new MVCViewTableCell {Controller=this, Id = "tdcellSILegalFrameWorkValue", ParentElement=_trrowSILegalFrameWork};
                _tdcellSILegalFrameWorkValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializechkSILegalFrameWorkValueElement();
                _tdcellSILegalFrameWorkValue.ChildElements.Add(_chkchkSILegalFrameWorkValue);
            }
        }

        /// <summary>
        /// Checkbox for the HasSILegalFrameWork flag, with the same binding and enablement rules as
        /// the request description checkbox.
        /// </summary>
        public virtual void InitializechkSILegalFrameWorkValueElement()
        {
            
            if (_chkchkSILegalFrameWorkValue == null) 
            {
                var helpField = new StringValueWrapper("");
                
_chkchkSILegalFrameWorkValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSILegalFrameWorkValue");
                
                
                
            _chkchkSILegalFrameWorkValue.Controller = this;
            
            _chkchkSILegalFrameWorkValue.Id = "chkchkSILegalFrameWorkValue";
            
            _chkchkSILegalFrameWorkValue.Name = "chkchkSILegalFrameWorkValue";
            
            // The bound node is resolved lazily through the lambda each time it is read.
            _chkchkSILegalFrameWorkValue.ValueNode = () => Model.OpportunityWidgetConfig.Value.HasSILegalFrameWork;
                    
            // Evaluated once, from the perspective current at first initialization.
            _chkchkSILegalFrameWorkValue.IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit);
            
            _chkchkSILegalFrameWorkValue.ParentElement = _tdcellSILegalFrameWorkValue;
            
            _chkchkSILegalFrameWorkValue.HelpText = helpField;
            
            _chkchkSILegalFrameWorkValue.Title = helpField;
                
        
        // A NodeId is set only for an existing, enabled flag node on a present configuration.
        if (Model.OpportunityWidgetConfig.HasValue && !object.ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasSILegalFrameWork, null)
        && Model.OpportunityWidgetConfig.Value.HasSILegalFrameWork.IsEnabled)
        {
            var nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSILegalFrameWork);
            nodeId.Name = "chkchkSILegalFrameWorkValue";
            Model.OpportunityWidgetConfig.Value.HasSILegalFrameWork.NodeId = nodeId;
        }
            }
        }

        /// <summary>
        /// Label cell for the legal framework row, holding the caption span.
        /// </summary>
        public virtual void InitializecellSILegalFrameWorkLabelElement()
        {
            
            if (_tdcellSILegalFrameWorkLabel == null) 
            {
                _tdcellSILegalFrameWorkLabel = new MVCViewTableCell {Controller=this, Id = "tdcellSILegalFrameWorkLabel", ParentElement=_trrowSILegalFrameWork};
                _tdcellSILegalFrameWorkLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializespnSILegalFrameWorkLabelElement();
                _tdcellSILegalFrameWorkLabel.ChildElements.Add(_spnspnSILegalFrameWorkLabel);
            }
        }

        /// <summary>
        /// The caption span shows "Legal FrameWork" as its text, title and help text through one
        /// shared wrapper.
        /// </summary>
        public virtual void InitializespnSILegalFrameWorkLabelElement()
        {
            
            if (_spnspnSILegalFrameWorkLabel == null) 
            {
                
            var helpField = new StringValueWrapper("Legal FrameWork");
_spnspnSILegalFrameWorkLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSILegalFrameWorkLabel");
                _spnspnSILegalFrameWorkLabel.Controller = this;
			
			_spnspnSILegalFrameWorkLabel.Id = "spnspnSILegalFrameWorkLabel";
            
            _spnspnSILegalFrameWorkLabel.ParentElement = _tdcellSILegalFrameWorkLabel;
            
            _spnspnSILegalFrameWorkLabel.HelpText = helpField;
            
            _spnspnSILegalFrameWorkLabel.Title = helpField;
            
            _spnspnSILegalFrameWorkLabel.Text = helpField;
                // Same format-value handling as the request description label: for a format
                // wrapper, values go to data-sentencevalues, with missing values as empty strings.
                if(_spnspnSILegalFrameWorkLabel.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var format = _spnspnSILegalFrameWorkLabel.Text as StringFormatValueWrapper;
					foreach (var value in format.Values)
					{
						valuesList.Add(new {format="", value=value.HasValue?value.Value:string.Empty});
					}
					_spnspnSILegalFrameWorkLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
            }
        }

        /// <summary>
        /// Starts the procedure type row under _tbltblIC3, built the same way as the other summary
        /// info rows.
        /// </summary>
        public virtual void InitializerowSIProcedureTypeElement()
        {
            
            if (_trrowSIProcedureType == null) 
            {
                // Assigned before its cells are built, so they parent to this row.
                _trrowSIProcedureType = new MVCViewTableRow {Controller=this, Id = "trrowSIProcedureType", CssClass="showSummaryInfoClass", ParentElement=_tbltblIC3};
                _trrowSIProcedureType.Cells = new MVCViewTableCellCollection();
                InitializecellEmptySIProcedureTypeElement();
                _trrowSIProcedureType.Cells.Add(_tdcellEmptySIProcedureType);
                InitializecellSIProcedureTypeValueElement();
                _trrowSIProcedureType.Cells.Add(_tdcellSIProcedureTypeValue);
                InitializecellSIProcedureTypeLabelElement();
                _trrowSIProcedureType.Cells.Add(_tdcellSIProcedureTypeLabel);
            }
        }

        /// <summary>
        /// Spacer cell for the procedure type row, one column wide.
        /// </summary>
        public virtual void InitializecellEmptySIProcedureTypeElement()
        {
            
            if (_tdcellEmptySIProcedureType == null) 
            {
                _tdcellEmptySIProcedureType = new MVCViewTableCell {Controller=this, Id = "tdcellEmptySIProcedureType", ParentElement=_trrowSIProcedureType, ColumnSpan=new IntValueWrapper(1)};
                
                        _tdcellEmptySIProcedureType.ColumnSpan = new IntValueWrapper(1);
            }
        }

        /// <summary>
        /// Value cell for the procedure type row; it holds the procedure type checkbox once that
        /// initializer has run.
        /// </summary>
        public virtual void InitializecellSIProcedureTypeValueElement()
        {
            
            if (_tdcellSIProcedureTypeValue == null) 
            {
                _tdcellSIProcedureTypeValue = new MVCViewTableCell {Controller=this, Id = "tdcellSIProcedureTypeValue", ParentElement=_trrowSIProcedureType};
                _tdcellSIProcedureTypeValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must follow the cell assignment above so that the checkbox can read this cell as
                // its parent.
                InitializechkSIProcedureTypeValueElement();
                _tdcellSIProcedureTypeValue.ChildElements.Add(_chkchkSIProcedureTypeValue);
            }
        }
    }
}
