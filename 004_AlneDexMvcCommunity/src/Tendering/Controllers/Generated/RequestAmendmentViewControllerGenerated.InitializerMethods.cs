/*
 * Builds the view elements for one budget-origin change in each row of the changes repeater. Each
 * row holds two cells: the first shows a change icon, and the second holds a span whose sentence
 * gives the old and new value. Each row method creates its cells by calling the cell methods. Each
 * cell method then calls the method for its single child, passing itself as the parent along with
 * the same item and row index. The row index is built into every Id, so elements in different rows
 * get different Ids. All methods are virtual, so a derived controller can replace any level of
 * this tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Common;

using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The base for the controller 'RequestAmendmentViewController'.
	///  You can customize any part of this controller except the class name, 
	///  but remember to always call the existing methods from each overriding method (wherever possible).
	///  The existing methods are non-virtual as a security measure, but
	///  you can always change them by deleting the non-virtual keyword. 
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		
		#region Initializer Methods
		/// <summary>
		/// Makes the change icon for the first cell of an 'own resources AGRI' row. The Id is the
		/// cell's Id plus _imgImgChange. The backslash image path goes through GenerateContentUrl
		/// before it is wrapped as the source.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewImage loc_element = new MVCViewImage()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{rowIdxRepeaterChanges}_tdCell1OwnResourcesAGRI_imgImgChange"
				, ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return loc_element;
		}
		/// <summary>
		/// Second cell of the 'own resources AGRI' row. Its one child is the sentence span, which
		/// is built with this cell as its parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell2OwnResourcesAGRIElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableCell loc_element = new MVCViewTableCell()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{rowIdxRepeaterChanges}_tdCell2OwnResourcesAGRI"
				, ParentElement = parent
			};
			// The cell exists before its child is built, so the child can point back at it as
			// ParentElement. The collection must be in place before the Add call below.
			loc_element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var loc_child_0 = InitializeTheDocument0OwnResourcesAGRIElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.ChildElements.Add(loc_child_0);

			return loc_element;
		}
		/// <summary>
		/// Builds the sentence span for an 'own resources AGRI' change. In the format string, {0}
		/// takes item.Value.OldValue and {1} takes item.Value.NewValue. The span Id holds only the
		/// row index, so row 2 gives spnTheDocument0OwnResourcesAGRI_2.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0OwnResourcesAGRIElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		var loc_stringFormat_1 = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The budget origin 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas)' changed from {0} to {1}"), 
				Values = new CustomList<IValueWrapper<string>> (new IValueWrapper<string>[] { 
					item.Value.OldValue, 
					item.Value.NewValue
				 })
			};
			
			// HelpText and Title share the one wrapper built above, while Text gets its own
			// wrapper with the same content. Replacing or changing the shared wrapper later
			// therefore leaves Text untouched.
			var loc_element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0OwnResourcesAGRI@")
			{
				Controller = this, 
				Id = $"spnTheDocument0OwnResourcesAGRI_{rowIdxRepeaterChanges}"
				, ParentElement = parent, 
				HelpText = loc_stringFormat_1, 
				Title = loc_stringFormat_1, 
				 Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("The budget origin 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas)' changed from {0} to {1}"), 
						Values = new CustomList<IValueWrapper<string>> (new IValueWrapper<string>[] { 
							item.Value.OldValue, 
							item.Value.NewValue
						 })
					}
			};
			
			List<object> loc_tempList_1;
			// Text was assigned a StringFormatValueWrapper just above, so this branch runs. It
			// also writes the old and new values into the data-sentencevalues attribute, in the
			// same order as the {0} and {1} placeholders.
			if (loc_element.Text is StringFormatValueWrapper)
			{
				loc_tempList_1 = new List<object>()
				{
					new { 
						// A value whose HasValue is false becomes an empty string; otherwise its
						// Value is turned into text with ToString. For example, a Value of 1500
						// gives "1500".
						name = "", 
						val = (item.Value.OldValue.HasValue) ? (item.Value.OldValue.Value.ToString()) : String.Empty}
					,
					new { 
						name = "", 
						val = (item.Value.NewValue.HasValue) ? (item.Value.NewValue.Value.ToString()) : String.Empty}
					
				};
				// The two-entry list is serialized for use as an HTML attribute value. Its order
				// must match the placeholders: the old value comes first and the new value second.
				loc_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(loc_tempList_1);
			}    
			return loc_element;
		}
		/// <summary>
		/// Row for a 'credit resources' change. With row index 3, the row Id ends in
		/// _trChangedCreditResources_3, and its cells append _tdCell1CreditResources and
		/// _tdCell2CreditResources to that Id.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableRow loc_element = new MVCViewTableRow()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}"
				, ParentElement = parent
			};
			// The cell collection must exist before the Add calls. Cells are added icon first and
			// sentence second, which fixes the column order.
			loc_element.Cells=  new MVCViewTableCellCollection();
			var loc_cell_0 = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.Cells.Add(loc_cell_0);
			var loc_cell_1 = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell2CreditResourcesElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.Cells.Add(loc_cell_1);
			return loc_element;
		}
		/// <summary>
		/// The first cell holds only the change icon. The same item and row index are passed down,
		/// so the icon's Id nests under this cell's Id.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableCell loc_element = new MVCViewTableCell()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}_tdCell1CreditResources"
				, ParentElement = parent
			};
			loc_element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var loc_child_0 = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesImgChangeElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.ChildElements.Add(loc_child_0);

			return loc_element;
		}
		/// <summary>
		/// The icon Id is the cell Id plus _imgImgChange, which keeps it unique per row. The image
		/// path goes through GenerateContentUrl as in the other icon methods.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewImage loc_element = new MVCViewImage()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}_tdCell1CreditResources_imgImgChange"
				, ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return loc_element;
		}
		/// <summary>
		/// The second cell wraps the credit resources sentence span as its only child and passes
		/// itself down as the span's parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell2CreditResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableCell loc_element = new MVCViewTableCell()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}_tdCell2CreditResources"
				, ParentElement = parent
			};
			loc_element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var loc_child_0 = InitializeTheDocument0CreditResourcesElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.ChildElements.Add(loc_child_0);

			return loc_element;
		}
		/// <summary>
		/// Same pattern as the 'own resources AGRI' span, but with the credit resources message.
		/// The span Id carries only the row index, for example spnTheDocument0CreditResources_0 for
		/// the first row.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0CreditResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		// This one wrapper is shared by HelpText and Title. Text below gets a separate wrapper
		// built from the same format string and the same two values.
		var loc_stringFormat_1 = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The budget origin 'Credit Resources' changed from {0} to {1}"), 
				Values = new CustomList<IValueWrapper<string>> (new IValueWrapper<string>[] { 
					item.Value.OldValue, 
					item.Value.NewValue
				 })
			};
			
			var loc_element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0CreditResources@")
			{
				Controller = this, 
				Id = $"spnTheDocument0CreditResources_{rowIdxRepeaterChanges}"
				, ParentElement = parent, 
				HelpText = loc_stringFormat_1, 
				Title = loc_stringFormat_1, 
				 Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("The budget origin 'Credit Resources' changed from {0} to {1}"), 
						Values = new CustomList<IValueWrapper<string>> (new IValueWrapper<string>[] { 
							item.Value.OldValue, 
							item.Value.NewValue
						 })
					}
			};
			
			List<object> loc_tempList_1;
			// Text is a StringFormatValueWrapper here, so the attribute is always written. Old and
			// new values are converted with the same HasValue test as in the AGRI span.
			if (loc_element.Text is StringFormatValueWrapper)
			{
				loc_tempList_1 = new List<object>()
				{
					new { 
						name = "", 
						val = (item.Value.OldValue.HasValue) ? (item.Value.OldValue.Value.ToString()) : String.Empty}
					,
					new { 
						name = "", 
						val = (item.Value.NewValue.HasValue) ? (item.Value.NewValue.Value.ToString()) : String.Empty}
					
				};
				// The serialized list gives the {0} and {1} values as plain strings in placeholder
				// order.
				loc_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(loc_tempList_1);
			}    
			return loc_element;
		}
		/// <summary>
		/// Row for an 'own resources' change, built like the credit resources row. The icon cell is
		/// added first and the sentence cell second, and both get this row as their parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableRow loc_element = new MVCViewTableRow()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_{rowIdxRepeaterChanges}"
				, ParentElement = parent
			};
			// The collection is created before either cell is added to it.
			loc_element.Cells=  new MVCViewTableCellCollection();
			var loc_cell_0 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.Cells.Add(loc_cell_0);
			var loc_cell_1 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell2OwnResourcesElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.Cells.Add(loc_cell_1);
			return loc_element;
		}
		/// <summary>
		/// First cell of the 'own resources' row, holding only the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableCell loc_element = new MVCViewTableCell()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_{rowIdxRepeaterChanges}_tdCell1OwnResources"
				, ParentElement = parent
			};
			loc_element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var loc_child_0 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesImgChangeElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.ChildElements.Add(loc_child_0);

			return loc_element;
		}
		/// <summary>
		/// The icon Id appends _imgImgChange to the cell Id, so each row's icon stays distinct. It
		/// uses the same image path as the other change icons.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewImage loc_element = new MVCViewImage()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_{rowIdxRepeaterChanges}_tdCell1OwnResources_imgImgChange"
				, ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return loc_element;
		}
		/// <summary>
		/// Second cell of the 'own resources' row.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell2OwnResourcesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		MVCViewTableCell loc_element = new MVCViewTableCell()
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_{rowIdxRepeaterChanges}_tdCell2OwnResources"
				, ParentElement = parent
			};
			loc_element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The sentence span is built with this cell as its parent and with the same item and
			// row index, so its Id and text follow this row.
			var loc_child_0 = InitializeTheDocument0OwnResourcesElement(loc_element, item, rowIdxRepeaterChanges);
			loc_element.ChildElements.Add(loc_child_0);

			return loc_element;
		}
		#endregion
	}
}
