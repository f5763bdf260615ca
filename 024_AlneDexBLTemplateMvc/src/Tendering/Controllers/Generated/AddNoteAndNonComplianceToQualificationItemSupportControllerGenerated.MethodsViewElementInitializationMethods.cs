/*
 * Builds the view elements for the description and notes cells of one non-compliance row. Each
 * cell builder creates a table cell, gives it an empty child list and fills it by calling span
 * builders with the cell as parent. Each span builder binds to one value node of the item, takes
 * its text from that node, adds a data-sentencevalues attribute for formatted text, and stamps the
 * node with an identifier when the node is enabled. The row index goes into every Id, so row 3's
 * notes span becomes "trNonComplianceRow_3_tdNotesCol_spnNotes" and rows never share Ids. All
 * builders are virtual, so a derived controller can replace any one cell or span.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.Rest;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.DataContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureDocuments;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{		
		#region Methods - View Element Initialization Methods
		
		public virtual MVCViewTableCell InitializeNonComplianceRowDescriptionColElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			// Main Element
			MVCViewTableCell returnElement = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol", rowIdxNonCompliance),
				ParentElement = parent
			};
			// The child list must exist before the Add calls below, which would otherwise run
			// against a null collection.
			returnElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
			// Both spans are always added, and their IsVisible delegates are opposites on whether
			// the type is Other. So at render time exactly one shows: the type's text, or the
			// free-text other description.
			MVCViewSpan inferedDescriptionElement = InitializeNonComplianceRowDescriptionColDescriptionElement(returnElement, item, rowIdxNonCompliance);
			returnElement.ChildElements.Add(inferedDescriptionElement);
		
			MVCViewSpan inferedOtherDescriptionElement = InitializeNonComplianceRowDescriptionColOtherDescriptionElement(returnElement, item, rowIdxNonCompliance);
			returnElement.ChildElements.Add(inferedOtherDescriptionElement);

			return returnElement;
		}

		public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColDescriptionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			// Registers the screen code whose keys the span below uses; AddIfNew keeps repeated
			// rows from adding it more than once.
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeNonComplianceType");
			// Main Element
			MVCViewSpan returnElement = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + item.Value.NonComplianceType.Value.ToString())
			{
				Controller = this,
				Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance),
				ValueNode = () => item.Value.NonComplianceType,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.NonComplianceType.Value != InboxEnvelopeNonComplianceTypeDataContract.Other),
				ParentElement = parent
			};
			// Text stays null when the item has no value or no type is set, so the span has no
			// bound text in that case.
			returnElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.NonComplianceType.HasValue ? item.Value.NonComplianceType : null);

			// Only formatted text carries separate values. Each becomes an object with an empty
			// type and its value, or an empty string when the value is missing, and the list is
			// serialized for use as an HTML attribute.
			if (returnElement.Text is StringFormatValueWrapper)
			{
			  List<object> values = new List<object>();
			  StringFormatValueWrapper text = returnElement.Text as StringFormatValueWrapper;
			  foreach (var value in text.Values)
			  {
			    values.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
			  }
			  returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// The identifier is named after the span's own Id, which links the bound node back to
			// this span. Disabled or missing nodes get no identifier.
			if (item.HasValue && item.Value.NonComplianceType != null && item.Value.NonComplianceType.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.NonComplianceType);
				identifier.Name = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance);
				item.Value.NonComplianceType.NodeId = identifier;
			}
			return returnElement;
		}

		/// <summary>
		/// Shown only when the type is Other, in place of the type description span.
		/// </summary>
		public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColOtherDescriptionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			// Main Element
			MVCViewSpan returnElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance),
				ValueNode = () => item.Value.OtherNonCompliance,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.NonComplianceType.Value == InboxEnvelopeNonComplianceTypeDataContract.Other),
				ParentElement = parent
			};
			// Same rule as the description span: no text unless both the item and the
			// other-description node have values.
			returnElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.OtherNonCompliance.HasValue ? item.Value.OtherNonCompliance : null);

			// Formatted text gets the same data-sentencevalues attribute, with empty strings
			// standing in for missing values.
			if (returnElement.Text is StringFormatValueWrapper)
			{
			  List<object> values = new List<object>();
			  StringFormatValueWrapper text = returnElement.Text as StringFormatValueWrapper;
			  foreach (var value in text.Values)
			  {
			    values.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
			  }
			  returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// Only an enabled other-description node gets an identifier, named after this span's
			// Id.
			if (item.HasValue && item.Value.OtherNonCompliance != null && item.Value.OtherNonCompliance.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.OtherNonCompliance);
				identifier.Name = string.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance);
				item.Value.OtherNonCompliance.NodeId = identifier;
			}
			return returnElement;
		}
		
		/// <summary>
		/// Unlike the description cell, this cell holds a single span with no visibility condition.
		/// </summary>
		public virtual MVCViewTableCell InitializeNonComplianceRowNotesColElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			// Main Element
			MVCViewTableCell returnElement = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trNonComplianceRow_{0}_tdNotesCol", rowIdxNonCompliance),
				ParentElement = parent
			};
			// Created before the Add below for the same reason as in the description cell.
			returnElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
			MVCViewSpan inferedNotesElement = InitializeNonComplianceRowNotesColNotesElement(returnElement, item, rowIdxNonCompliance);
			returnElement.ChildElements.Add(inferedNotesElement);

			return returnElement;
		}

		/// <summary>
		/// Has no IsVisible setting, so the notes span does not depend on the non-compliance type.
		/// </summary>
		public virtual MVCViewSpan InitializeNonComplianceRowNotesColNotesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			// Main Element
			MVCViewSpan returnElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance),
				ValueNode = () => item.Value.Notes,
				ParentElement = parent
			};
			// Text is null when the item or its notes have no value.
			returnElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Notes.HasValue ? item.Value.Notes : null);

			// Builds the same data-sentencevalues attribute as the other spans when the notes are
			// formatted text.
			if (returnElement.Text is StringFormatValueWrapper)
			{
			  List<object> values = new List<object>();
			  StringFormatValueWrapper text = returnElement.Text as StringFormatValueWrapper;
			  foreach (var value in text.Values)
			  {
			    values.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
			  }
			  returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// Only enabled notes get an identifier, named after this span's Id so the node maps
			// back to it.
			if (item.HasValue && item.Value.Notes != null && item.Value.Notes.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Notes);
				identifier.Name = string.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance);
				item.Value.Notes.NodeId = identifier;
			}
			return returnElement;
		}
		#endregion
	}
}
