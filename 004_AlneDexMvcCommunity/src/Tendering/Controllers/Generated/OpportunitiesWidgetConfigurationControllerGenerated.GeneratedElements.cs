/*
 * Builds, on first request, part of a view-element tree for the opportunities widget configuration
 * form. It covers table rows, their cells, checkboxes bound to flags on the model's widget
 * configuration, and the label spans beside them. Each Initialize method creates its element only
 * while the backing field is still null and stores it in that field. Container methods then call
 * the initializers of their children and add the results, so a repeat call reuses the element
 * already built. Children read their parent from a field at construction, so a parent is assigned
 * to its field before any child initializer runs.
 */
#pragma warning disable 456
#pragma warning disable 439

using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.CertificateValidator.Client;
using Fenlalio.Receiver.Services.Contracts;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region Generated Elements

        #pragma warning disable 108
        
        #region Element Fields


        #endregion

        #region chkContractLocationCountryFlagValue Initialization
        /// <summary>
        /// Creates the checkbox for the contract location country flag and links it to the model
        /// value it shows.
        /// </summary>
        public virtual void InitializechkContractLocationCountryFlagValueElement()
        {
        
            // A non-null field means the checkbox already exists, so a repeat call changes nothing
            // and keeps the first instance and its settings.
            if (_chkchkContractLocationCountryFlagValue == null)
            {
			
                // One wrapper instance serves as both help text and title, so both properties
                // point at the same text object.
                var helpTextWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so the model is read when the element asks for its value,
				// not here. IsEnabled, by contrast, is computed once now: the box is editable only
				// in the Create or Edit perspective, and a later perspective change does not
				// update it. ParentElement takes whatever the value-cell field holds at this
				// moment.
				var chkchkContractLocationCountryFlagValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkContractLocationCountryFlagValue")
				  {
				    Controller = this,
                    Id = "chkchkContractLocationCountryFlagValue",
                    Name = "chkchkContractLocationCountryFlagValue",
				    ValueNode = () => this.Model.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag ,
                    IsEnabled =  Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
                    ParentElement=_tdcellContractLocationCountryFlagValue,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
				  };
				// Stored before the node-id step so the field is set even if that step is skipped.
				_chkchkContractLocationCountryFlagValue = chkchkContractLocationCountryFlagValue;

                // The node identifier is attached only when the configuration has a value, the
                // flag object is not null and the flag itself is enabled. Otherwise the model
                // value keeps whatever NodeId it had.
                if (Model.OpportunityWidgetConfig.HasValue && !ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag, null) && Model.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag);
                   	// The identifier's name matches the checkbox Name, which ties the model value
                   	// to this element.
                   	nodeId.Name = "chkchkContractLocationCountryFlagValue";
                    Model.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag.NodeId = nodeId;
                }
            }
        }
        #endregion
        #region cellContractLocationCountryFlagLabel Initialization
        /// <summary>
        /// Creates the label cell of the contract location country flag row and fills it with its
        /// span.
        /// </summary>
        public virtual void InitializecellContractLocationCountryFlagLabelElement()
        {
        
            if (_tdcellContractLocationCountryFlagLabel == null)
            {
			
				var tdcellContractLocationCountryFlagLabel = new MVCViewTableCell
				{
				    Controller = this,
                    Id = "tdcellContractLocationCountryFlagLabel",
				    ParentElement=_trrowContractLocationCountryFlag
				};
				// Assigned before the span is initialized, because the span reads this field as
				// its ParentElement.
				_tdcellContractLocationCountryFlagLabel = tdcellContractLocationCountryFlagLabel;
				// The child collection must exist before the Add below.
				tdcellContractLocationCountryFlagLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializespnContractLocationCountryFlagLabelElement();
                // Adds the field rather than a local, so a span built by an earlier call is reused
                // here.
                tdcellContractLocationCountryFlagLabel.ChildElements.Add(_spnspnContractLocationCountryFlagLabel);
            }
        }
        #endregion

        #region spnContractLocationCountryFlagLabel Initialization
        /// <summary>
        /// Creates the span showing the text "Contract Location Country Flag".
        /// </summary>
        public virtual void InitializespnContractLocationCountryFlagLabelElement()
        {
        
            if (_spnspnContractLocationCountryFlagLabel == null)
            {

                // One wrapper instance supplies the help text, the title and the visible text, so
                // all three show the same string.
                var helpTextWrapper = new StringValueWrapper("Contract Location Country Flag");
				var spnspnContractLocationCountryFlagLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnContractLocationCountryFlagLabel")
				{
				    Controller = this,
                    Id = "spnspnContractLocationCountryFlagLabel",
                    ParentElement=_tdcellContractLocationCountryFlagLabel,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
				    Text = helpTextWrapper
				};
				_spnspnContractLocationCountryFlagLabel = spnspnContractLocationCountryFlagLabel;
                
                
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. It
                // writes the wrapper's format values into a data-sentencevalues attribute as JSON.
                if ((spnspnContractLocationCountryFlagLabel.Text is StringFormatValueWrapper))
				{
				    List<object> customTokens = new List<object>();
				    var stringFormattText = spnspnContractLocationCountryFlagLabel.Text as StringFormatValueWrapper;
    				
                    foreach (var currentToken in stringFormattText.Values)
				    {
				        // Each value becomes a token with an empty key, and a value without
				        // content becomes an empty string. For example, values "A" and an unset
				        // value yield
				        // [{TokenKey:"",SentenceValue:"A"},{TokenKey:"",SentenceValue:""}].
				        customTokens.Add(new { TokenKey = string.Empty, SentenceValue = currentToken.HasValue ? currentToken.Value : string.Empty });
				    }
    				
				    // The JSON is serialized through JsonHelper's HTML-attribute method before it
				    // is placed in the attribute.
				    spnspnContractLocationCountryFlagLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customTokens);
                }                
            }
        }
        #endregion
        #region rowRequestName Initialization
        /// <summary>
        /// Creates the request name row under the table held in _tbltblIC2 and builds its three
        /// cells.
        /// </summary>
        public virtual void InitializerowRequestNameElement()
        {
        
            if (_trrowRequestName == null)
            {
			
				var trrowRequestName = new MVCViewTableRow
				{
				    Controller = this,
                    Id = "trrowRequestName",
				    ParentElement=_tbltblIC2
				};
				// Set before the cells are built, because each cell reads _trrowRequestName as its
				// parent.
				_trrowRequestName = trrowRequestName;
				trrowRequestName.Cells = new MVCViewTableCellCollection();
				
				// The cells are added in this order: empty cell, value cell, label cell. The
				// checkbox therefore comes before its label in the row's collection.
				InitializecellEmptyRequestNameElement();
                trrowRequestName.Cells.Add(_tdcellEmptyRequestName);
				InitializecellRequestNameValueElement();
                trrowRequestName.Cells.Add(_tdcellRequestNameValue);
				InitializecellRequestNameLabelElement();
                trrowRequestName.Cells.Add(_tdcellRequestNameLabel);
            }
        }
        #endregion

        #region cellEmptyRequestName Initialization
        /// <summary>
        /// Creates the spacer cell at the start of the request name row. It spans one column and
        /// has no child elements.
        /// </summary>
        public virtual void InitializecellEmptyRequestNameElement()
        {

            if (_tdcellEmptyRequestName == null)
            {
			
				// This cell has no child collection, unlike the value and label cells.
				var tdcellEmptyRequestName = new MVCViewTableCell
				{
				    Controller = this,
                    Id = "tdcellEmptyRequestName",
				    ParentElement=_trrowRequestName,
				    ColumnSpan = new IntValueWrapper(1)
				};
				_tdcellEmptyRequestName = tdcellEmptyRequestName;
				tdcellEmptyRequestName.ColumnSpan = new IntValueWrapper(1);
            }
        }
        #endregion
        #region cellRequestNameValue Initialization
        /// <summary>
        /// Creates the cell that holds the request name checkbox.
        /// </summary>
        public virtual void InitializecellRequestNameValueElement()
        {
        
            if (_tdcellRequestNameValue == null)
            {
			
				var tdcellRequestNameValue = new MVCViewTableCell
				{
				    Controller = this,
                    Id = "tdcellRequestNameValue",
				    ParentElement=_trrowRequestName
				};
				// Assigned before the checkbox is created, so the checkbox's ParentElement reads
				// this cell rather than null.
				_tdcellRequestNameValue = tdcellRequestNameValue;
				tdcellRequestNameValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializechkRequestNameValueElement();
                tdcellRequestNameValue.ChildElements.Add(_chkchkRequestNameValue);
            }
        }
        #endregion

        #region chkRequestNameValue Initialization
        /// <summary>
        /// Creates the request name checkbox, bound lazily to the HasRequestName flag.
        /// </summary>
        public virtual void InitializechkRequestNameValueElement()
        {
        
            if (_chkchkRequestNameValue == null)
            {
			
                var helpTextWrapper = new StringValueWrapper("");
				// Editable only in the Create or Edit perspective, evaluated once at creation. In
				// any other perspective the box is built disabled.
				var chkchkRequestNameValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkRequestNameValue")
				  {
				    Controller = this,
                    Id = "chkchkRequestNameValue",
                    Name = "chkchkRequestNameValue",
				    ValueNode = () => this.Model.OpportunityWidgetConfig.Value.HasRequestName ,
                    IsEnabled =  Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
                    ParentElement=_tdcellRequestNameValue,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
				  };
				_chkchkRequestNameValue = chkchkRequestNameValue;

                // As with the country flag, the identifier is attached only for a present,
                // non-null and enabled HasRequestName value.
                if (Model.OpportunityWidgetConfig.HasValue && !ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasRequestName, null) && Model.OpportunityWidgetConfig.Value.HasRequestName.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasRequestName);
                   	nodeId.Name = "chkchkRequestNameValue";
                    Model.OpportunityWidgetConfig.Value.HasRequestName.NodeId = nodeId;
                }
            }
        }
        #endregion
        #region cellRequestNameLabel Initialization
        /// <summary>
        /// Creates the request name label cell and places its span inside.
        /// </summary>
        public virtual void InitializecellRequestNameLabelElement()
        {
        
            if (_tdcellRequestNameLabel == null)
            {
			
				var tdcellRequestNameLabel = new MVCViewTableCell
				{
				    Controller = this,
                    Id = "tdcellRequestNameLabel",
				    ParentElement=_trrowRequestName
				};
				_tdcellRequestNameLabel = tdcellRequestNameLabel;
				tdcellRequestNameLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The span initializer runs after the field assignment above, so the span gets
				// this cell as its parent.
				InitializespnRequestNameLabelElement();
                tdcellRequestNameLabel.ChildElements.Add(_spnspnRequestNameLabel);
            }
        }
        #endregion

        #region spnRequestNameLabel Initialization
        /// <summary>
        /// Creates the span showing "Request Name", with the same text as help text and title.
        /// </summary>
        public virtual void InitializespnRequestNameLabelElement()
        {
        
            if (_spnspnRequestNameLabel == null)
            {

                var helpTextWrapper = new StringValueWrapper("Request Name");
				var spnspnRequestNameLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnRequestNameLabel")
				{
				    Controller = this,
                    Id = "spnspnRequestNameLabel",
                    ParentElement=_tdcellRequestNameLabel,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
				    Text = helpTextWrapper
				};
				_spnspnRequestNameLabel = spnspnRequestNameLabel;
                
                
                // Tokens are built only for StringFormatValueWrapper text. For a plain wrapper the
                // span gets no data-sentencevalues attribute.
                if ((spnspnRequestNameLabel.Text is StringFormatValueWrapper))
				{
				    List<object> customTokens = new List<object>();
				    var stringFormattText = spnspnRequestNameLabel.Text as StringFormatValueWrapper;
    				
                    foreach (var currentToken in stringFormattText.Values)
				    {
				        // An unset format value is sent as an empty string, so the token list has
				        // one entry per format value.
				        customTokens.Add(new { TokenKey = string.Empty, SentenceValue = currentToken.HasValue ? currentToken.Value : string.Empty });
				    }
    				
				    spnspnRequestNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customTokens);
                }                
            }
        }
        #endregion
        #region rowRequestPublishDate Initialization
        /// <summary>
        /// Creates the request publish date row under _tbltblIC2, following the same three-cell
        /// pattern as the request name row.
        /// </summary>
        public virtual void InitializerowRequestPublishDateElement()
        {
        
            if (_trrowRequestPublishDate == null)
            {
			
				var trrowRequestPublishDate = new MVCViewTableRow
				{
				    Controller = this,
                    Id = "trrowRequestPublishDate",
				    ParentElement=_tbltblIC2
				};
				// Assigned before the cell initializers, which read it as their parent.
				_trrowRequestPublishDate = trrowRequestPublishDate;
				trrowRequestPublishDate.Cells = new MVCViewTableCellCollection();
				
				// The cells are added as spacer, value and label, matching the other rows.
				InitializecellEmptyRequestPublishDateElement();
                trrowRequestPublishDate.Cells.Add(_tdcellEmptyRequestPublishDate);
				InitializecellRequestPublishDateValueElement();
                trrowRequestPublishDate.Cells.Add(_tdcellRequestPublishDateValue);
				InitializecellRequestPublishDateLabelElement();
                trrowRequestPublishDate.Cells.Add(_tdcellRequestPublishDateLabel);
            }
        }
        #endregion

        #region cellEmptyRequestPublishDate Initialization
        /// <summary>
        /// Creates the one-column spacer cell of the publish date row.
        /// </summary>
        public virtual void InitializecellEmptyRequestPublishDateElement()
        {

            if (_tdcellEmptyRequestPublishDate == null)
            {
			
				var tdcellEmptyRequestPublishDate = new MVCViewTableCell
				{
				    Controller = this,
                    Id = "tdcellEmptyRequestPublishDate",
				    ParentElement=_trrowRequestPublishDate,
				    ColumnSpan = new IntValueWrapper(1)
				};
				_tdcellEmptyRequestPublishDate = tdcellEmptyRequestPublishDate;
				tdcellEmptyRequestPublishDate.ColumnSpan = new IntValueWrapper(1);
            }
        }
        #endregion
        #region cellRequestPublishDateValue Initialization
        /// <summary>
        /// Creates the publish date value cell and adds its checkbox.
        /// </summary>
        public virtual void InitializecellRequestPublishDateValueElement()
        {
        
            if (_tdcellRequestPublishDateValue == null)
            {
			
				var tdcellRequestPublishDateValue = new MVCViewTableCell
				{
				    Controller = this,
                    Id = "tdcellRequestPublishDateValue",
				    ParentElement=_trrowRequestPublishDate
				};
				// The cell is stored before its checkbox is initialized, so the checkbox can read
				// it as its parent.
				_tdcellRequestPublishDateValue = tdcellRequestPublishDateValue;
				tdcellRequestPublishDateValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// If the publish date checkbox already exists, its initializer returns at once and
				// the existing instance is added.
				InitializechkRequestPublishDateValueElement();
                tdcellRequestPublishDateValue.ChildElements.Add(_chkchkRequestPublishDateValue);
            }
        }
        #endregion

        #endregion //generated region
        #pragma warning restore 108
    }
}
