/*
 * Builds the view elements for two rows of the auction settings table: the manual extra time radio
 * group with its validation cell, and the extra-time-by-winner-bid row with its label and field
 * cells. Each Initialize method creates its element only while the backing field is null, sets
 * Controller, Id and ParentElement, and registers it by name through AddViewElementInstance.
 * Container methods assign their own field first, then call the child initializers and add the
 * children, so one call on a row builds its whole subtree. Parent and label references are read
 * from fields at creation time, so parents and labels must already exist when a child is built.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Clients.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.ProcessingEngine.MetaModel;
using Fenlalio.CommonLibrary.ProcessingEngine.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Utilities.Queries;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Commands;
using AlneDex.Mvc.CommonBusiness.Controllers;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Controller;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Components;
using AlneDex.BLTemplate.Services.Contracts.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.Eauctions.ViewModels;
using AlneDex.BLTemplate.Mvc.Eauctions.Components;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Community.Models.Community;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{	
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{

		#region Field properties

		#region AllowManualExtraTime

		/// <summary>
		/// Initialize method gen for Field "AllowManualExtraTime" from extension/metamodel "RequestAuctionSetup"
		/// </summary>
		public virtual void InitializeAllowManualExtraTime_FieldElement()
		{
			// The null check makes repeated calls reuse the existing element, so it is built and
			// registered only once.
			if (_rdbgAllowManualExtraTime_Field == null)
			{
				// One wrapper instance serves as both HelpText and Title.
				IValueWrapper<string> helpTextWrapper = new StringValueWrapper("");
				
				#region BuildLayout
				
				// ValueNode is a lambda, so the model node is read whenever the element asks for
				// it, not here.
				_rdbgAllowManualExtraTime_Field = new MVCViewRadioButtonGroup("BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowManualExtraTime_FieldFalseText")
				{
				    Controller = this, Id = "rdbgAllowManualExtraTime_Field", Name = "rdbgAllowManualExtraTime_Field", ValueNode = () => Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime , CssClass = "DisplayInline", ParentElement = _trAllowManualExtraTime_ContainerTdCell2, HelpText = helpTextWrapper, Title = helpTextWrapper, 				};
				#endregion
				
				#region SetUpViewElementInstance_AllowManualExtraTime_Field
				
				// The label field is read now; if the label has not been built yet,
				// AssociatedLabel stays null. In the row pattern below, cell 1 (label) is built
				// before cell 2 (field), which gives this order.
				_rdbgAllowManualExtraTime_Field.AssociatedLabel = _lblAllowManualExtraTime_Label;
				// Unlike ValueNode, the node is passed directly here, so
				// Model.CurrentEAuctionRequest.Value is read at this moment. The creator gets
				// "Yes" and "No" texts plus separate sentence codes for the true and false items.
				_rdbgAllowManualExtraTime_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowManualExtraTime_Field, Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime,  new StringValueWrapper("Yes"),  new StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowManualExtraTime_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowManualExtraTime_FieldFalseText");
				// The node identifier is attached only when the request has a value, the node
				// exists and it is enabled; a disabled node gets none.
				if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime != null && Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.IsEnabled)
				{
					// The identifier wraps the same model node that feeds the radio group.
					var radioButtonGroupRDBGAllowManualExtraTime_FieldNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime);
					// The name matches the radio group's Id and Name, not its registration key.
					radioButtonGroupRDBGAllowManualExtraTime_FieldNodeId.Name = "rdbgAllowManualExtraTime_Field";
					// The {0} in the format string is filled with ":", giving the label text
					// "Allow manual extra time:".
					radioButtonGroupRDBGAllowManualExtraTime_FieldNodeId.Label = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Allow manual extra time{0}"), Values = new CustomList<IValueWrapper<string>>( new StringValueWrapper(":"))};
					// This is the label's sentence code, so the identifier carries the label
					// wording rather than the field's true and false texts.
					radioButtonGroupRDBGAllowManualExtraTime_FieldNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblAllowManualExtraTime_Label");
					// Storing the identifier on the node links the model value back to this radio
					// group.
					Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.NodeId = radioButtonGroupRDBGAllowManualExtraTime_FieldNodeId;
				}
				
				// The registration key "AllowManualExtraTime_Field" differs from the element Id
				// "rdbgAllowManualExtraTime_Field"; lookups by name must use the key.
				AddViewElementInstance("AllowManualExtraTime_Field", _rdbgAllowManualExtraTime_Field);
				
				#endregion
			}
		}

		/// <summary>
		/// Initialize method gen for Cell "AllowManualExtraTime_ContainerCell3" from extension/metamodel "RequestAuctionSetup"
		/// </summary>
		public virtual void InitializeAllowManualExtraTime_ContainerCell3Element()
		{
			#region Child elements added as well
			
			#endregion
			
			#region BuildLayout
			
			if (_trAllowManualExtraTime_ContainerTdCell3 == null)
			{
				// Third cell of the row, marked with the "Validation" CSS class and built with no
				// child elements.
				_trAllowManualExtraTime_ContainerTdCell3 = new MVCViewTableCell()
				{
				    Controller = this, Id = "trAllowManualExtraTime_Container_tdCell3", CssClass = "Validation", ParentElement = _trAllowManualExtraTime_Container, 				};
				AddViewElementInstance("AllowManualExtraTime_ContainerCell3", _trAllowManualExtraTime_ContainerTdCell3);
			}
			
			#endregion
		}

		#endregion

		#region ActivateExtraTimeWinner

		/// <summary>
		/// Initialize method gen for Container "ActivateExtraTimeWinner_Container" NOT_TYPED from extension/metamodel "RequestAuctionSetup"
		/// </summary>
		public virtual void InitializeActivateExtraTimeWinner_ContainerElement()
		{
			#region Child elements added as well
			
			#endregion
			
			#region BuildLayout
			
			if (_trActivateExtraTimeWinner_Container == null)
			{
				// IsVisible is a delegate, so the row's visibility follows
				// ActivateExtraTimeWinner.IsVisible each time it is evaluated rather than once at
				// build time.
				_trActivateExtraTimeWinner_Container = new MVCViewTableRow()
				{
				    Controller = this, Id = "trActivateExtraTimeWinner_Container", IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner.IsVisible),  ParentElement = _tblAuctionSettingsTable, 				};
				
			// The row field is already assigned at this point, so each cell initializer below sets
			// ParentElement to a non-null row.
			_trActivateExtraTimeWinner_Container.Cells = new MVCViewTableCellCollection();
			// Cells are added in the order label, field, validation, which gives the column order
			// of the rendered row.
			InitializeActivateExtraTimeWinner_ContainerCell1Element();
			_trActivateExtraTimeWinner_Container.Cells.Add(_trActivateExtraTimeWinner_ContainerTdCell1);
			InitializeActivateExtraTimeWinner_ContainerCell2Element();
			_trActivateExtraTimeWinner_Container.Cells.Add(_trActivateExtraTimeWinner_ContainerTdCell2);
			InitializeActivateExtraTimeWinner_ContainerCell3Element();
			_trActivateExtraTimeWinner_Container.Cells.Add(_trActivateExtraTimeWinner_ContainerTdCell3);
				// The row is registered only after all three cells have registered themselves.
				AddViewElementInstance("ActivateExtraTimeWinner_Container", _trActivateExtraTimeWinner_Container);
			}
			
			#endregion
		}

		/// <summary>
		/// Initialize method gen for Cell "ActivateExtraTimeWinner_ContainerCell1" from extension/metamodel "RequestAuctionSetup"
		/// </summary>
		public virtual void InitializeActivateExtraTimeWinner_ContainerCell1Element()
		{
			#region Child elements added as well
			
			#endregion
			
			#region BuildLayout
			
			if (_trActivateExtraTimeWinner_ContainerTdCell1 == null)
			{
				_trActivateExtraTimeWinner_ContainerTdCell1 = new MVCViewTableCell()
				{
				    Controller = this, Id = "trActivateExtraTimeWinner_Container_tdCell1", CssClass = "Label NoWrapText", ParentElement = _trActivateExtraTimeWinner_Container, 				};
				_trActivateExtraTimeWinner_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeActivateExtraTimeWinner_LabelElement();
				_trActivateExtraTimeWinner_ContainerTdCell1.ChildElements.Add(_lblActivateExtraTimeWinner_Label);
				AddViewElementInstance("ActivateExtraTimeWinner_ContainerCell1", _trActivateExtraTimeWinner_ContainerTdCell1);
			}
			
			#endregion
		}

		/// <summary>
		/// Initialize method gen for Label "ActivateExtraTimeWinner_Label" NOT_TYPED from extension/metamodel "RequestAuctionSetup"
		/// </summary>
		public virtual void InitializeActivateExtraTimeWinner_LabelElement()
		{
			#region Prepare
			
			// This wrapper is created on every call, even when the label already exists and the
			// block below is skipped.
			IValueWrapper<string> helpTextWrapper = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Activate extra time by winner bid{0}"), Values = new CustomList<IValueWrapper<string>>( new StringValueWrapper(":"))};

			#endregion

			#region BuildLayout
			
			if (_lblActivateExtraTimeWinner_Label == null)
			{
				// Text gets its own wrapper with the same content as the help text.
				// AssociatedElementId points at the radio group's Id so the label is tied to that
				// field.
				_lblActivateExtraTimeWinner_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblActivateExtraTimeWinner_Label")
				{
				    Controller = this, Id = "lblActivateExtraTimeWinner_Label",  ParentElement = _trActivateExtraTimeWinner_ContainerTdCell1, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Activate extra time by winner bid{0}"), Values = new CustomList<IValueWrapper<string>>( new StringValueWrapper(":"))}, AssociatedElementId = "rdbgActivateExtraTimeWinner_Field" 				};
				
				
				#region SetUpDataSentenceParameters
				
				// The sentence parameters are serialized only when Text is a format wrapper,
				// because only then does it carry substitution values.
				if(_lblActivateExtraTimeWinner_Label.Text is StringFormatValueWrapper)
				{
				    // The list holds one pair with an empty key and the substitution value ":",
				    // matching the single {0} in the label's format string. The HasValue check
				    // falls back to an empty string when the wrapper has no value.
				    List<object> tmpDataSentenceParameters19767 = new List<object>() {new KeyValuePair<string, string>(string.Empty, new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty)};
				    // The parameters are written as JSON into the data-sentencevalues HTML
				    // attribute, so the ":" substitution travels with the rendered label.
				    _lblActivateExtraTimeWinner_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpDataSentenceParameters19767);
				}
				
				#endregion
			
				AddViewElementInstance("ActivateExtraTimeWinner_Label", _lblActivateExtraTimeWinner_Label);
			}
			
			#endregion
		}

		/// <summary>
		/// Initialize method gen for Cell "ActivateExtraTimeWinner_ContainerCell2" from extension/metamodel "RequestAuctionSetup"
		/// </summary>
		public virtual void InitializeActivateExtraTimeWinner_ContainerCell2Element()
		{
			#region Child elements added as well
			
			#endregion
			
			#region BuildLayout
			
			if (_trActivateExtraTimeWinner_ContainerTdCell2 == null)
			{
				// The middle cell carries the "Field" class and holds the input for this row.
				_trActivateExtraTimeWinner_ContainerTdCell2 = new MVCViewTableCell()
				{
				    Controller = this, Id = "trActivateExtraTimeWinner_Container_tdCell2", CssClass = "Field", ParentElement = _trActivateExtraTimeWinner_Container, 				};
				_trActivateExtraTimeWinner_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field initializer is expected to fill _rdbgActivateExtraTimeWinner_Field;
				// the next line adds whatever that field then holds.
				InitializeActivateExtraTimeWinner_FieldElement();
				_trActivateExtraTimeWinner_ContainerTdCell2.ChildElements.Add(_rdbgActivateExtraTimeWinner_Field);
				AddViewElementInstance("ActivateExtraTimeWinner_ContainerCell2", _trActivateExtraTimeWinner_ContainerTdCell2);
			}
			
			#endregion
		}

		#endregion

		#endregion

	}

			

}
