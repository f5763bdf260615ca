/*
 * Builds, on first use, the read-only contact table of the user display screen: a "Form" table
 * holding rows Row0 to Row8, where each row holds a label cell, a field cell and a validation
 * cell. Each method fills one controller field and returns early when that field is already set,
 * so the tree is assembled once and later calls do nothing. A parent creates its own element
 * before it calls the methods for its children, because each child copies the parent field into
 * ParentElement at creation time. The country text box shows a description looked up from the
 * location reference cache for the displayed user's country code, and it registers a node
 * identifier on that code.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Net.Cache;
using System.Xml.Serialization;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Common.Services;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc.Async;
using System.Web.Routing;
using MvcViewModels = Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

/// <summary>
/// Autogenerirani controller za ekran Community.Users.UserDisplay
/// </summary>
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{
		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableElement()
		{
			// The null guard makes this idempotent: a second call keeps the existing table and
			// does not add its rows again. If the table field was set some other way, no rows are
			// attached here.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable == null)
			{
				// The table is assigned before any row method runs, so each row created below gets
				// a non-null ParentElement. A row method called directly before this point would
				// store a null parent and, because of its own null guard, would never set it
				// again.
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable",
					CssClass = "Form",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSet
				};
				// Each pair of lines below must keep its order: the Initialize call sets the row
				// field, and the Add that follows reads that field. The collection ends up holding
				// Row0 through Row8 in that order.
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow2Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8);
			}
		}

		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable.trRow0
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Element()
		{
			// Same lazy pattern as the table: the three cells are created and added only on the
			// first call.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0 == null)
			{
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable
				};
				// Cells are added in order Label, Field, Validation, which matches the CssClass
				// values the cell methods assign.
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Cell1Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Cell2Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Cell3Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3);
			}
		}

		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable.trRow0.tdCell1
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Cell1Element()
		{
			// This cell is assigned before the label is built, so the label can take it as its
			// ParentElement.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1 == null)
			{
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0
				};
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Building the label here, before cell 2 builds the text box, means
				// _lblCountryLabel already exists when the text box copies it into
				// AssociatedLabel.
				this.InitializeCountryLabelElement();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1.ChildElements.Add(_lblCountryLabel);
			}
		}

		/// <summary>
		/// Inicijalizacija elementa lblCountryLabel
		/// </summary>
		public virtual void InitializeCountryLabelElement()
		{
			// Runs its body only while the label field is null, so the screen code and the data
			// attribute are set once per label.
			if (_lblCountryLabel == null)
			{
				// AddIfNew keeps the screen code from being listed twice when several elements of
				// the same screen register it.
				base.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				// The label uses the same sentence code as the text box, and AssociatedElementId
				// "txtCountry" matches the Id the text box receives.
				_lblCountryLabel = new MVCViewLabel("Community.Users.UserDisplay.txtCountry")
				{
					Controller = this,
					Id = "lblCountryLabel",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1,
					AssociatedElementId = "txtCountry",
					Text = new StringValueWrapper("Country"),
				};
				// This branch runs only when Text holds a StringFormatValueWrapper; a value that
				// is only a StringValueWrapper writes no data-sentencevalues attribute.
				if (_lblCountryLabel.Text is StringFormatValueWrapper)
				{
					List<object> temp = new List<object>();
					StringFormatValueWrapper temp2 = (_lblCountryLabel.Text as StringFormatValueWrapper);
					// Every format value becomes one entry with an empty key, and a value with no
					// content becomes an empty string. For example, values "A" and one without a
					// value give two entries, with values "A" and "".
					foreach (IValueWrapper<string> singleValue in (temp2.Values))
					{
						temp.Add(new {key = string.Empty, value = singleValue.HasValue ? singleValue.Value : string.Empty});
					}
					// The list goes through JsonHelper.SerializeToHtmlAttribute so that it can be
					// stored as an HTML attribute value.
					_lblCountryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp);
				}
			}
		}

		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable.trRow0.tdCell2
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Cell2Element()
		{
			// Cell 2 holds the input. Cell 1 has to exist first only for the label link, not for
			// this cell's parent.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2 == null)
			{
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0
				};
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Add reads _txtCountry right after this call, so the call sets it before the cell
				// takes it as a child.
				this.InitializeCountryElement();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2.ChildElements.Add(_txtCountry);
			}
		}

		/// <summary>
		/// Inicijalizacija elementa txtCountry
		/// </summary>
		public virtual void InitializeCountryElement()
		{
			// All of the model reads below happen only on the first call, so the displayed text
			// reflects the model as it was at that moment.
			if (_txtCountry == null)
			{
				// One wrapper instance serves as both HelpText and Title, and both are empty.
				StringValueWrapper emptyString_9402 = new StringValueWrapper("");
				// Value is the reference-data description, not the raw code. The && chain
				// short-circuits, so the cache lookup runs only when the user, the contact and the
				// code are all present and the code has a value. For example, a user with no
				// Contact, or a CountryCode that is null or has no value, gets string.Empty.
				// ValueNode is a lambda, so it is evaluated only when invoked, against the model
				// as it is then. IsEnabled false renders the box as read-only display.
				_txtCountry = new MVCViewTextBox("Community.Users.UserDisplay.txtCountry")
				{
					Controller = this,
					Id = "txtCountry",
					Name = "txtCountry",
					ValueNode = () => Model.UserToDisplay.Value.Contact.Value.CountryCode,
					IsEnabled = false,
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2,
					HelpText = emptyString_9402,
					Title = emptyString_9402,
					Value = new StringValueWrapper(Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Contact.HasValue && Model.UserToDisplay.Value.Contact.Value.CountryCode != null && Model.UserToDisplay.Value.Contact.Value.CountryCode.HasValue ? LocationRefDataCache.Instance.Get(Model.UserToDisplay.Value.Contact.Value.CountryCode.Value).Description.Value : string.Empty),
					MaxLength = 100,
					AssociatedLabel = _lblCountryLabel
				};
				// Runs after the text box exists; these checks decide whether a node id is
				// attached, and a disabled CountryCode node gets none.
				if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Contact.HasValue && Model.UserToDisplay.Value.Contact.Value.CountryCode != null && Model.UserToDisplay.Value.Contact.Value.CountryCode.IsEnabled)
				{
					// The condition tests IsEnabled, not HasValue, so an enabled but empty
					// CountryCode still receives an identifier. Name, Label and SentenceCode
					// mirror the text box and its label, which ties the model node to this input.
					MVCViewElementNodeIdentifier node_id = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Contact.Value.CountryCode)
					{
						Name = "txtCountry",
						Label = new StringValueWrapper("Country"),
						SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtCountry")
					};
					// The identifier is stored on the model node itself, so anything that later
					// reads NodeId from CountryCode finds the txtCountry details.
					Model.UserToDisplay.Value.Contact.Value.CountryCode.NodeId = node_id;
				}
			}
		}

		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable.trRow0.tdCell3
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow0Cell3Element()
		{
			// The validation cell gets no ChildElements collection here. Only the Row0 method adds
			// it to a row.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3 == null)
			{
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0
				};
			}
		}

		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable.trRow1
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Element()
		{
			// Row 1 follows the same lazy, parent-first pattern as Row0, using the same Label,
			// Field and Validation cell order.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1 == null)
			{
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable
				};
				// Each Initialize call has to run before the Add that reads its cell field.
				// Otherwise the field would still hold its earlier value when it is added.
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Cell1Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Cell2Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Cell3Element();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Inicijalizacija elementa tblUserContactSectionTable.trRow1.tdCell1
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow1Cell1Element()
		{
			// Lazy creation of the label cell for row 1. It is assigned before the label call, so
			// the label can reference it.
			if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1 == null)
			{
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1
				};
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call has to leave _lblStreetAddressLabel set, because the next line adds
				// that field as the cell's only child.
				this.InitializeStreetAddressLabelElement();
				_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1.ChildElements.Add(_lblStreetAddressLabel);
			}
		}
	}
}
