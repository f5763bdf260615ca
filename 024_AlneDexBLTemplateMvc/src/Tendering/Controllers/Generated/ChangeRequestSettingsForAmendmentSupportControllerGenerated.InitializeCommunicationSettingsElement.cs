/*
 * Builds, on first request, the Communication Settings section of the amendment change-request
 * screen. It is a field set holding a form table with one row of three cells: the first cell holds
 * a label and the second a drop-down bound to the current amendment's clarification format. Each
 * Initialize method works only while its backing field is null. It creates the element, links it
 * to its parent field, stores it, runs the initializers of its children, adds them to its own
 * collection and registers it by name through AddViewElementInstance. Calls flow top-down from
 * InitializeCommunicationSettingsElement, and each parent is stored before its child's initializer
 * runs, so the child's ParentElement is the new instance rather than null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Resources;
using AlneDex.DataSheetManager.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.Translator.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewFieldSet"/> <see cref="_fdsCommunicationSettings"/> 
		/// </summary>
		public virtual void InitializeCommunicationSettingsElement()
		{
			// The null check makes repeated calls return at once, so the tree is neither rebuilt
			// nor registered twice.
			if (_fdsCommunicationSettings == null)
			{
				MVCViewFieldSet viewElement = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsCommunicationSettings");
				viewElement.Controller = this;
				viewElement.Id = @"fdsCommunicationSettings";
				// The delegate runs each time visibility is read, not once here. The && chain
				// short-circuits, so the null and HasValue checks on DefineAdvancedSettings guard
				// the reads after them. For example, advanced settings set to true, the
				// clarification-format option active in the session resources and a non-publicity
				// amendment show the field set; a publicity amendment hides it.
				viewElement.IsVisible = new DelegateValueWrapper<bool?>( () => Model.CurrentAmendment.Value.DefineAdvancedSettings != null && Model.CurrentAmendment.Value.DefineAdvancedSettings.HasValue && Model.CurrentAmendment.Value.DefineAdvancedSettings.Value.HasValue && Model.CurrentAmendment.Value.DefineAdvancedSettings.Value.Value && UserContext.CurrentUserContext.SessionResourceProvider.DefineClarificationFormatIsActive.Equals(true) && (!Model.IsPublicityAmendment.Value.Value));
				// The wrapper field is read at this moment, so it has to be initialized before
				// this method for the field set to get a parent.
				viewElement.ParentElement = _divRequestSettingsWrapper;
		
				viewElement.SentenceCode = @"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsCommunicationSettings";
				// Stored before the child initializer runs, because the table reads this field as
				// its ParentElement.
				_fdsCommunicationSettings = viewElement;
				_fdsCommunicationSettings.Legend = new StringValueWrapper("Communication Settings");
				_fdsCommunicationSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// When the table field is already set, this call returns early and the existing
				// table is added below.
				InitializeCommunicationSettingsCommunicationSettingsElement();
				this._fdsCommunicationSettings.ChildElements.Add(this._fdsCommunicationSettingsTblCommunicationSettings);
				// Registered under the key "CommunicationSettings", which other code can use to
				// look the field set up.
				AddViewElementInstance( "CommunicationSettings", _fdsCommunicationSettings);
				
			}
		}
		
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewTable"/> <see cref="_fdsCommunicationSettingsTblCommunicationSettings"/> 
		/// </summary>
		public virtual void InitializeCommunicationSettingsCommunicationSettingsElement()
		{
			if (_fdsCommunicationSettingsTblCommunicationSettings == null)
			{
				MVCViewTable viewElement = new MVCViewTable();
				viewElement.Controller = this;
				viewElement.Id = "fdsCommunicationSettings_tblCommunicationSettings";
				viewElement.CssClass = "Form";
				viewElement.ParentElement = _fdsCommunicationSettings;
		
				// Assigned before the row initializer, which takes this field as the row's parent.
				_fdsCommunicationSettingsTblCommunicationSettings = viewElement;
				_fdsCommunicationSettingsTblCommunicationSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommunicationSettingsCommunicationSettingsRow1Element();
				this._fdsCommunicationSettingsTblCommunicationSettings.ChildElements.Add(this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1);
				AddViewElementInstance( "CommunicationSettingsCommunicationSettings", _fdsCommunicationSettingsTblCommunicationSettings);
				
			}
		}
		
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewTableRow"/> <see cref="_fdsCommunicationSettingsTblCommunicationSettingsTrRow1"/> 
		/// </summary>
		public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Element()
		{
			if (_fdsCommunicationSettingsTblCommunicationSettingsTrRow1 == null)
			{
				MVCViewTableRow viewElement = new MVCViewTableRow();
				viewElement.Controller = this;
				viewElement.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1";
				viewElement.ParentElement = _fdsCommunicationSettingsTblCommunicationSettings;
		
				_fdsCommunicationSettingsTblCommunicationSettingsTrRow1 = viewElement;
				// Rows keep cells in a Cells collection rather than ChildElements. The order of
				// the Add calls below sets the cell order: label cell, field cell, then the third
				// cell.
				_fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeCommunicationSettingsCommunicationSettingsRow1Cell1Element();
				this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells.Add(this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1);
				InitializeCommunicationSettingsCommunicationSettingsRow1Cell2Element();
				this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells.Add(this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2);
				InitializeCommunicationSettingsCommunicationSettingsRow1Cell3Element();
				this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells.Add(this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3);
				AddViewElementInstance( "CommunicationSettingsCommunicationSettingsRow1", _fdsCommunicationSettingsTblCommunicationSettingsTrRow1);
				
			}
		}
		
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewTableCell"/> <see cref="_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1"/> 
		/// </summary>
		public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Cell1Element()
		{
			if (_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1 == null)
			{
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell1";
				// "Label" styles this cell as the caption column, while the second cell uses
				// "Field".
				viewElement.CssClass = "Label";
				viewElement.ParentElement = _fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
		
				// Stored first so the label created next gets this cell as its parent.
				_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1 = viewElement;
				_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineClarificationFormatElement();
				this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.ChildElements.Add(this._lblDefineClarificationFormat);
				AddViewElementInstance( "CommunicationSettingsCommunicationSettingsRow1Cell1", _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1);
				
			}
		}
		
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewLabel"/> <see cref="_lblDefineClarificationFormat"/> 
		/// </summary>
		public virtual void InitializeDefineClarificationFormatElement()
		{
			if (_lblDefineClarificationFormat == null)
			{
				// One wrapper instance serves as help text, title and displayed text, so all three
				// show the same string.
				StringValueWrapper hintValue = new StringValueWrapper("Clarifications Format");
				MVCViewLabel viewElement = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefineClarificationFormat");
				viewElement.Controller = this;
				viewElement.Id = "lblDefineClarificationFormat";
				viewElement.ParentElement = _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1;
				viewElement.HelpText = hintValue;
				viewElement.Title = hintValue;
				viewElement.Text = hintValue;
				_lblDefineClarificationFormat = viewElement;
				// The branch runs only when Text is a StringFormatValueWrapper. Each of its format
				// values becomes an entry with an empty sentence code and the value's text, or
				// empty text when the value has none. The list is serialized into the
				// data-sentencevalues HTML attribute.
				if (_lblDefineClarificationFormat.Text is StringFormatValueWrapper)
				{
					var displayItemsList = new List<object>();
					var stringValue = (_lblDefineClarificationFormat.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in stringValue.Values)
					{
						displayItemsList.Add(new { SentenceCode = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
					}
					_lblDefineClarificationFormat.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(displayItemsList);
				}
				
				AddViewElementInstance( "DefineClarificationFormat", _lblDefineClarificationFormat);
			}
		}
		
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewTableCell"/> <see cref="_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2"/> 
		/// </summary>
		public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Cell2Element()
		{
			if (_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2 == null)
			{
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell2";
				viewElement.CssClass = "Field";
				viewElement.ParentElement = _fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
		
				// Stored before the drop-down initializer, which uses this cell as its parent.
				_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2 = viewElement;
				_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeClarificationTypeSelectedElement();
				this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.ChildElements.Add(this._selClarificationTypeSelected);
				AddViewElementInstance( "CommunicationSettingsCommunicationSettingsRow1Cell2", _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2);
				
			}
		}
		
		/// <summary>
		/// Initializes the tree of view elements <see cref="MVCViewSelect"/> <see cref="_selClarificationTypeSelected"/> 
		/// </summary>
		public virtual void InitializeClarificationTypeSelectedElement()
		{
			if (_selClarificationTypeSelected == null)
			{
				// The hint stays empty, so the drop-down gets no help text or title content.
				StringValueWrapper hintValue = new StringValueWrapper("");
				MVCViewSelect viewElement = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selClarificationTypeSelected");
				viewElement.Controller = this;
				viewElement.Id = "selClarificationTypeSelected";
				viewElement.Name = "selClarificationTypeSelected";
				// A delegate rather than a value, so the select always reads the amendment's
				// current ClarificationFormat node.
				viewElement.ValueNode = () => Model.CurrentAmendment.Value.ClarificationFormat;
				viewElement.Width = new Unit("400px");
				viewElement.ParentElement = _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2;
				viewElement.HelpText = hintValue;
				viewElement.Title = hintValue;
				viewElement.LoadMSDropdownScript = false;
				// Opens the list upward and skips the separate dropdown script for this select.
				viewElement.DropDownOrientation = MVCViewEnumDropDownOrientation.Up;
				// Builds one option for each entry in Model.ClarificationTypes. The option's
				// sentence code is the type's name appended to
				// "CommonLibrary.Common.ClarificationType.". Its text is the name and its value is
				// the integer of the enum. For example, a member X with underlying value 2 gives
				// text "X" and value "2". An option is marked Selected only when the amendment's
				// format has a value equal to that item.
				viewElement.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ClarificationTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract?>(Model.ClarificationTypes, itemClarificationType => new MVCViewOption("CommonLibrary.Common.ClarificationType." + itemClarificationType.Value.ToString()) { Text = new StringValueWrapper(itemClarificationType.Value.ToString()), Value = new StringValueWrapper(((int)itemClarificationType.Value.Value).ToString()), Selected = Model.CurrentAmendment.Value.ClarificationFormat.HasValue && Model.CurrentAmendment.Value.ClarificationFormat.Value.Equals(itemClarificationType.Value) } );
				_selClarificationTypeSelected = viewElement;
				// AddIfNew adds the ClarificationType screen code, whose sentences the option
				// codes above use, only when it is not already in the list.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ClarificationType");
				// The identifier is set only when the amendment exists and its format node is
				// present and enabled. It ties the node to the name
				// "selClarificationTypeSelected", the same name the select uses. Disabled or
				// missing nodes keep their existing NodeId.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.ClarificationFormat != null && Model.CurrentAmendment.Value.ClarificationFormat.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.ClarificationFormat);
					nodeIdentifier.Name = "selClarificationTypeSelected";
					Model.CurrentAmendment.Value.ClarificationFormat.NodeId = nodeIdentifier;
				}
				
				// Registered under "ClarificationTypeSelected" after the node identifier step, so
				// it is added only once the select is fully configured.
				AddViewElementInstance( "ClarificationTypeSelected", _selClarificationTypeSelected);
			}
		}
	}
}
