//HintName: AdCampaignEditControllerGenerated.cs
#pragma warning disable 1591
#pragma warning disable 618
#pragma warning disable 612

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Attributes;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{	
	/// <summary>
	///		Controller for area Advertising and controller AdCampaignEdit
	/// </summary>
    public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
	{		
		/// <summary>
		/// Initializes the campaign information area p2 gen campaign information target row target label cell element.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetLabelCellElement()
		{
			// The null check makes the method run once: later calls change nothing, so the label
			// is never added to the cell twice. The cell's ParentElement is read from the
			// target-row field at this moment, so that row should be built first or the cell keeps
			// whatever the field holds now.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdTargetLabelCell",
					CssClass = "Label",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow
				};
				// The cell field is already assigned by this point, so the label built in
				// InitializeTargetGenElement takes this new cell as its ParentElement; this line
				// gives the cell its own empty child collection for the label to be added to.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize TargetGen element
				InitializeTargetGenElement();
				
				// Whether the label was just created or already existed, _lblTargetGen is added as
				// the cell's only child.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell.ChildElements.Add(_lblTargetGen);
				
			}
		}
		
		/// <summary>
		/// Initializes the target gen element.
		/// </summary>
		public virtual void InitializeTargetGenElement()
		{
			// If this runs before the label cell exists, the label's ParentElement is taken from
			// the cell field as it is at that time, and the null check keeps that value on later
			// calls.
			if (_lblTargetGen == null)
			{
			 	// One wrapper holding "Target" is shared by HelpText, Title and Text, so all three
			 	// show the same string; the localized form is looked up through the sentence code
			 	// passed to the constructor.
			 	var helpText = new StringValueWrapper("Target");
			 	// Initialize Label label
			    _lblTargetGen = new MVCViewLabel(@"Community.Advertising.AdCampaignEdit.lblTargetGen")
			    {
					Controller = this,
					Id = @"lblTargetGen",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					AssociatedElementId = @"selTarget"
				};
				
				// Mark localizable IValueWrapper<string> properties
				if (_lblTargetGen.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text is a StringFormatValueWrapper. Each format
					// value becomes an entry pairing an empty sentenceCode with its value, or an
					// empty string when it has none. For example, values "a" and an empty one give
					// two entries, with values "a" and "". The list is then stored as JSON in the
					// label's data-sentencevalues attribute.
					var formatValues = new List<object>();
					var textWrapper = _lblTargetGen.Text as StringFormatValueWrapper;
					foreach(var value in textWrapper.Values)
					{
						formatValues.Add(new { sentenceCode = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_lblTargetGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
				
			}
		}
		
		/// <summary>
		/// Initializes the campaign information area p2 gen campaign information target row target cell element.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetCellElement()
		{
			// Same run-once pattern as the label cell, but with the "Field" CSS class and the
			// target select as its single child.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdTargetCell",
					CssClass = "Field",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow
				};
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize Target element
				InitializeTargetElement();
				
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell.ChildElements.Add(_selTarget);
				
			}
		}
		
		/// <summary>
		/// Initializes the target element.
		/// </summary>
		public virtual void InitializeTargetElement()
		{
			// The ValueNode lambda is not evaluated here; it reads
			// Model.CurrentCampaign.Value.Target each time the select asks for its value, so it
			// always sees the model's current target.
			if (_selTarget == null)
			{
			 	// The empty wrapper is shared by HelpText and Title, so the select itself shows no
			 	// tooltip text; its visible caption comes from the associated label.
			 	var helpText = new StringValueWrapper("");
				// Initialize Select select
				_selTarget = new MVCViewSelect(@"Community.Advertising.AdCampaignEdit.selTarget")
			    {
					Controller = this,
					Id = @"selTarget",
					Name = @"selTarget",
					ValueNode = ()=>{ return Model.CurrentCampaign.Value.Target; },
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.None,
					HelpText = helpText,
					Title = helpText,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdCampaignTargetTypeValueNode, AdCampaignTargetTypeDataContract?>(Model.CampaignTargetTypes, 
							itemTarget =>
							{
								// Each entry of Model.CampaignTargetTypes becomes one option. The
								// sentence code and the text come from the enum name, and the
								// submitted value comes from its integer. For a member named X
								// with value 2, this gives the code
								// "Community.Advertising.AdCampaignTargetType.X", the text "X" and
								// the value "2". An option is marked selected only when the
								// campaign's target has a value equal to that item.
								return new MVCViewOption(@"Community.Advertising.AdCampaignTargetType." + itemTarget.Value.ToString())
									{
									Text = new StringValueWrapper(itemTarget.Value.ToString()),
									Value = new StringValueWrapper(((Int32) itemTarget.Value).ToString()),
									Selected = Model.CurrentCampaign.Value.Target.HasValue &&  Model.CurrentCampaign.Value.Target.Value.Equals(itemTarget.Value)
									};
							})
				};
				// Registers the screen code that every option's sentence code begins with.
				IncludedScreenCodes.AddIfNew(@"Community.Advertising.AdCampaignTargetType");
				// Links the select back to the label; if InitializeTargetGenElement has not run
				// yet, this stores whatever _lblTargetGen holds at this moment.
				_selTarget.AssociatedLabel = _lblTargetGen;
				
				// Add onchange triggers
				var onChangeTriggers = _selTarget.OnChange;
				
				// Each change of the select sends an AJAX GET to RefreshCompanies on the
				// AdCampaignEdit controller in this area, blocking the form while it runs.
				onChangeTriggers.Add(
				   	new MVCViewElementCallActionTrigger()
				   	{
							AreaName = AREA_NAME,
							ControllerName = "AdCampaignEdit",
							ActionName = "RefreshCompanies",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection()
							{
								new MVCViewArgument()
								{
									// This name is the key under which the action receives the
									// argument. The value is computed from the select when the
									// trigger fires, because the Element lambda reads _selTarget
									// at that time.
									Name = "selectedTarget",
									Value = new MVCViewElementSelectedIndexArgumentValue()
										{
											Element = ()=>{ return _selTarget; }
										}
								}
							}
					}
				);
				
				// A node identifier is attached only when a campaign exists and its target node is
				// present and enabled; otherwise the target node is left unchanged.
				if(Model.CurrentCampaign.HasValue && Model.CurrentCampaign.Value.Target != null && Model.CurrentCampaign.Value.Target.IsEnabled)
				{
					// The identifier repeats the select's name, the label's text "Target" and the
					// label's sentence code, so the target node can be matched to this select and
					// its label.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.Target);
					nodeIdentifier.Name = "selTarget";
					nodeIdentifier.Label = new StringValueWrapper("Target");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdCampaignEdit.lblTargetGen");
					Model.CurrentCampaign.Value.Target.NodeId = nodeIdentifier;
				}
				
				// The key "AdCampaignEdit.RefreshCompanies" is the controller and action pair used
				// by the change trigger above, passed together with the select.
				GetServiceActionConfiguration(new [] { "AdCampaignEdit.RefreshCompanies" }, _selTarget);
				
			}
		}
		
		/// <summary>
		/// Initializes the campaign information area p2 gen campaign information target row validation element.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowValidationElement()
		{
			// The validation cell is created with the "Validation" class and no child collection;
			// only its identity and parent are set here.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow
				};
			}
		}
		
		/// <summary>
		/// Initializes the campaign information area p2 gen campaign information start date row element.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowElement()
		{
			// Builds the start-date row once under the campaign-information table. It then creates
			// its three cells and adds them in the order label, field, validation, which sets
			// their column order. Each cell is initialized before it is added, so the Add receives
			// a built cell.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation
				};
				// Body cells
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells = new MVCViewTableCellCollection();

				// Initialize P2Gen.CampaignInformation.StartDateRow element
				InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateLabelCellElement();
				// The label cell goes first.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell);

				// Initialize P2Gen.CampaignInformation.StartDateRow element
				InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateCellElement();
				// The field cell holding the start date goes second.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell);

				// Initialize P2Gen.CampaignInformation.StartDateRow element
				InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowValidationElement();
				// The validation cell comes last.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation);
			}
		}
		
		/// <summary>
		/// Initializes the campaign information area p2 gen campaign information start date row start date label cell element.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateLabelCellElement()
		{
			// Run-once guard, so repeated calls leave the start-date label cell and its single
			// child unchanged.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow_tdStartDateLabelCell",
					CssClass = "Label",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow
				};
				// The cell field is set before this line, so the label created next takes this
				// cell as its ParentElement.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize StartDateLabel element
				InitializeStartDateLabelElement();
				
				// The start-date label is added whether it was just created or already existed.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell.ChildElements.Add(_lblStartDateLabel);
				
			}
		}
		
		/// <summary>
		/// Initializes the start date label element.
		/// </summary>
		public virtual void InitializeStartDateLabelElement()
		{
			// As with the target label, the parent cell is read only when the label is first
			// created.
			if (_lblStartDateLabel == null)
			{
			 	// "Start Date" is shared by HelpText, Title and Text, while the sentence code
			 	// controls localization. AssociatedElementId points the label at the element with
			 	// id "dtbStartDate".
			 	var helpText = new StringValueWrapper("Start Date");
			 	// Initialize Label label
			    _lblStartDateLabel = new MVCViewLabel(@"Community.Advertising.AdCampaignEdit.lblStartDateLabel")
			    {
					Controller = this,
					Id = @"lblStartDateLabel",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					AssociatedElementId = @"dtbStartDate"
				};
				
				// Mark localizable IValueWrapper<string> properties
				if (_lblStartDateLabel.Text is StringFormatValueWrapper)
				{
					// Same marking as for the target label: each format value becomes an entry
					// with an empty sentence code, and the list is written as JSON into
					// data-sentencevalues.
					var formatValues = new List<object>();
					var textWrapper = _lblStartDateLabel.Text as StringFormatValueWrapper;
					foreach(var value in textWrapper.Values)
					{
						formatValues.Add(new { sentenceCode = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_lblStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
				
			}
		}
		
		/// <summary>
		/// Initializes the campaign information area p2 gen campaign information start date row start date cell element.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateCellElement()
		{
			// Run-once guard for the start-date field cell, which uses the "Field" class.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow_tdStartDateCell",
					CssClass = "Field",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow
				};
				// The cell field is already assigned here, so InitializeStartDateElement can use
				// it as the new element's parent.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize StartDate element
				InitializeStartDateElement();
				
				// The Add receives _dtbStartDate as it stands once InitializeStartDateElement
				// returns.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell.ChildElements.Add(_dtbStartDate);
				
			}
		}

    }
}
#pragma warning restore 612
#pragma warning restore 618
#pragma warning restore 1591
