/*
 * Builds, on first use, the view elements for the commercial-term edit table rows that show a
 * label and a checkbox for a yes/no field of the item being edited. Each row method creates a
 * table row under the header table element and fills it with a label cell and then a state cell.
 * The label cell holds a label, and the state cell holds a checkbox whose value is read from the
 * model. Every element lives in a controller field, is built only while that field is null, and is
 * linked to its parent through those fields. The checkbox step reads the label field and also
 * stamps a node identifier onto the matching model node, so labels must be built before
 * checkboxes.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Actions.Results;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Dependency;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Proxies;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.ReferenceData.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
	{
					/// <summary>
					/// Builds the origin-port landing-charges label once; later calls do nothing
					/// because the field is already set.
					/// </summary>
					public virtual void InitializeLandingChargesAtPortOfOriginLabelElement()
					{
						if (_lblLandingChargesAtPortOfOriginLabel == null)
						{
							var title = new StringValueWrapper("Landing Charges At Port Of Origin");
							// The same wrapper object serves as help text, title and visible text,
							// and AssociatedElementId names the checkbox built further down so the
							// label points at it by id.
							_lblLandingChargesAtPortOfOriginLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblLandingChargesAtPortOfOriginLabel") {
								Controller = this, Id = "lblLandingChargesAtPortOfOriginLabel", ParentElement = _trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel, 
								HelpText = title, Title = title, 
								Text = title,
								AssociatedElementId = "chkLandingChargesAtPortOfOriginElementCheckBox"
			};
			// This branch runs only when the label text is a StringFormatValueWrapper; for any
			// other wrapper type no data-sentencevalues attribute is written.
			if (_lblLandingChargesAtPortOfOriginLabel.Text is StringFormatValueWrapper)
			{
				List<object> lblLandingChargesAtPortOfOriginLabelJsonObject = new List<object>();
				StringFormatValueWrapper lblLandingChargesAtPortOfOriginLabelStringFormatValueWrapper = (_lblLandingChargesAtPortOfOriginLabel.Text as StringFormatValueWrapper);
				// One entry is added per format value, in order; a value whose HasValue is false
				// contributes an empty string, so the list length always matches Values.
				foreach (IValueWrapper<string> actLblLandingChargesAtPortOfOriginLabelValueWrapperName in lblLandingChargesAtPortOfOriginLabelStringFormatValueWrapper.Values)
				{
					// Name is left empty and only Value carries data; for two values where only
					// the first holds "X", the list becomes
					// [{Name:"",Value:"X"},{Name:"",Value:""}].
					lblLandingChargesAtPortOfOriginLabelJsonObject.Add(new { Name = string.Empty, Value = (actLblLandingChargesAtPortOfOriginLabelValueWrapperName.HasValue ? actLblLandingChargesAtPortOfOriginLabelValueWrapperName.Value : string.Empty) });
				}
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
				// data-sentencevalues, replacing any earlier value under that key.
				_lblLandingChargesAtPortOfOriginLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblLandingChargesAtPortOfOriginLabelJsonObject);
			}
		}
	}
			/// <summary>
			/// Builds the origin-port state cell once, gives it a fresh child collection and puts
			/// the checkbox in it; because of the null guard, repeated calls never add the checkbox
			/// twice.
			/// </summary>
			public virtual void InitializeRowLandingChargesAtPortOfOriginCellLandingChargesAtPortOfOriginStateElement()
			{
				if (_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState == null)
				{
					_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState = new MVCViewTableCell(null) 
			{
				Controller = this, Id = "trRowLandingChargesAtPortOfOrigin_tdCellLandingChargesAtPortOfOriginState", 
		ParentElement = _trRowLandingChargesAtPortOfOrigin
			};
			// The child collection must exist before the Add below, and it is created only on this
			// first pass.
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The checkbox is built before it is added, so the Add always receives the element
			// from this call or from an earlier one.
			InitializeLandingChargesAtPortOfOriginElementCheckBoxElement();
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState.ChildElements.Add(_chkLandingChargesAtPortOfOriginElementCheckBox);
		}
	}
	        /// <summary>
	        /// Builds the origin-port checkbox once and, when the model node allows it, tags that
	        /// node with an identifier that ties it to this checkbox and its label.
	        /// </summary>
	        public virtual void InitializeLandingChargesAtPortOfOriginElementCheckBoxElement()
	        {
	            if (_chkLandingChargesAtPortOfOriginElementCheckBox == null)
	            {
                var title = new StringValueWrapper("");
                // ValueNode is a lambda, so the model is read each time it is called, not here; it
                // reads CommercialTermRefDataItemBeingEdited.Value without checking HasValue.
                _chkLandingChargesAtPortOfOriginElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkLandingChargesAtPortOfOriginElementCheckBox") { Controller = this, Id = "chkLandingChargesAtPortOfOriginElementCheckBox", Name="chkLandingChargesAtPortOfOriginElementCheckBox", ValueNode = (() => { return Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtPortOfOrigin;}), IsEnabled = true, ParentElement = _trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState, HelpText = title, Title = title
                };

	                // The label is taken from its field as it is right now, so the label method
	                // has to run first; if it has not, this assigns whatever that field still
	                // holds.
	                _chkLandingChargesAtPortOfOriginElementCheckBox.AssociatedLabel = _lblLandingChargesAtPortOfOriginLabel;
	                // The identifier is attached only when an item is being edited, its node is
	                // not null and that node is enabled; otherwise NodeId keeps its earlier value.
	                if (Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtPortOfOrigin != null && Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtPortOfOrigin.IsEnabled)
	                {
	                    // The identifier wraps the model node itself, and its Name, Label and
	                    // SentenceCode repeat the checkbox name and the label's text and key.
	                    var chkLandingChargesAtPortOfOriginElementCheckBoxNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtPortOfOrigin);
            chkLandingChargesAtPortOfOriginElementCheckBoxNodeIdentifier.Name = "chkLandingChargesAtPortOfOriginElementCheckBox";
            chkLandingChargesAtPortOfOriginElementCheckBoxNodeIdentifier.Label = new StringValueWrapper("Landing Charges At Port Of Origin"); 
            chkLandingChargesAtPortOfOriginElementCheckBoxNodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblLandingChargesAtPortOfOriginLabel");
            // Writing NodeId changes the shared model, not only the view, so the node carries this
            // identifier after the method returns.
            Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtPortOfOrigin.NodeId = chkLandingChargesAtPortOfOriginElementCheckBoxNodeIdentifier;
	                }
	            }
	        }
		
					/// <summary>
					/// Builds the transport-to-importer-port row once, under the header table
					/// element, with the label cell first and the state cell second.
					/// </summary>
					public virtual void InitializeRowTransportToImporterPortElement()
					{
						if (_trRowTransportToImporterPort == null)
						{
							// The row is parented to the header table field, which is not built
							// here, so that field should already be set when this runs.
							_trRowTransportToImporterPort = new MVCViewTableRow(null) {Controller = this, Id = "trRowTransportToImporterPort", ParentElement = _fdsElementDetailGenTblHeaderTableElement};
			_trRowTransportToImporterPort.Cells = new MVCViewTableCellCollection();

			// Running the label cell first builds the label before the checkbox, which is the
			// order the checkbox's AssociatedLabel assignment needs.
			InitializeRowTransportToImporterPortCellTransportToImporterPortLabelElement();
			_trRowTransportToImporterPort.Cells.Add(_trRowTransportToImporterPortTdCellTransportToImporterPortLabel);
			// The state cell comes second, so it is the second entry in Cells, and its checkbox
			// links to the label that now exists.
			InitializeRowTransportToImporterPortCellTransportToImporterPortStateElement();
			_trRowTransportToImporterPort.Cells.Add(_trRowTransportToImporterPortTdCellTransportToImporterPortState);
		}
	}
	
					/// <summary>
					/// Builds the label cell once, parented to the row field, and fills it with the
					/// transport-to-importer-port label.
					/// </summary>
					public virtual void InitializeRowTransportToImporterPortCellTransportToImporterPortLabelElement()
					{
						if (_trRowTransportToImporterPortTdCellTransportToImporterPortLabel == null)
						{
							_trRowTransportToImporterPortTdCellTransportToImporterPortLabel = new MVCViewTableCell(null) 
			{
				Controller = this, Id = "trRowTransportToImporterPort_tdCellTransportToImporterPortLabel", 
		ParentElement = _trRowTransportToImporterPort
			};
			_trRowTransportToImporterPortTdCellTransportToImporterPortLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The label is built, or kept if it already exists, before it is added, so the cell
			// never receives a label from a failed build.
			InitializeTransportToImporterPortLabelElement();
			_trRowTransportToImporterPortTdCellTransportToImporterPortLabel.ChildElements.Add(_lblTransportToImporterPortLabel);
		}
	}
				/// <summary>
				/// Same pattern as the origin-port label, with its own text, sentence key and
				/// checkbox id.
				/// </summary>
				public virtual void InitializeTransportToImporterPortLabelElement()
				{
					if (_lblTransportToImporterPortLabel == null)
					{
						var title = new StringValueWrapper("Transport To Importer Port");
						_lblTransportToImporterPortLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblTransportToImporterPortLabel") {
							Controller = this, Id = "lblTransportToImporterPortLabel", ParentElement = _trRowTransportToImporterPortTdCellTransportToImporterPortLabel, 
			HelpText = title, Title = title, 
			Text = title,
			AssociatedElementId = "chkTransportToImporterPortElementCheckBox"
			};
			// As above, the data-sentencevalues attribute is written only when the text is a
			// StringFormatValueWrapper, with one entry per format value.
			if (_lblTransportToImporterPortLabel.Text is StringFormatValueWrapper)
			{
				List<object> lblTransportToImporterPortLabelJsonObject = new List<object>();
				StringFormatValueWrapper lblTransportToImporterPortLabelStringFormatValueWrapper = (_lblTransportToImporterPortLabel.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> actLblTransportToImporterPortLabelValueWrapperName in lblTransportToImporterPortLabelStringFormatValueWrapper.Values)
				{
					lblTransportToImporterPortLabelJsonObject.Add(new { Name = string.Empty, Value = (actLblTransportToImporterPortLabelValueWrapperName.HasValue ? actLblTransportToImporterPortLabelValueWrapperName.Value : string.Empty) });
				}
				_lblTransportToImporterPortLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblTransportToImporterPortLabelJsonObject);
			}
		}
	}
			/// <summary>
			/// Builds the state cell once and puts the transport-to-importer-port checkbox in it.
			/// </summary>
			public virtual void InitializeRowTransportToImporterPortCellTransportToImporterPortStateElement()
			{
				if (_trRowTransportToImporterPortTdCellTransportToImporterPortState == null)
				{
					_trRowTransportToImporterPortTdCellTransportToImporterPortState = new MVCViewTableCell(null) 
			{
				Controller = this, Id = "trRowTransportToImporterPort_tdCellTransportToImporterPortState", 
		ParentElement = _trRowTransportToImporterPort
			};
			_trRowTransportToImporterPortTdCellTransportToImporterPortState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The checkbox method returns without change if the checkbox already exists, so the
			// cell always adds the one shared instance.
			InitializeTransportToImporterPortElementCheckBoxElement();
			_trRowTransportToImporterPortTdCellTransportToImporterPortState.ChildElements.Add(_chkTransportToImporterPortElementCheckBox);
		}
	}
	        /// <summary>
	        /// Builds the transport-to-importer-port checkbox once and stamps the model node when
	        /// it is enabled.
	        /// </summary>
	        public virtual void InitializeTransportToImporterPortElementCheckBoxElement()
	        {
	            if (_chkTransportToImporterPortElementCheckBox == null)
	            {
                var title = new StringValueWrapper("");
                // The value lambda reads TransportToImporterPort from the item being edited each
                // time it runs.
                _chkTransportToImporterPortElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkTransportToImporterPortElementCheckBox") { Controller = this, Id = "chkTransportToImporterPortElementCheckBox", Name="chkTransportToImporterPortElementCheckBox", ValueNode = (() => { return Model.CommercialTermRefDataItemBeingEdited.Value.TransportToImporterPort;}), IsEnabled = true, ParentElement = _trRowTransportToImporterPortTdCellTransportToImporterPortState, HelpText = title, Title = title
                };

	                // The label field is expected to be set by now; the row method guarantees this
	                // by building the label cell first.
	                _chkTransportToImporterPortElementCheckBox.AssociatedLabel = _lblTransportToImporterPortLabel;
	                // All three conditions are checked left to right, so the node is not
	                // dereferenced when no item is being edited or the node is null.
	                if (Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.TransportToImporterPort != null && Model.CommercialTermRefDataItemBeingEdited.Value.TransportToImporterPort.IsEnabled)
	                {
	                    var chkTransportToImporterPortElementCheckBoxNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.TransportToImporterPort);
            chkTransportToImporterPortElementCheckBoxNodeIdentifier.Name = "chkTransportToImporterPortElementCheckBox";
            chkTransportToImporterPortElementCheckBoxNodeIdentifier.Label = new StringValueWrapper("Transport To Importer Port"); 
            chkTransportToImporterPortElementCheckBoxNodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblTransportToImporterPortLabel");
            // Overwrites any NodeId the node already had with this checkbox's identifier.
            Model.CommercialTermRefDataItemBeingEdited.Value.TransportToImporterPort.NodeId = chkTransportToImporterPortElementCheckBoxNodeIdentifier;
	                }
	            }
	        }
		
					/// <summary>
					/// Builds the landing-charges-at-importer-port row once, with its label cell
					/// added before its state cell.
					/// </summary>
					public virtual void InitializeRowLandingChargesAtImporterPortElement()
					{
						if (_trRowLandingChargesAtImporterPort == null)
						{
							// Row ids are fixed strings, so the id of each element stays the same
							// on every build.
							_trRowLandingChargesAtImporterPort = new MVCViewTableRow(null) {Controller = this, Id = "trRowLandingChargesAtImporterPort", ParentElement = _fdsElementDetailGenTblHeaderTableElement};
			_trRowLandingChargesAtImporterPort.Cells = new MVCViewTableCellCollection();

			// Building the label cell here also builds the label, ahead of the state cell.
			InitializeRowLandingChargesAtImporterPortCellLandingChargesAtImporterPortLabelElement();
			_trRowLandingChargesAtImporterPort.Cells.Add(_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel);
			// The state cell is added second, matching the label-then-checkbox order used by the
			// other rows.
			InitializeRowLandingChargesAtImporterPortCellLandingChargesAtImporterPortStateElement();
			_trRowLandingChargesAtImporterPort.Cells.Add(_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState);
		}
	}
	
					/// <summary>
					/// Builds the label cell once, parented to the row, and adds the importer-port
					/// landing-charges label to it.
					/// </summary>
					public virtual void InitializeRowLandingChargesAtImporterPortCellLandingChargesAtImporterPortLabelElement()
					{
						if (_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel == null)
						{
							_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel = new MVCViewTableCell(null) 
			{
				Controller = this, Id = "trRowLandingChargesAtImporterPort_tdCellLandingChargesAtImporterPortLabel", 
		ParentElement = _trRowLandingChargesAtImporterPort
			};
			_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Creates the label if its field is still null, so the Add below uses the one shared
			// label.
			InitializeLandingChargesAtImporterPortLabelElement();
			_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel.ChildElements.Add(_lblLandingChargesAtImporterPortLabel);
		}
	}
				/// <summary>
				/// Builds the importer-port landing-charges label once, with its associated id
				/// pointing at the matching checkbox.
				/// </summary>
				public virtual void InitializeLandingChargesAtImporterPortLabelElement()
				{
					if (_lblLandingChargesAtImporterPortLabel == null)
					{
						var title = new StringValueWrapper("Landing Charges At Importer Port");
						_lblLandingChargesAtImporterPortLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblLandingChargesAtImporterPortLabel") {
							Controller = this, Id = "lblLandingChargesAtImporterPortLabel", ParentElement = _trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel, 
			HelpText = title, Title = title, 
			Text = title,
			AssociatedElementId = "chkLandingChargesAtImporterPortElementCheckBox"
			};
			// The sentence-values attribute is set only for a StringFormatValueWrapper text.
			if (_lblLandingChargesAtImporterPortLabel.Text is StringFormatValueWrapper)
			{
				List<object> lblLandingChargesAtImporterPortLabelJsonObject = new List<object>();
				StringFormatValueWrapper lblLandingChargesAtImporterPortLabelStringFormatValueWrapper = (_lblLandingChargesAtImporterPortLabel.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> actLblLandingChargesAtImporterPortLabelValueWrapperName in lblLandingChargesAtImporterPortLabelStringFormatValueWrapper.Values)
				{
					// A format value without HasValue becomes an empty string, so every position
					// in Values keeps its slot in the list.
					lblLandingChargesAtImporterPortLabelJsonObject.Add(new { Name = string.Empty, Value = (actLblLandingChargesAtImporterPortLabelValueWrapperName.HasValue ? actLblLandingChargesAtImporterPortLabelValueWrapperName.Value : string.Empty) });
				}
				// The attribute key is data-sentencevalues, the same key the other labels use.
				_lblLandingChargesAtImporterPortLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblLandingChargesAtImporterPortLabelJsonObject);
			}
		}
	}
}
}
