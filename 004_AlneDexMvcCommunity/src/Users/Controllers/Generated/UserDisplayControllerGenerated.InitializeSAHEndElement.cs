/*
 * Builds the read-only cells of one access-history grid row: a disabled date-time box for the
 * logout date and text spans for display name, username, company name and access type. Each
 * builder takes the parent column element, the row's value node and the row index. The index is
 * appended to every Id, so each row gets distinct identifiers. Each builder ends by giving an
 * enabled, non-null field node a NodeId named after its element, which ties the model field to
 * what was rendered. The methods are virtual, so a derived controller can replace any single cell.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Services.Contracts.Receiver;
using Fenlalio.Translator.Services.Contracts.Translations;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{
		/// <summary>
		/// Builds the logout-date box. IsEnabled false makes it display-only. The ValueNode lambda
		/// reads the field when it is called, while Value captures it now. For row 3 the Id and
		/// Name are "dtmbSAHEnd_3".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeSAHEndElement(
			MVCViewElement cAHEndColumn, 
			UserAccessLoggingModelValueNode item, 
			int rowIdxAccessHistoryGrid
		)
		{
			MVCViewDateTimeBox result;
			// available variables
			var empty = new StringValueWrapper("");
			result = new MVCViewDateTimeBox(
				"Community.Users.UserDisplay.dtmbSAHEnd@")
			{
				Controller = this,
				Id = $"dtmbSAHEnd_{rowIdxAccessHistoryGrid}",
				Name = $"dtmbSAHEnd_{rowIdxAccessHistoryGrid}",
				ValueNode = () => item.Value.LogoutDate, 
				IsEnabled = false,
				ParentElement = cAHEndColumn, 
				HelpText = empty, 
				Title = empty, 
				Value = item.Value.LogoutDate,
			};
			// Runs after construction because ValidateWorkingHours receives the finished element
			// together with the field key "item_LogoutDate". Its boolean result is wrapped before
			// it is stored.
			result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_LogoutDate"));
				// The conditions short-circuit in order: the row must have a value before
				// LogoutDate is read, and LogoutDate must be non-null before IsEnabled is read.
				if (
				item.HasValue && 
				!object.ReferenceEquals(item.Value.LogoutDate, null) && 
				item.Value.LogoutDate.IsEnabled
			)
			{
				MVCViewElementNodeIdentifier nameIndex = new MVCViewElementNodeIdentifier(item.Value.LogoutDate);
				// The node name adds "_txt" and so differs from the element Id. Row 0 gives
				// "dtmbSAHEnd_txt_0", while the box itself is "dtmbSAHEnd_0".
				nameIndex.Name = $"dtmbSAHEnd_txt_{rowIdxAccessHistoryGrid}";
				item.Value.LogoutDate.NodeId = nameIndex;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the display-name span. Text is null unless both the row and DisplayName have
		/// values.
		/// </summary>
		public virtual MVCViewSpan InitializeCAHNameP2GenSAHNameElement(
			MVCViewElement cAHNameColumn, 
			UserAccessLoggingModelValueNode item, 
			int rowIdxAccessHistoryGrid
		)
		{
			MVCViewSpan result;
			
			// available variables
			result = new MVCViewSpan()
			{
				Controller = this,
				Id = $"tdCAHNameP2Gen_spnSAHName_{rowIdxAccessHistoryGrid}",
				ValueNode = () => item.Value.DisplayName, 
				ParentElement = cAHNameColumn, 
				Text = (item.HasValue && item.Value.DisplayName.HasValue) ? item.Value.DisplayName : null, 
			};
			
			// The formatted-text branch only runs when the display name is a format wrapper. Plain
			// strings get no extra attribute.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringText = result.Text as StringFormatValueWrapper;
				foreach (var item1 in stringText.Values)
				{
					// Each format argument becomes a pair with an empty name. A missing value is
					// written as an empty string, so the list keeps one entry per argument, in
					// order.
					sentenceValues.Add(new { name = string.Empty, value = (item1.HasValue ? item1.Value : string.Empty)});
				}
				// The argument list is serialized through the helper meant for HTML attribute
				// values.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				// The NodeId here uses exactly the element Id, with no "_txt" segment.
				if (
				item.HasValue && 
				!object.ReferenceEquals(item.Value.DisplayName, null) && 
				item.Value.DisplayName.IsEnabled
			)
			{
				MVCViewElementNodeIdentifier nameIndex = new MVCViewElementNodeIdentifier(item.Value.DisplayName);
				nameIndex.Name = $"tdCAHNameP2Gen_spnSAHName_{rowIdxAccessHistoryGrid}";
				item.Value.DisplayName.NodeId = nameIndex;
			}
			return result;
		}
		
		/// <summary>
		/// Same pattern as the display-name span, driven by the Username field.
		/// </summary>
		public virtual MVCViewSpan InitializeCAHUsernameP2GenSAHUsernameElement(
			MVCViewElement cAHUsernameColumn, 
			UserAccessLoggingModelValueNode item, 
			int rowIdxAccessHistoryGrid
		)
		{
			MVCViewSpan result;
			
			// available variables
			result = new MVCViewSpan()
			{
				Controller = this,
				Id = $"tdCAHUsernameP2Gen_spnSAHUsername_{rowIdxAccessHistoryGrid}",
				ValueNode = () => item.Value.Username, 
				ParentElement = cAHUsernameColumn, 
				Text = (item.HasValue && item.Value.Username.HasValue) ? item.Value.Username : null, 
			};
			
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringText = result.Text as StringFormatValueWrapper;
				foreach (var item1 in stringText.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = (item1.HasValue ? item1.Value : string.Empty)});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				// The Username node is only tagged when it exists and is enabled. Disabled nodes
				// keep whatever NodeId they had.
				if (
				item.HasValue && 
				!object.ReferenceEquals(item.Value.Username, null) && 
				item.Value.Username.IsEnabled
			)
			{
				MVCViewElementNodeIdentifier nameIndex = new MVCViewElementNodeIdentifier(item.Value.Username);
				nameIndex.Name = $"tdCAHUsernameP2Gen_spnSAHUsername_{rowIdxAccessHistoryGrid}";
				item.Value.Username.NodeId = nameIndex;
			}
			return result;
		}
		
		/// <summary>
		/// Same pattern as the display-name span, driven by the CompanyName field.
		/// </summary>
		public virtual MVCViewSpan InitializeCAHCompanyP2GenSAHCompanyNameElement(
			MVCViewElement cAHCompanyColumn, 
			UserAccessLoggingModelValueNode item, 
			int rowIdxAccessHistoryGrid
		)
		{
			MVCViewSpan result;
			
			// available variables
			result = new MVCViewSpan()
			{
				Controller = this,
				Id = $"tdCAHCompanyP2Gen_spnSAHCompanyName_{rowIdxAccessHistoryGrid}",
				ValueNode = () => item.Value.CompanyName, 
				ParentElement = cAHCompanyColumn, 
				Text = (item.HasValue && item.Value.CompanyName.HasValue) ? item.Value.CompanyName : null, 
			};
			
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringText = result.Text as StringFormatValueWrapper;
				foreach (var item1 in stringText.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = (item1.HasValue ? item1.Value : string.Empty)});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				// Tags the CompanyName node with the span's Id for this row.
				if (
				item.HasValue && 
				!object.ReferenceEquals(item.Value.CompanyName, null) && 
				item.Value.CompanyName.IsEnabled
			)
			{
				MVCViewElementNodeIdentifier nameIndex = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
				nameIndex.Name = $"tdCAHCompanyP2Gen_spnSAHCompanyName_{rowIdxAccessHistoryGrid}";
				item.Value.CompanyName.NodeId = nameIndex;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the access-type span. Its constructor key is formed from the access type's value,
		/// so a value whose ToString gives X yields the key "Community.Users.AccessTypes.X". That
		/// key is built before the HasValue checks used for Text.
		/// </summary>
		public virtual MVCViewSpan InitializeCAHTypeP2GenSAHTypeElement(
			MVCViewElement cAHTypeColumn, 
			UserAccessLoggingModelValueNode item, 
			int rowIdxAccessHistoryGrid
		)
		{
			MVCViewSpan result;
			// Registers the access-type screen code on every call. AddIfNew keeps one entry
			// however many rows are built.
			IncludedScreenCodes.AddIfNew("Community.Users.AccessTypes");
			
			
			// available variables
			result = new MVCViewSpan(
				$"Community.Users.AccessTypes.{item.Value.AccessType.Value.ToString()}")
			{
				Controller = this,
				Id = $"tdCAHTypeP2Gen_spnSAHType_{rowIdxAccessHistoryGrid}",
				ValueNode = () => item.Value.AccessType, 
				ParentElement = cAHTypeColumn, 
				Text = (item.HasValue && item.Value.AccessType.HasValue) ? item.Value.AccessType : null, 
			};
			
			// The formatted-text branch only runs when the access type's text is a format wrapper.
			// Otherwise the span keeps just its key and Text.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringText = result.Text as StringFormatValueWrapper;
				foreach (var item1 in stringText.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = (item1.HasValue ? item1.Value : string.Empty)});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				if (
				item.HasValue && 
				!object.ReferenceEquals(item.Value.AccessType, null) && 
				item.Value.AccessType.IsEnabled
			)
			{
				// Gives the enabled AccessType node the same name as the span, for example
				// "tdCAHTypeP2Gen_spnSAHType_2" for row 2.
				MVCViewElementNodeIdentifier nameIndex = new MVCViewElementNodeIdentifier(item.Value.AccessType);
				nameIndex.Name = $"tdCAHTypeP2Gen_spnSAHType_{rowIdxAccessHistoryGrid}";
				item.Value.AccessType.NodeId = nameIndex;
			}
			return result;
		}
	}
}
