/*
 * Builds the per-row view elements of a document grid on an edit screen: one span that shows a
 * document's name and five checkboxes, each bound to one flag of the same row item. Every method
 * follows the same steps. It builds the element with an Id that carries the row index, the given
 * column as parent, and a delegate that reads the row's model node when called. Then, only if that
 * node exists and is enabled, it attaches to the node an identifier whose name equals the element
 * Id. That shared string is what ties the model node to its element for that row, so the two
 * format strings must stay in step.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using Models;

	public abstract partial class CompanyRegistryConfigEditControllerGenerated
			: CommunityControllerBase<CompanyRegistryConfigEditModel>
	{
	
		/// <summary>
		/// Builds the name span for one grid row. For rowIdxGridDocumentList = 3 the Id is
		/// "tdColumnDocumentName_spnDocumentName_3", and the node identifier set further down gets
		/// the same string.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentNameDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentNameColumn, CompanyRegistryFieldDocModelValueNode item, int rowIdxGridDocumentList)
		{
			// The ValueNode delegate reads item.Value.Name only when it is called, while Text is
			// set right away. Text stays null when the row item or its Name has no value, so an
			// empty row yields a span without text rather than a failure here.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdColumnDocumentName_spnDocumentName_{0}", rowIdxGridDocumentList),
				ValueNode = delegate() { return item.Value.Name; },
				ParentElement = columnDocumentNameColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
				
			};

            // Runs only when the name is a format wrapper rather than plain text. Its values are
            // then passed to the markup as well as the text itself.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatSentence = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatSentence.Values)
                {
                    // Each entry gets an empty name, and a value with nothing in it becomes an
                    // empty string. For wrapped values "A" and one without a value, the list holds
                    // {name "", value "A"} and {name "", value ""}, in the wrapper's own order.
                    sentenceValues.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues attribute
                // on the span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

			// Rows with no value, a null Name or a disabled Name get no identifier, so their node
			// is not tied to this span.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
				// The name repeats the Id format from the initializer. If one format changes
				// without the other, the node and the element no longer match.
				itemIdentifier.Name = string.Format("tdColumnDocumentName_spnDocumentName_{0}", rowIdxGridDocumentList);
					
				item.Value.Name.NodeId = itemIdentifier;
			}

			return result;
		}
		/// <summary>
		/// Builds the directory-profile checkbox for one row. Id and Name are the same indexed
		/// string, e.g. "chkDocumentDisplayInDirectory_0" for the first row, so every row posts
		/// under its own field name.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentDisplayInDirectoryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentDisplayInDirectoryColumn, CompanyRegistryFieldDocModelValueNode item, int rowIdxGridDocumentList)
		{
			// One empty wrapper serves as both HelpText and Title, so the checkbox carries
			// neither.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper blank = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkDocumentDisplayInDirectory@")
			{
				Controller = this,
				Id = string.Format("chkDocumentDisplayInDirectory_{0}", rowIdxGridDocumentList),
				Name = string.Format("chkDocumentDisplayInDirectory_{0}", rowIdxGridDocumentList),
				ValueNode = delegate() { return item.Value.DisplayInDirectoryProfile; },
				ParentElement = columnDocumentDisplayInDirectoryColumn,
				HelpText = blank,
				Title = blank,
			};

			// Same guard as for the name span. The identifier is attached only to a present,
			// non-null and enabled DisplayInDirectoryProfile node.
			if(item.HasValue && item.Value.DisplayInDirectoryProfile != null && item.Value.DisplayInDirectoryProfile.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DisplayInDirectoryProfile);
				itemIdentifier.Name = string.Format("chkDocumentDisplayInDirectory_{0}", rowIdxGridDocumentList);
					
				item.Value.DisplayInDirectoryProfile.NodeId = itemIdentifier;
			}

			return result;
		}
		/// <summary>
		/// Same pattern as the directory checkbox, bound to DisplayInRegistry. Id, Name and the
		/// identifier name all use the "chkDocumentDisplayInRegistry_" prefix plus the row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentDisplayInRegistryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentDisplayInRegistryColumn, CompanyRegistryFieldDocModelValueNode item, int rowIdxGridDocumentList)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper blank = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkDocumentDisplayInRegistry@")
			{
				Controller = this,
				Id = string.Format("chkDocumentDisplayInRegistry_{0}", rowIdxGridDocumentList),
				Name = string.Format("chkDocumentDisplayInRegistry_{0}", rowIdxGridDocumentList),
				ValueNode = delegate() { return item.Value.DisplayInRegistry; },
				ParentElement = columnDocumentDisplayInRegistryColumn,
				HelpText = blank,
				Title = blank,
			};

			// A disabled DisplayInRegistry node keeps whatever NodeId it already had, because
			// nothing is assigned to it here.
			if(item.HasValue && item.Value.DisplayInRegistry != null && item.Value.DisplayInRegistry.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DisplayInRegistry);
				itemIdentifier.Name = string.Format("chkDocumentDisplayInRegistry_{0}", rowIdxGridDocumentList);
					
				item.Value.DisplayInRegistry.NodeId = itemIdentifier;
			}

			return result;
		}
		/// <summary>
		/// Checkbox for the IsMandatory flag of one row, built the same way as the other checkboxes
		/// in this file.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentIsMandatoryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentIsMandatoryColumn, CompanyRegistryFieldDocModelValueNode item, int rowIdxGridDocumentList)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper blank = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkDocumentIsMandatory@")
			{
				Controller = this,
				Id = string.Format("chkDocumentIsMandatory_{0}", rowIdxGridDocumentList),
				Name = string.Format("chkDocumentIsMandatory_{0}", rowIdxGridDocumentList),
				ValueNode = delegate() { return item.Value.IsMandatory; },
				ParentElement = columnDocumentIsMandatoryColumn,
				HelpText = blank,
				Title = blank,
			};

			// The identifier name must equal the Id above, "chkDocumentIsMandatory_" followed by
			// the row index, to match the element.
			if(item.HasValue && item.Value.IsMandatory != null && item.Value.IsMandatory.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsMandatory);
				itemIdentifier.Name = string.Format("chkDocumentIsMandatory_{0}", rowIdxGridDocumentList);
					
				item.Value.IsMandatory.NodeId = itemIdentifier;
			}

			return result;
		}
		/// <summary>
		/// Checkbox for the IsEditable flag of one row. The delegate reads item.Value.IsEditable
		/// each time it is invoked, not when this method runs.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentIsEditableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentIsEditableColumn, CompanyRegistryFieldDocModelValueNode item, int rowIdxGridDocumentList)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper blank = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkDocumentIsEditable@")
			{
				Controller = this,
				Id = string.Format("chkDocumentIsEditable_{0}", rowIdxGridDocumentList),
				Name = string.Format("chkDocumentIsEditable_{0}", rowIdxGridDocumentList),
				ValueNode = delegate() { return item.Value.IsEditable; },
				ParentElement = columnDocumentIsEditableColumn,
				HelpText = blank,
				Title = blank,
			};

			// A node is tied to this element only when the row has a value and IsEditable is
			// non-null and enabled.
			if(item.HasValue && item.Value.IsEditable != null && item.Value.IsEditable.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsEditable);
				itemIdentifier.Name = string.Format("chkDocumentIsEditable_{0}", rowIdxGridDocumentList);
					
				item.Value.IsEditable.NodeId = itemIdentifier;
			}

			return result;
		}
		/// <summary>
		/// Checkbox for the AvailableToBuyers flag of one row. As with the others, the column
		/// element passed in becomes its parent.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentAvailableToBuyersElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentAvailableToBuyersColumn, CompanyRegistryFieldDocModelValueNode item, int rowIdxGridDocumentList)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper blank = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkDocumentAvailableToBuyers@")
			{
				Controller = this,
				Id = string.Format("chkDocumentAvailableToBuyers_{0}", rowIdxGridDocumentList),
				Name = string.Format("chkDocumentAvailableToBuyers_{0}", rowIdxGridDocumentList),
				ValueNode = delegate() { return item.Value.AvailableToBuyers; },
				ParentElement = columnDocumentAvailableToBuyersColumn,
				HelpText = blank,
				Title = blank,
			};

			// Same guard and naming rule as the other checkboxes. For row 5 the identifier name is
			// "chkDocumentAvailableToBuyers_5".
			if(item.HasValue && item.Value.AvailableToBuyers != null && item.Value.AvailableToBuyers.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AvailableToBuyers);
				itemIdentifier.Name = string.Format("chkDocumentAvailableToBuyers_{0}", rowIdxGridDocumentList);
					
				item.Value.AvailableToBuyers.NodeId = itemIdentifier;
			}

			// The element is returned whether or not an identifier was attached, so disabled
			// fields still get a checkbox.
			return result;
		}
	}
}
