/*
 * Builds, on demand, the access-level section of the membership administrative user page. It is a
 * form table with two rows, and both rows are shown only while the model's IsAdministrator value
 * is true. Each Initialize method creates its element only when that element's field is still
 * null, points it at its parent field, and runs the initializers for its children before adding
 * them. Calling InitializeAUALAUALTElement therefore builds the whole subtree from the top down.
 * The first row holds an explanatory label and two line breaks. The second holds a right-aligned
 * caption and a dropdown of administrative modes that is bound to the membership's
 * AdministrativeUser node. Every method is virtual and null-guarded, so a subclass can build or
 * replace any element before its parent asks for it.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Utility;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Diagnostics;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Mvc.Community.Helpers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conventions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
	using SESSE = Fenlalio.CommonLibrary.MvcLib;
	using JH = Fenlalio.CommonLibrary.Helpers.JsonHelper;
	using MT = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using NET = System.Convert;

	/// <summary>
	/// Represents a request handler that displays the page of a Membership Administrative User.
	/// </summary>
	public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated: CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
	{
		#region Generated view elements
		
		/// <summary>
		/// Initializes the AUALAUALT Element.
		/// </summary>
		public virtual void InitializeAUALAUALTElement()
		{
			// The null guard makes repeated calls do nothing, so children are never built or added
			// twice.
			if (_divAUALTblAUALT == null)
			{
				// ParentElement takes whatever _divAUAL holds at this moment, so that element
				// should already be built when this runs.
				_divAUALTblAUALT = new MVCViewTable	(null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT",
					CssClass = "Form",
					ParentElement = _divAUAL
					};
				// The collection must exist before the Add calls below, and the order of the Adds
				// puts row 1 before row 2.
				_divAUALTblAUALT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each child initializer runs before its Add because the Add reads the field that
				// the initializer fills.
				InitializeAUALAUALTAUALTR1Element();
				_divAUALTblAUALT.ChildElements.Add(_divAUALTblAUALTTrAUALTR1);
				InitializeAUALAUALTAUALTR2Element();
				_divAUALTblAUALT.ChildElements.Add(_divAUALTblAUALTTrAUALTR2);
		}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR1 Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1Element()
		{
			if (_divAUALTblAUALTTrAUALTR1 == null)
			{
				// The visibility delegate is read when IsVisible is evaluated, not here, so the
				// row follows the model's IsAdministrator value at that time.
				MVCViewTableRow element0 = _divAUALTblAUALTTrAUALTR1 = new MVCViewTableRow (null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR1",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.IsAdministrator.Value.Value)
					, ParentElement = _divAUALTblAUALT					};
				// Rows hold their children in a Cells collection instead of ChildElements.
				element0.Cells = new MVCViewTableCellCollection();
				
				InitializeAUALAUALTAUALTR1AUALTR1C1Element();
				_divAUALTblAUALTTrAUALTR1.Cells.Add(_divAUALTblAUALTTrAUALTR1TdAUALTR1C1);
			}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR1AUALTR1C1 Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1AUALTR1C1Element()
		{
			if (_divAUALTblAUALTTrAUALTR1TdAUALTR1C1 == null)
			{
				// A span of 3 lets this single cell cover the width of row 2, whose cells span 1 +
				// 2 = 3 columns.
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1 = new MVCViewTableCell	(null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR1_tdAUALTR1C1",
					ParentElement = _divAUALTblAUALTTrAUALTR1,
					ColumnSpan =  new IntValueWrapper(3)
				};
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAccessLevelTextElement();
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements.Add(_lblAccessLevelText);
				InitializeAUALAUALTAUALTR1AUALTR1C1SpacerElement();
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements.Add(_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer);
				InitializeAUALAUALTAUALTR1AUALTR1C1Spacer2Element();
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements.Add(_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2);
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ColumnSpan =  new IntValueWrapper(3);
		}
		}
		
		/// <summary>
		/// Builds the explanatory sentence label in the first row's only cell.
		/// </summary>
		public virtual void InitializeAccessLevelTextElement()
		{
			if (_lblAccessLevelText == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same sentence.
				var sentenceValue = new StringValueWrapper("The User is a System Administrator. The selected Access Level will give him access to Admin Mode permissions in diferent platform pages. If no Level is selected, the user will have the most advanced access level.");
				_lblAccessLevelText = new MVCViewLabel	("Community.Users.MembershipAdministrativeUserDisplay.lblAccessLevelText")
				{
					Controller = this,
					Id = "lblAccessLevelText",
					ParentElement = _divAUALTblAUALTTrAUALTR1TdAUALTR1C1,
					HelpText = sentenceValue,
					Title = sentenceValue,
					Text = sentenceValue
				};
				// For a format wrapper, each format value becomes an entry {label: "", value} in
				// the data-sentencevalues attribute. A value with no content becomes an empty
				// string. For example, values "A" and none serialize as
				// [{label:"",value:"A"},{label:"",value:""}].
				if (_lblAccessLevelText.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper value = _lblAccessLevelText.Text as StringFormatValueWrapper;
					foreach(var item in value.Values)
						sentenceValues.Add(new {label = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					_lblAccessLevelText.Attributes["data-sentencevalues"] = JH.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR1AUALTR1C1Spacer Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1AUALTR1C1SpacerElement()
		{
			if (_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer == null)
			{
				// A line break placed after the label inside the same cell, with a second one
				// added after it.
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer = new MVCViewBreakline	(null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR1_tdAUALTR1C1_brkSpacer",
					ParentElement = _divAUALTblAUALTTrAUALTR1TdAUALTR1C1
					};
					}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR1AUALTR1C1Spacer2 Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1AUALTR1C1Spacer2Element()
		{
			if (_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2 == null)
			{
				_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2 = new MVCViewBreakline	(null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR1_tdAUALTR1C1_brkSpacer2",
					ParentElement = _divAUALTblAUALTTrAUALTR1TdAUALTR1C1
					};
					}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR2 Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR2Element()
		{
			if (_divAUALTblAUALTTrAUALTR2 == null)
			{
				// This mirrors row 1 and shares its visibility rule, so the caption and dropdown
				// appear and disappear together with the explanation.
				MVCViewTableRow element1 = _divAUALTblAUALTTrAUALTR2 = new MVCViewTableRow (null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR2",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.IsAdministrator.Value.Value)
					, ParentElement = _divAUALTblAUALT					};
				element1.Cells = new MVCViewTableCellCollection();
				
				InitializeAUALAUALTAUALTR2AUALTR2C1Element();
				_divAUALTblAUALTTrAUALTR2.Cells.Add(_divAUALTblAUALTTrAUALTR2TdAUALTR2C1);
				InitializeAUALAUALTAUALTR2AUALTR2C2Element();
				_divAUALTblAUALTTrAUALTR2.Cells.Add(_divAUALTblAUALTTrAUALTR2TdAUALTR2C2);
			}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR2AUALTR2C1 Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR2AUALTR2C1Element()
		{
			if (_divAUALTblAUALTTrAUALTR2TdAUALTR2C1 == null)
			{
				// Widths of 33% here and 66% in the next cell split the row roughly one third to
				// two thirds, with the caption aligned right next to the dropdown.
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C1 = new MVCViewTableCell	(null)
				{
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR2_tdAUALTR2C1",
					CssClass = "AlignRight",
					Width = new Unit("33%"),
					ParentElement = _divAUALTblAUALTTrAUALTR2
					};
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAdministrativeModesLabelElement();
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C1.ChildElements.Add(_lblAdministrativeModesLabel);
		}
		}
		
		/// <summary>
		/// Builds the "Access Level:" caption shown to the left of the dropdown.
		/// </summary>
		public virtual void InitializeAdministrativeModesLabelElement()
		{
			if (_lblAdministrativeModesLabel == null)
			{
				var sentenceValue = new StringValueWrapper("Access Level:");
				_lblAdministrativeModesLabel = new MVCViewLabel	("Community.Users.MembershipAdministrativeUserDisplay.lblAdministrativeModesLabel")
				{
					Controller = this,
					Id = "lblAdministrativeModesLabel",
					ParentElement = _divAUALTblAUALTTrAUALTR2TdAUALTR2C1,
					HelpText = sentenceValue,
					Title = sentenceValue,
					Text = sentenceValue
				};
				// This applies the same format-value serialization as the explanatory label.
				if (_lblAdministrativeModesLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper value = _lblAdministrativeModesLabel.Text as StringFormatValueWrapper;
					foreach(var item in value.Values)
						sentenceValues.Add(new {label = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					_lblAdministrativeModesLabel.Attributes["data-sentencevalues"] = JH.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes the AUALAUALTAUALTR2AUALTR2C2 Element.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR2AUALTR2C2Element()
		{
			if (_divAUALTblAUALTTrAUALTR2TdAUALTR2C2 == null)
			{
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C2 = new MVCViewTableCell	(null)
				{
					// A span of 2 plus the caption cell's 1 gives the row 3 columns, which matches
					// row 1's single cell.
					Controller = this,
					Id = "divAUAL_tblAUALT_trAUALTR2_tdAUALTR2C2",
					Width = new Unit("66%"),
					ParentElement = _divAUALTblAUALTTrAUALTR2,
					ColumnSpan =  new IntValueWrapper(2)
				};
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAdministrativeModesSelectP2GenElement();
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C2.ChildElements.Add(_selAdministrativeModesSelectP2Gen);
				_divAUALTblAUALTTrAUALTR2TdAUALTR2C2.ColumnSpan =  new IntValueWrapper(2);
		}
		}
		
		/// <summary>
		/// Initializes the AdministrativeModesSelectP2Gen Element.
		/// </summary>
		public virtual void InitializeAdministrativeModesSelectP2GenElement()
		{
			if(_selAdministrativeModesSelectP2Gen == null)
			{
				// The empty wrapper serves as both HelpText and Title, so the dropdown carries no
				// tooltip text.
				StringValueWrapper normalText = new StringValueWrapper("");
				
				MVCViewSelect element2 = _selAdministrativeModesSelectP2Gen = new MVCViewSelect	("Community.Users.MembershipAdministrativeUserDisplay.selAdministrativeModesSelectP2Gen")
				{
					// Id and Name are both "selAdministrativeModesSelectP2Gen", and the node
					// identifier set at the end of this method uses the same Name.
					Controller = this,
					Id = "selAdministrativeModesSelectP2Gen",
					Name = "selAdministrativeModesSelectP2Gen",
					ValueNode = ()=>Model.Membership.Value.AdministrativeUser
					, ParentElement = _divAUALTblAUALTTrAUALTR2TdAUALTR2C2					, HelpText = normalText
		, Title = normalText
			};
				// This turns off loading of the dropdown script for this select and opens the list
				// below the control.
				element2.LoadMSDropdownScript = false;
				element2.DropDownOrientation = MVCViewEnumDropDownOrientation.Below;
				// The creator takes Model.AdministrativeModes and makes one option per item. The
				// option's screen code is "CommonLibrary.Common.AdministrativeModes." plus the
				// item's name, its text is that name, and its value is the item's integer value.
				// For example, an item whose integer value is 2 gets value "2". An option is
				// selected only when AdministrativeUser has a value equal to the item's value.
				element2.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdministrativeModesValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract>>(Model.AdministrativeModes, (AdministrativeModesValueNode itemAdministrativeModesSelect) => new MVCViewOption("CommonLibrary.Common.AdministrativeModes." + itemAdministrativeModesSelect.Value.ToString()){Text = new StringValueWrapper(itemAdministrativeModesSelect.Value.ToString()), Value = new StringValueWrapper(( ( int )itemAdministrativeModesSelect.Value.Value).ToString()), Selected = Model.Membership.Value.AdministrativeUser.HasValue && Model.Membership.Value.AdministrativeUser.Value.Equals(itemAdministrativeModesSelect.Value)});
				// This registers the screen-code prefix used by the options above. AddIfNew keeps
				// it from being listed twice when several elements register it.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.AdministrativeModes");

				// A node identifier is attached only when Membership has a value,
				// AdministrativeUser is not null and the node is enabled. In every other case the
				// node keeps whatever NodeId it already had.
				if (Model.Membership.HasValue && Model.Membership.Value.AdministrativeUser != null && Model.Membership.Value.AdministrativeUser.IsEnabled)
				{
					// The identifier is built from the AdministrativeUser node and given the
					// select's Name, which links that model node to this element.
					MT.MVCViewElementNodeIdentifier newNodeId = new MT.MVCViewElementNodeIdentifier(Model.Membership.Value.AdministrativeUser);
					newNodeId.Name = "selAdministrativeModesSelectP2Gen";
					Model.Membership.Value.AdministrativeUser.NodeId = newNodeId;
				}
			}
		}
		#endregion
		}
	}
