/*
 * Builds, on demand, the view elements for part of a commercial-term edit form: the state cell of
 * the landing charges row, plus the full unload-to-truck and transport-to-destination rows. Each
 * Initialize method creates its element only while the backing field is null and links it upward
 * through ParentElement. It then calls the initializer for its children and adds them, so one row
 * call builds the whole row and repeated calls reuse what exists. Labels are built before
 * checkboxes because each checkbox copies the label field into AssociatedLabel. Checkbox values
 * are read lazily from Model.CommercialTermRefDataItemBeingEdited, whose enabled nodes are stamped
 * with a node identifier.
 */
using System;
using System.Collections.Generic;
using System.Web;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DataLayer;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.Translator.Mvc.Controllers;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.ReferenceData.Mvc.Controllers;

using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;


using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.Models.Generated;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
    {
        #region Methods

		/// <summary>
		/// Builds the state cell of the landing charges row and fills it with that row's checkbox;
		/// ParentElement stores whatever _trRowLandingChargesAtImporterPort holds at this moment,
		/// so the row should be created first.
		/// </summary>
		public virtual void InitializeRowLandingChargesAtImporterPortCellLandingChargesAtImporterPortStateElement()
		{
			// The null check makes the method idempotent: a second call neither replaces the cell
			// nor adds the checkbox to it twice.
			if(_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState == null)
			{
				// table cell
				_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowLandingChargesAtImporterPort_tdCellLandingChargesAtImporterPortState",
					ParentElement = _trRowLandingChargesAtImporterPort,
				};
				
				// The child collection must exist before the Add below, since the cell is created
				// without one.
				_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// If the checkbox was already built elsewhere, this call does nothing and the
				// existing instance is the one added.
				InitializeLandingChargesAtImporterPortElementCheckBoxElement();
				
				_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState.ChildElements.Add(_chkLandingChargesAtImporterPortElementCheckBox);
			}
		}
		
		/// <summary>
		/// Creates the landing charges checkbox once and, when the edited item allows it, tags the
		/// model node it is bound to.
		/// </summary>
		public virtual void InitializeLandingChargesAtImporterPortElementCheckBoxElement()
		{
			if(_chkLandingChargesAtImporterPortElementCheckBox == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title, so both start
				// with the same empty text.
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				
				_chkLandingChargesAtImporterPortElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkLandingChargesAtImporterPortElementCheckBox")
				{
					Controller = this,
					Id = "chkLandingChargesAtImporterPortElementCheckBox",
					Name = "chkLandingChargesAtImporterPortElementCheckBox",
					ValueNode = () => {
						
						// Inside a lambda, so the model is read each time the value is requested
						// rather than when the checkbox is built; it reads .Value without the
						// HasValue check used below.
						return Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtImporterPort;
					},
					IsEnabled = true,
					ParentElement = _trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState,
					HelpText = emptyValueWrapper,
					Title = emptyValueWrapper
				};
				
				// Copies the current label field; if the landing charges label has not been
				// initialized yet, null is stored here and is not updated later.
				_chkLandingChargesAtImporterPortElementCheckBox.AssociatedLabel = _lblLandingChargesAtImporterPortLabel;
				
				// The three conditions short-circuit in order, so the node is only dereferenced
				// when the item exists, and only a non-null, enabled node is tagged.
				if(Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtImporterPort != null && Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtImporterPort.IsEnabled)
				{
					// The identifier takes the checkbox's Name, the label's display text and the
					// label's sentence code, not the checkbox's own code.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtImporterPort);
					nodeId.Name = "chkLandingChargesAtImporterPortElementCheckBox";
					nodeId.Label = new StringValueWrapper("Landing Charges At Importer Port");
					nodeId.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblLandingChargesAtImporterPortLabel");
				
					// Stored on the model node, so the node itself carries the name, label and
					// sentence code of the control bound to it.
					Model.CommercialTermRefDataItemBeingEdited.Value.LandingChargesAtImporterPort.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the unload-to-truck row under the detail table element; the order of the two Adds
		/// fixes the cell order as label then state.
		/// </summary>
		public virtual void InitializeRowUnloadToTruckFromImporterPortElement()
		{
			if(_trRowUnloadToTruckFromImporterPort == null)
			{
				// table row
				_trRowUnloadToTruckFromImporterPort = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowUnloadToTruckFromImporterPort",
					ParentElement = _fdsElementDetailGenTblHeaderTableElement
				};
				
				// Cells are created empty here and filled only by the two Adds below.
				_trRowUnloadToTruckFromImporterPort.Cells = new MVCViewTableCellCollection();
				
				// The label cell is built first so that the label exists when the checkbox in the
				// state cell reads it for AssociatedLabel.
				InitializeRowUnloadToTruckFromImporterPortCellUnloadToTruckFromImporterPortLabelElement();
				_trRowUnloadToTruckFromImporterPort.Cells.Add(_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel);
				InitializeRowUnloadToTruckFromImporterPortCellUnloadToTruckFromImporterPortStateElement();
				_trRowUnloadToTruckFromImporterPort.Cells.Add(_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState);
			}
		}
		
		/// <summary>
		/// Builds the label cell of the unload-to-truck row, with ParentElement taken from the row
		/// field, which the row method has just assigned.
		/// </summary>
		public virtual void InitializeRowUnloadToTruckFromImporterPortCellUnloadToTruckFromImporterPortLabelElement()
		{
			if(_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel == null)
			{
				// table cell
				_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowUnloadToTruckFromImporterPort_tdCellUnloadToTruckFromImporterPortLabel",
					ParentElement = _trRowUnloadToTruckFromImporterPort,
				};
				
				_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Runs the label initializer before the Add, so the collection receives a non-null
				// label.
				InitializeUnloadToTruckFromImporterPortLabelElement();
				
				_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel.ChildElements.Add(_lblUnloadToTruckFromImporterPortLabel);
			}
		}
		
		/// <summary>
		/// Creates the unload-to-truck label, tied by AssociatedElementId to the checkbox Id used
		/// in the state cell.
		/// </summary>
		public virtual void InitializeUnloadToTruckFromImporterPortLabelElement()
		{
			if(_lblUnloadToTruckFromImporterPortLabel == null)
			{
				// One wrapper instance serves as text, title and help text, so all three show the
				// same wording.
				StringValueWrapper seconstextVW = new StringValueWrapper("Unload To Truck From Importer Port");
				StringValueWrapper secontitleVW = seconstextVW;
				StringValueWrapper secontextVW = seconstextVW;
				StringValueWrapper _lblUnloadToTruckFromImporterPortLabelhelpVW = seconstextVW;
				
				_lblUnloadToTruckFromImporterPortLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblUnloadToTruckFromImporterPortLabel")
				{
					Controller = this,
					Id = "lblUnloadToTruckFromImporterPortLabel",
					ParentElement = _trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel,
					HelpText = _lblUnloadToTruckFromImporterPortLabelhelpVW,
					Title = secontitleVW,
					Text = secontextVW,
					AssociatedElementId = "chkUnloadToTruckFromImporterPortElementCheckBox",
				};
				
				// The block runs only when the runtime type of Text is StringFormatValueWrapper;
				// it exports the format values so they can be read from the rendered element.
				if(_lblUnloadToTruckFromImporterPortLabel.Text is StringFormatValueWrapper)
				{ 
					List<object> convertedArray = new List<object>();
						
						StringFormatValueWrapper forM=_lblUnloadToTruckFromImporterPortLabel.Text as StringFormatValueWrapper;
							
								foreach(var item in forM.Values)
								{
									// Each format value becomes an object with an empty Action and
									// a Code; for values "A" and one with no value, the list is
									// {Action "", Code "A"} then {Action "", Code ""}.
									convertedArray.Add(new { 
									  Action = string.Empty, 
									  Code = item.HasValue ? item.Value : string.Empty
									});
								}
							
						// The concatenation with empty strings yields exactly the attribute name
						// data-sentencevalues, which receives the list as serialized JSON.
						_lblUnloadToTruckFromImporterPortLabel.Attributes["" + "data-sentencevalues" + ""] = JsonHelper.SerializeToHtmlAttribute(convertedArray);
					
				}
				
			}
		}
		
		/// <summary>
		/// Builds the state cell of the unload-to-truck row and puts its checkbox inside, following
		/// the same create-once pattern as the label cell.
		/// </summary>
		public virtual void InitializeRowUnloadToTruckFromImporterPortCellUnloadToTruckFromImporterPortStateElement()
		{
			if(_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState == null)
			{
				// table cell
				_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowUnloadToTruckFromImporterPort_tdCellUnloadToTruckFromImporterPortState",
					ParentElement = _trRowUnloadToTruckFromImporterPort,
				};
				
				_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeUnloadToTruckFromImporterPortElementCheckBoxElement();
				
				_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState.ChildElements.Add(_chkUnloadToTruckFromImporterPortElementCheckBox);
			}
		}
		
		/// <summary>
		/// Creates the unload-to-truck checkbox once; by this point the row method has already
		/// built the label it links to.
		/// </summary>
		public virtual void InitializeUnloadToTruckFromImporterPortElementCheckBoxElement()
		{
			if(_chkUnloadToTruckFromImporterPortElementCheckBox == null)
			{
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				
				_chkUnloadToTruckFromImporterPortElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkUnloadToTruckFromImporterPortElementCheckBox")
				{
					Controller = this,
					Id = "chkUnloadToTruckFromImporterPortElementCheckBox",
					Name = "chkUnloadToTruckFromImporterPortElementCheckBox",
					ValueNode = () => {
						
						// Evaluated lazily, so the checkbox always reflects the item being edited
						// at render or binding time.
						return Model.CommercialTermRefDataItemBeingEdited.Value.UnloadToTruckFromImporterPort;
					},
					IsEnabled = true,
					ParentElement = _trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState,
					HelpText = emptyValueWrapper,
					Title = emptyValueWrapper
				};
				
				// Pairs the checkbox with its label from the other direction; the label already
				// points here through AssociatedElementId.
				_chkUnloadToTruckFromImporterPortElementCheckBox.AssociatedLabel = _lblUnloadToTruckFromImporterPortLabel;
				
				// Nodes that are missing or disabled are left without a NodeId.
				if(Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.UnloadToTruckFromImporterPort != null && Model.CommercialTermRefDataItemBeingEdited.Value.UnloadToTruckFromImporterPort.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.UnloadToTruckFromImporterPort);
					nodeId.Name = "chkUnloadToTruckFromImporterPortElementCheckBox";
					nodeId.Label = new StringValueWrapper("Unload To Truck From Importer Port");
					nodeId.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblUnloadToTruckFromImporterPortLabel");
				
					Model.CommercialTermRefDataItemBeingEdited.Value.UnloadToTruckFromImporterPort.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the transport-to-destination row under the same detail table element, again
		/// adding the label cell before the state cell.
		/// </summary>
		public virtual void InitializeRowTransportToDestinationElement()
		{
			if(_trRowTransportToDestination == null)
			{
				// table row
				_trRowTransportToDestination = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowTransportToDestination",
					ParentElement = _fdsElementDetailGenTblHeaderTableElement
				};
				
				_trRowTransportToDestination.Cells = new MVCViewTableCellCollection();
				
				// As in the other rows, the label cell goes first so its label exists before the
				// checkbox that references it.
				InitializeRowTransportToDestinationCellTransportToDestinationLabelElement();
				_trRowTransportToDestination.Cells.Add(_trRowTransportToDestinationTdCellTransportToDestinationLabel);
				InitializeRowTransportToDestinationCellTransportToDestinationStateElement();
				_trRowTransportToDestination.Cells.Add(_trRowTransportToDestinationTdCellTransportToDestinationState);
			}
		}
		
		public virtual void InitializeRowTransportToDestinationCellTransportToDestinationLabelElement()
		{
			if(_trRowTransportToDestinationTdCellTransportToDestinationLabel == null)
			{
				// table cell
				_trRowTransportToDestinationTdCellTransportToDestinationLabel = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowTransportToDestination_tdCellTransportToDestinationLabel",
					ParentElement = _trRowTransportToDestination,
				};
				
				_trRowTransportToDestinationTdCellTransportToDestinationLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeTransportToDestinationLabelElement();
				
				_trRowTransportToDestinationTdCellTransportToDestinationLabel.ChildElements.Add(_lblTransportToDestinationLabel);
			}
		}
		
		/// <summary>
		/// Creates the transport-to-destination label; its sentence code is the key passed to the
		/// label constructor.
		/// </summary>
		public virtual void InitializeTransportToDestinationLabelElement()
		{
			if(_lblTransportToDestinationLabel == null)
			{
				StringValueWrapper seconstextVW = new StringValueWrapper("Transport To Destination");
				StringValueWrapper secontitleVW = seconstextVW;
				StringValueWrapper secontextVW = seconstextVW;
				StringValueWrapper _lblTransportToDestinationLabelhelpVW = seconstextVW;
				
				_lblTransportToDestinationLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblTransportToDestinationLabel")
				{
					Controller = this,
					Id = "lblTransportToDestinationLabel",
					ParentElement = _trRowTransportToDestinationTdCellTransportToDestinationLabel,
					HelpText = _lblTransportToDestinationLabelhelpVW,
					Title = secontitleVW,
					Text = secontextVW,
					AssociatedElementId = "chkTransportToDestinationElementCheckBox",
				};
				
				// Same export of format values to data-sentencevalues as for the unload-to-truck
				// label, applied only when Text is a StringFormatValueWrapper.
				if(_lblTransportToDestinationLabel.Text is StringFormatValueWrapper)
				{ 
					List<object> convertedArray = new List<object>();
						
						StringFormatValueWrapper forM=_lblTransportToDestinationLabel.Text as StringFormatValueWrapper;
							
								foreach(var item in forM.Values)
								{
									convertedArray.Add(new { 
									  Action = string.Empty, 
									  Code = item.HasValue ? item.Value : string.Empty
									});
								}
							
						_lblTransportToDestinationLabel.Attributes["" + "data-sentencevalues" + ""] = JsonHelper.SerializeToHtmlAttribute(convertedArray);
					
				}
				
			}
		}
		
		/// <summary>
		/// Builds the state cell of the transport row and adds whatever the checkbox initializer
		/// leaves in _chkTransportToDestinationElementCheckBox.
		/// </summary>
		public virtual void InitializeRowTransportToDestinationCellTransportToDestinationStateElement()
		{
			if(_trRowTransportToDestinationTdCellTransportToDestinationState == null)
			{
				// table cell
				_trRowTransportToDestinationTdCellTransportToDestinationState = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowTransportToDestination_tdCellTransportToDestinationState",
					ParentElement = _trRowTransportToDestination,
				};
				
				_trRowTransportToDestinationTdCellTransportToDestinationState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Must run before the Add below so that the checkbox field is set when it is added
				// to the cell.
				InitializeTransportToDestinationElementCheckBoxElement();
				
				_trRowTransportToDestinationTdCellTransportToDestinationState.ChildElements.Add(_chkTransportToDestinationElementCheckBox);
			}
		}
		#endregion
	}
}
