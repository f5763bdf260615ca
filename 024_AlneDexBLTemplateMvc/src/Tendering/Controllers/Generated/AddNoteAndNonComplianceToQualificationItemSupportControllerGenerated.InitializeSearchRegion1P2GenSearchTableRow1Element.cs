/*
 * Builds, once per controller instance, the first row of a search table used to edit a
 * non-compliance. The row has three cells: a label cell, a field cell holding a dropdown bound to
 * the model's non-compliance type, and an empty validation cell. Each Initialize method returns at
 * once if its backing field is already set, so a parent can call its children's initializers
 * without creating anything twice. The row method creates the row and then builds and adds the
 * cells in order, and each cell method builds and adds its own child element. The dropdown links
 * back to the label built in the first cell and sends an Ajax GET to NonComplianceTypeChanged
 * whenever its value changes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Async;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;

using Fenlalio;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.EventManager;
using Fenlalio.CommonLibrary.ExceptionManagement;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Security.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Messages;


using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
	{ 

		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Element()
		 {
			// A second call returns here with the existing row, so its cells are never rebuilt or
			// added again.
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1 != null)
				return;

			// ParentElement takes the table field's value at this moment, so it is null if the
			// table has not been built yet.
			_fdsSearchRegion1P2GenTblSearchTableTrRow1 = new MVCViewTableRow(null)
            {
                Controller = this, 
                Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1",
                ParentElement = _fdsSearchRegion1P2GenTblSearchTable,
				
			};

			// The collection must exist before the cells below are added to it.
			_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
			
			// The order matters: cell 1 builds the label before cell 2 builds the dropdown, which
			// stores that label in AssociatedLabel.
			InitializeSearchRegion1P2GenSearchTableRow1Cell1Element();
			_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1);
			InitializeSearchRegion1P2GenSearchTableRow1Cell2Element();
			_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2);
			InitializeSearchRegion1P2GenSearchTableRow1Cell3Element();
			_fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3);

		}

		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell1Element()
		 {
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 != null)
				return;

			// The "Label" CSS class marks this cell as the caption column, while the next two
			// cells use "Field" and "Validation".
			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell1",
                CssClass = "Label",
                ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1,
				
			};

			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The label is built by its own initializer and only then placed in this cell.
			InitializeNoncomplianceTypeGenElement();
			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblNoncomplianceTypeGen);

		}

		public virtual void InitializeNoncomplianceTypeGenElement()
		 {
			if (_lblNoncomplianceTypeGen != null)
				return;

			// One wrapper is shared by HelpText, Title and Text, so the tooltip, title and visible
			// caption all show the same string.
			var _lblNoncomplianceTypeGenHelpTextLabel = new StringValueWrapper("Non-compliance type");
			_lblNoncomplianceTypeGen = new MVCViewLabel("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblNoncomplianceTypeGen") {
				Controller = this, 
				Id = "lblNoncomplianceTypeGen",
				ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1,
				HelpText = _lblNoncomplianceTypeGenHelpTextLabel,
				Title = _lblNoncomplianceTypeGenHelpTextLabel,
				Text = _lblNoncomplianceTypeGenHelpTextLabel,
				AssociatedElementId = @"selNonComplianceType",
				
			};
			// This branch runs only when Text is a StringFormatValueWrapper, so that the format's
			// values can be exposed to the page.
			if (_lblNoncomplianceTypeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> data = new List<object>();
				StringFormatValueWrapper formatStr = _lblNoncomplianceTypeGen.Text as StringFormatValueWrapper;

				foreach(IValueWrapper<string> val in formatStr.Values)
				{
					// Each entry has empty text and the wrapped value, or an empty string when
					// that value is unset. For example, two values where only the first holds "A"
					// give [{text:"",value:"A"},{text:"",value:""}].
					data.Add(new
					{
						text = string.Empty,
						value = val.HasValue ? val.Value : string.Empty
					});
				}

				// The list is serialized into the data-sentencevalues HTML attribute of the
				// rendered label.
				_lblNoncomplianceTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
			}

		}

		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell2Element()
		 {
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 != null)
				return;

			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell2",
                CssClass = "Field",
                ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1,
				
			};

			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			InitializeNonComplianceTypeElement();
			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_selNonComplianceType);

		}

		public virtual void InitializeNonComplianceTypeElement()
		 {
			if (_selNonComplianceType != null)
				return;

			// An empty wrapper is used, so the dropdown gets no help text or title of its own.
			var _selNonComplianceTypeHelpTextLabel = new StringValueWrapper("");
			// Model.NonComplianceTypes is passed to ItemCreator when the select is built, and the
			// creator makes one option per entry. Each option shows the enum name as its Text and
			// sends the enum's integer value as its Value. It is Selected only when the edited
			// non-compliance has a type and that type equals the option's value.
			_selNonComplianceType = new MVCViewSelect("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.selNonComplianceType") {
				Controller = this, 
				Id = "selNonComplianceType",
				Name = @"selNonComplianceType",
				ValueNode = () => Model.NonComplianceInEdition.Value.NonComplianceType,
				ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2,
				HelpText = _selNonComplianceTypeHelpTextLabel,
				Title = _selNonComplianceTypeHelpTextLabel,
				LoadMSDropdownScript = false,
				DropDownOrientation = (MVCViewEnumDropDownOrientation)(0),
				ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<InboxEnvelopeNonComplianceTypeValueNode, InboxEnvelopeNonComplianceTypeDataContract?>(this.Model.NonComplianceTypes, 
				itemNonComplianceType => new MVCViewOption("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + itemNonComplianceType.Value.ToString())
				{
					Text = new StringValueWrapper(itemNonComplianceType.Value.ToString()), 
					Value = new StringValueWrapper(((int)itemNonComplianceType.Value).ToString()),
					Selected = Model.NonComplianceInEdition.Value.NonComplianceType.HasValue && 
					Model.NonComplianceInEdition.Value.NonComplianceType.Value.Equals(itemNonComplianceType.Value)
				}),
				
			};

			// The option sentence codes all begin with
			// "Marketplace.Tendering.InboxEnvelopeNonComplianceType.", so this prefix is
			// registered among the screen codes.
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeNonComplianceType");

			// If this method runs before cell 1 has been built, _lblNoncomplianceTypeGen is still
			// null and the dropdown gets no label.
			_selNonComplianceType.AssociatedLabel = _lblNoncomplianceTypeGen;
			// On change, the form is blocked and an Ajax GET is sent to the
			// NonComplianceTypeChanged action of this area and controller.
			_selNonComplianceType.OnChange.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = @"NonComplianceTypeChanged",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument 
								{ 
									// The dropdown's current value is sent URI-encoded under this
									// query key.
									Name = "nonComplianceType", 
									Value = new MVCViewFormElementArgumentValue 
									{ 
										Element = () => _selNonComplianceType, 
										AddEncodeUri = true 
									} 
								}}),
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					});


			// The identifier is attached only when a non-compliance is being edited and its type
			// node exists and is enabled. Otherwise the node keeps whatever NodeId it already had.
			if(Model.NonComplianceInEdition.HasValue && 
				Model.NonComplianceInEdition.Value.NonComplianceType != null &&
				Model.NonComplianceInEdition.Value.NonComplianceType.IsEnabled)
            {
                // The identifier carries the field name, the caption "Non-compliance type" and the
                // label's sentence code, which ties the node back to this dropdown and its label.
                var complexLabel = new MVCViewElementNodeIdentifier(Model.NonComplianceInEdition.Value.NonComplianceType)
                {
					Name = @"selNonComplianceType",
					Label = new StringValueWrapper("Non-compliance type"),
					SentenceCode = new StringValueWrapper("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblNoncomplianceTypeGen")
				};

				Model.NonComplianceInEdition.Value.NonComplianceType.NodeId = complexLabel;
			}

			// Looks up the service action configuration for the NonComplianceTypeChanged action
			// key and passes the dropdown to it.
			GetServiceActionConfiguration(new List<string>(){"AddNoteAndNonComplianceToQualificationItemSupport.NonComplianceTypeChanged",
						},  _selNonComplianceType);
		}

		/// <summary>
		/// The validation cell gets only an Id, a CSS class and its parent, and no child elements
		/// are created for it here.
		/// </summary>
		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell3Element()
		 {
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 != null)
				return;

			_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell3",
                CssClass = "Validation",
                ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1,
				
			};

		}
	}
}
